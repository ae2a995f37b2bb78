/*
 * A serializable pair of two strings, set through its one constructor.
 */
using System;

[Serializable]
public class StrStrPair
{
	public string key;

	public string val;

	public StrStrPair(string k, string v) {
		this.key = k;
		this.val = v;
	}
}
