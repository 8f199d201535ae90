// Stands in for the Prime31 Play Games plug-in's choice of where its pop-ups show.
namespace Prime31
{
	public enum GPGToastPlacement
	{
		TopCenter,
		Center,
		BottomCenter
	}
}
