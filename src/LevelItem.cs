/*
 * Builds a LevelInfo from a level row: it copies the size and counts, copies the special group
 * pairs, and turns the fill and door key lists into weighted Groups of indexes plus arrays of the
 * matching ObjectGroupInfo records fetched from DataManager.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class LevelItem : DataItem
{
	public int hSize;

	public int vSize;

    public string tileSet;

	public int blankGrids;

	public int obstaclesCount;

	public StrIntPair[] specialGroups;
	public StrIntPair[] fillGroups;
	public StrIntPair[] DoorGroups;

	protected override DataItemInfo GetInfo ()
	{
		LevelInfo info = new LevelInfo ();
		info.hSize = hSize;
		info.vSize = vSize;
        info.tileSet = tileSet;
		info.blankGrids = blankGrids;
		info.obstaclesCount = obstaclesCount;

		// Distinct keys in first-seen order become the index space: fillGroups [(a,2),(b,1),(a,1)]
		// gives objectKeys [a, b], a pool of [0,0,1,0] and groupRefs [a, b].
		List<string> objectKeys = new List<string> ();

		foreach (StrIntPair p in fillGroups) {
			if (!objectKeys.Contains(p.key))
			{
				objectKeys.Add(p.key);
			}
		}

		info.specialGroups = new StrIntPair[specialGroups.Length];

		for (int i = 0; i < specialGroups.Length; i++) {
			info.specialGroups[i] = new StrIntPair(specialGroups[i].key, specialGroups[i].val);
		}

		IntIntPair[] groupTable = new IntIntPair[fillGroups.Length];
		for(int i = 0; i < fillGroups.Length; ++i) {
			// IndexOf always finds the key, since every key was added above.
			groupTable[i] = new IntIntPair(objectKeys.IndexOf(fillGroups[i].key), fillGroups[i].val);
		}

		info.fillGroups = new Group(groupTable);
		info.groupRefs = new ObjectGroupInfo[objectKeys.Count];

		for(int i = 0; i < info.groupRefs.Length; ++i) {
			int itemId = DataManager.Instance.GetId<ObjectGroupInfo>(objectKeys[i]);
			ObjectGroupInfo itemGroup = DataManager.Instance.GetData<ObjectGroupInfo>(itemId);

			info.groupRefs[i] = itemGroup;
		}

		// A fresh list is needed so door indexes start at 0 and point into doorRefs, not
		// groupRefs.
		objectKeys = new List<string> ();
		foreach (StrIntPair p in DoorGroups) {
			if (!objectKeys.Contains(p.key))
			{
				objectKeys.Add(p.key);
			}
		}

		groupTable = new IntIntPair[DoorGroups.Length];
		for(int i = 0; i < DoorGroups.Length; ++i) {
			groupTable[i] = new IntIntPair(objectKeys.IndexOf(DoorGroups[i].key), DoorGroups[i].val);
		}

		info.DoorGroups = new Group(groupTable);
		info.doorRefs = new ObjectGroupInfo[objectKeys.Count];

		for(int i = 0; i < info.doorRefs.Length; ++i) {
			int itemId = DataManager.Instance.GetId<ObjectGroupInfo>(objectKeys[i]);
			ObjectGroupInfo itemGroup = DataManager.Instance.GetData<ObjectGroupInfo>(itemId);
			
			info.doorRefs[i] = itemGroup;
		}

		return info;
	}
}
