// Stands in for the Prime31 Play Games plug-in's description of a player: the game keeps the one it
// is given and takes the player's name from it.
namespace Prime31
{
	public class GPGPlayerInfo
	{
		public string name;
	}
}
