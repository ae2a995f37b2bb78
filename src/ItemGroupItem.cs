/*
 * Turns a weighted item list into an ItemGroupInfo: a Group of item ids for random picks plus an
 * array of the distinct items' ItemInfo records, looked up through DataManager.
 */
using System;

[Serializable]
public class ItemGroupItem : DataItem
{
	public StrIntPair[] itemlist;
	protected override DataItemInfo GetInfo ()
	{
		ItemGroupInfo info = new ItemGroupInfo();
		info.group = Group.GetGroupFromStrIntPairArray<ItemInfo>(itemlist);

		// Keys are kept once each in first-seen order, so [(a,2),(b,1),(a,3)] gives itemInfo [a,
		// b] while the group pools a's id five times.
		System.Collections.Generic.List<string> keys = new System.Collections.Generic.List<string>();
		foreach(StrIntPair p in itemlist) {
			if (!keys.Contains(p.key))
			{
				keys.Add(p.key);
			}
		}

		info.itemInfo = new ItemInfo[keys.Count];

		for(int i = 0; i < info.itemInfo.Length; ++i) {
			int id = DataManager.Instance.GetId<ItemInfo>(keys[i]);
			ItemInfo itemInfo = DataManager.Instance.GetData<ItemInfo>(id);
			
			info.itemInfo[i] = itemInfo;
		}

		return info;
    }
}
public class ItemGroupInfo : DataItemInfo
{
	public Group group;
	public ItemInfo[] itemInfo;

	public void PickFromGroup(int count, ref int[] buff, int start) {
		group.RandomPick(count,ref buff,start);
	}

	public ItemInfo GetItemInfo(int index) {
		return itemInfo [index];
	}
}
public class ItemGroupList : DataListObject<ItemGroupItem>
{
	protected override string GetClassName ()
	{
		return typeof(ItemGroupInfo).ToString ();
	}
}
