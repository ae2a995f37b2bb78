/*
 * Builds an endless level entry whose Group holds level ids, each repeated by its weight, so
 * GetLevelInfo picks a LevelInfo at random; a level weighted 3 is three times as likely as one
 * weighted 1.
 */
using System;

[Serializable]
public class EndlessLevelItem : DataItem
{
	public StrIntPair[] LevelConfigGroup;
	protected override DataItemInfo GetInfo ()
	{
		return new EndlessLevelInfo {
			levelGroup = Group.GetGroupFromStrIntPairArray<LevelInfo>(LevelConfigGroup)
		};
	}
}
public class EndlessLevelInfo : DataItemInfo
{
	public Group levelGroup;
	public LevelInfo GetLevelInfo()
	{
		int id = levelGroup.RandomPick();

		return DataManager.Instance.GetData<LevelInfo>(id);
	}
}
public class EndlessList : DataListObject<EndlessLevelItem>
{
	protected override string GetClassName ()
	{
		return typeof(EndlessLevelInfo).ToString ();
	}
}
