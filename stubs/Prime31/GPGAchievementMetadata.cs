// Stands in for the Prime31 Play Games plug-in's description of an achievement (the game only
// declares a list of them).
namespace Prime31
{
	public class GPGAchievementMetadata
	{
	}
}
