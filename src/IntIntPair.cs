/// <summary>
/// Int key and val; Group pools each key val times.
/// </summary>
public class IntIntPair
{
	public int key;

	public int val;

	public IntIntPair(int k, int v) {
		this.key = k;
		this.val = v;
	}
}
