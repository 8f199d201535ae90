// Stands in for the Prime31 Twitter plug-in's manager: the login and post events.
using System;

namespace Prime31
{
	public static class TwitterComboManager
	{
		// Carries the account name.
		public static event Action<string> loginSucceededEvent;
		// Carries the error.
		public static event Action<string> loginFailedEvent;
		public static event Action postSucceededEvent;
		// Carries the error.
		public static event Action<string> postFailedEvent;

		internal static void RaiseLoginSucceeded(string username)
		{
			if (loginSucceededEvent != null) { loginSucceededEvent(username); }
		}

		internal static void RaiseLoginFailed(string error)
		{
			if (loginFailedEvent != null) { loginFailedEvent(error); }
		}

		internal static void RaisePostSucceeded()
		{
			if (postSucceededEvent != null) { postSucceededEvent(); }
		}

		internal static void RaisePostFailed(string error)
		{
			if (postFailedEvent != null) { postFailedEvent(error); }
		}
	}
}
