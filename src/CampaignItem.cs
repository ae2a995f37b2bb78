/*
 * Turns a serialized campaign row into a CampaignInfo: GetInfo copies the tile set and builds new
 * arrays holding the level and filling-level names, and CampaignList names CampaignInfo as the
 * record type it produces.
 */
using System;

[Serializable]
public class CampaignItem : DataItem
{
	public string[] LevelList;
    public string[] FillingLevels;
    public string tileSet;

	protected override DataItemInfo GetInfo ()
	{
        CampaignInfo info = new CampaignInfo();
        info.tileSet = tileSet;
		// Both arrays must be non-null; an empty array yields an empty copy.
		info.LevelList = new string[LevelList.Length];
		for(int i = 0;i < LevelList.Length; i++)
		{
			info.LevelList[i] = LevelList[i];
		}
        info.FillingLevels = new string[FillingLevels.Length];
        for (int i = 0; i < FillingLevels.Length; i++)
        {
            info.FillingLevels[i] = FillingLevels[i];
        }
		return info;
	}
}
public class CampaignInfo : DataItemInfo
{
	public string[] LevelList;
	public string[] FillingLevels;
	public string tileSet;
}
public class CampaignList : DataListObject<CampaignItem>
{
	protected override string GetClassName ()
	{
		return typeof(CampaignInfo).ToString ();
	}
}
