/*
 * Holds a built level layout: grid size, tile set and counts, special group keys, and two weighted
 * Groups whose pools hold indexes into groupRefs and doorRefs, so each pick is mapped to an
 * ObjectGroupInfo record.
 */
using UnityEngine;
using System;

public class LevelInfo : DataItemInfo
{
	public Int32 hSize;

	public Int32 vSize;

    public string tileSet;

	public Int32 blankGrids;

	public Int32 obstaclesCount;

	public StrIntPair[] specialGroups;

	public Group fillGroups;

	public Group DoorGroups;

	public ObjectGroupInfo[] groupRefs;

	public ObjectGroupInfo[] doorRefs;

	public ObjectGroupInfo[] GetSpecialGroup()
	{
		// Special groups are looked up by key on every call; their val counts are not used here.
		ObjectGroupInfo[] ret = new ObjectGroupInfo[specialGroups.Length];
		for(int i = 0; i < specialGroups.Length; ++i) {
			int specialId = DataManager.Instance.GetId<ObjectGroupInfo>(specialGroups[i].key);
			ObjectGroupInfo specialGroup = DataManager.Instance.GetData<ObjectGroupInfo>(specialId);

			ret[i] = specialGroup;
		}

		return ret;
	}

	public void PickFromFillGroup(int count, ref ObjectGroupInfo[] buff) {
		int[] res = new int[count];
		// res is filled from index 0; buff must hold at least count entries, and a count above the
		// pool size repeats entries.
		fillGroups.RandomPick(count,ref res);
		for (int i = 0; i < count; i++) {
			buff [i] = groupRefs [res [i]];
		}
	}

	public ObjectGroupInfo GetObjGroupInfo(int index) {
		return groupRefs [index];
	}

	/// <summary>
	/// Randoms the door of an endless round. It will call the random pick inside Door Group; 
	/// </summary>
	/// <returns>The door.</returns>
	public ExitInfo GetDoor()
	{
		ObjectGroupInfo doorGroup = doorRefs [DoorGroups.RandomPick ()];
		return doorGroup.GetExitInfo ();
	}
}
