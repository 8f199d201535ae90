// Stands in for the Prime31 Play Games plug-in's description of a player.
namespace Prime31
{
	public class GPGPlayerInfo
	{
		public string playerId;
		public string name;

		public GPGPlayerInfo(string playerId, string name)
		{
			this.playerId = playerId;
			this.name = name;
		}
	}
}
