using UnityEngine.Analytics;

public class AnalyticeManager
{
	/// <summary>
	/// Sends the named event (see AnalyticeEvent) to the engine's analytics.
	/// </summary>
	public static void SendEvent (string name)
	{
		Analytics.CustomEvent (name);
	}
}
