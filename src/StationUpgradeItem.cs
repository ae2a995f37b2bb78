/*
 * Converts a serialized station-upgrade row (type, level, recipe, order limit, speed, upgrade time
 * and coin cost) into a StationUpgradeInfo, and links StationUpgradeList to that type name.
 */
using System;

[Serializable]
public class StationUpgradeItem : DataItem
{
    public string StationType;
    public int StationLevel;
    public string GetRecipe;
    public int GetOrderLimit;
    public int DefaultSpeed;
    public int UpgradeTime;
    public int UpgradeCoin;

    /// <summary>
    /// Copies all seven fields unchanged. GetRecipe is a string field, not a method call.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        return new StationUpgradeInfo {
            StationType = this.StationType,
            StationLevel = this.StationLevel,
            GetRecipe = this.GetRecipe,
            GetOrderLimit = this.GetOrderLimit,
            DefaultSpeed = this.DefaultSpeed,
            UpgradeTime = this.UpgradeTime,
            UpgradeCoin = this.UpgradeCoin,
        };
    }
}

public class StationUpgradeInfo : DataItemInfo
{
    public string StationType;
    public int StationLevel;
    public string GetRecipe;
    public int GetOrderLimit;
    public int DefaultSpeed;
    public int UpgradeTime;
    public int UpgradeCoin;
}

public class StationUpgradeList : DataListObject<StationUpgradeItem>
{
    protected override string GetClassName()
    {
        return typeof(StationUpgradeInfo).ToString();
    }
}
