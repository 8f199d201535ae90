// Stands in for the Prime31 Play Games plug-in's description of a player (the game only keeps the
// one it is given).
namespace Prime31
{
	public class GPGPlayerInfo
	{
	}
}
