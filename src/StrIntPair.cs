/// <summary>
/// String key with int val; Group pools each key's id val times.
/// </summary>
public class StrIntPair
{
	public string key;

	public int val;

	public StrIntPair(string k, int v) {
		this.key = k;
		this.val = v;
	}
}
