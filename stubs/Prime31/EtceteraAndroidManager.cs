// Stands in for the Prime31 Etcetera plug-in's manager on Android: the event that a share went out.
using System;

namespace Prime31
{
	public static class EtceteraAndroidManager
	{
		public static event Action shareSucceededEvent;

		internal static void RaiseShareSucceeded()
		{
			if (shareSucceededEvent != null) { shareSucceededEvent(); }
		}
	}
}
