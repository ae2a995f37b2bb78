using UnityEngine;

/// <summary>
/// The data object used to facilitate the random selection process.
/// A data will have a random number matches the total count of each item.
/// You can simply call RandomPick() to get a random item each time.
/// </summary>
public class Group {
	int[] pool;
	/// <summary>
	/// Each key is repeated val times, so [(3,2),(7,1)] becomes the pool [3,3,7], and 3 is picked 2
	/// times in 3.
	/// </summary>
	public Group(IntIntPair[] pairs) {
		int total = 0;
		foreach(IntIntPair p in pairs) {
			total += p.val;
		}

		pool = new int[total];
		int index = 0;
		foreach(IntIntPair p in pairs) {
			for(int j = 0; j < p.val; ++j) {
				pool[index] = p.key;
				++index;
			}
		}
	}

	/// <summary>
	/// Keeps the caller's array, not a copy. Picks reorder that same array in place.
	/// </summary>
	public Group(int[] p) {
		pool = p;
	}

	public Group() {
		this.pool = new int[0];
	}

	public int RandomPick() {
		// The int overload never returns the upper bound. An empty pool gives index 0, and the
		// read below throws.
		int index = Random.Range(0, pool.Length);
		
		// 每次随机完，把结果换到第一个元素
		int pickVal = pool [index];
		// The swap only reorders the pool, so pick odds are unchanged.
		pool [index] = pool [0];
		pool [0] = pickVal;

		return pickVal;
	}

	/// <summary>
	/// Fills buff[start .. start+count), so buff must be that long. Within each run of pool.Length
	/// picks, no slot repeats. With [3,3,7] and count 4, the first three picks are some order of
	/// 3,3,7, and the fourth can be any.
	/// </summary>
	public void RandomPick(int count,ref int[] buff,int start = 0) {
		for(int i = 0; i < count; ++i) {
			int start2 = i % pool.Length;
			int index = Random.Range(start2, pool.Length);
			int temp = pool[index];
			pool[index] = pool[start2];
			pool[start2] = temp;
			buff[start+i] = temp;
		}

	}

	/// <summary>
	/// Like the IntIntPair constructor, but each string key is first resolved to an id of T.
	/// </summary>
	public static Group GetGroupFromStrIntPairArray<T>(StrIntPair[] pairs) where T : DataItemInfo
	{
		int total = 0;
		for (int i = 0; i < pairs.Length; i++) {
			total += pairs[i].val;
		}
		Group group = new Group ();
		group.pool = new int[total];
		int index = 0;
		foreach(StrIntPair p in pairs) {
			int key = DataManager.Instance.GetId<T>(p.key);
			for(int j = 0; j < p.val; ++j) {
				group.pool[index] = key;
				++index;
			}
		}

		return group;
	}

	public int Length {
		get {
			return pool == null ? 0 : pool.Length;
		}
	}

	public int this [int idx] {
		get {
			return pool [idx];
		}
	}
}
