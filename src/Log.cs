/*
 * Formats the message with string.Format and logs it as an engine error.
 */
using UnityEngine;

public class Log
{
	public static void Error (string format, params object[] args)
	{
		Debug.LogError (string.Format (format, args));
	}
}
