// Stands in for the Flurry analytics SDK: a session is started, and each logged event is printed to
// the log with its parameters.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class FlurryAnalytics
{
	public static void startSession(string apiKey)
	{
		Debug.Log("Flurry: session started");
	}

	public static void logEvent(string eventName, Dictionary<string, string> parameters, bool isTimed)
	{
		StringBuilder line = new StringBuilder("Flurry: event ");
		line.Append(eventName);
		if (isTimed)
		{
			line.Append(" (timed)");
		}
		if (parameters != null)
		{
			foreach (KeyValuePair<string, string> parameter in parameters)
			{
				line.Append(' ').Append(parameter.Key).Append('=').Append(parameter.Value);
			}
		}
		Debug.Log(line.ToString());
	}
}
