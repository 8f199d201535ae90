// Stands in for the Prime31 Play Games plug-in's manager: the sign-in event.
using System;

namespace Prime31
{
	public static class GPGManager
	{
		// Carries the signed-in player's id.
		public static event Action<string> authenticationSucceededEvent;

		internal static void RaiseAuthenticationSucceeded(string playerId)
		{
			if (authenticationSucceededEvent != null) { authenticationSucceededEvent(playerId); }
		}
	}
}
