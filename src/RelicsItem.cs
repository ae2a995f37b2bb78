/*
 * Converts a serialized relic row into a RelicsInfo, splitting the comma-separated FunctionPara
 * into an array along the way.
 */
using System;


[Serializable]

public class RelicsItem : DataItem
{
    public string iconName;
    public int EpCost;
    public string Function;
    public string FunctionPara;
    public bool needTarget;
    public string NameIds;
    public string DesIds;

    protected override DataItemInfo GetInfo() {
        // The Split drops empty pieces but does not trim spaces. So "a,,b," gives ["a","b"], "a,
        // b" gives ["a"," b"], an empty string gives an empty array, and a null FunctionPara
        // throws.
        return new RelicsInfo {
            iconName = this.iconName,
            EpCost = this.EpCost,
            Function = this.Function,
            FunctionPara = this.FunctionPara.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries),
            needTarget = this.needTarget,
            NameIds = this.NameIds,
            DesIds = this.DesIds
        };
    }
}

/// <summary>
/// Runtime relic record.
/// </summary>
public class RelicsInfo : DataItemInfo
{
    public string iconName;
    public int EpCost;
    public string Function;
    public string[] FunctionPara;
    public bool needTarget;
    public string NameIds;
    public string DesIds;
}

public class RelicsList : DataListObject<RelicsItem>
{
    protected override string GetClassName() {
        return typeof(RelicsInfo).ToString();
    }
}
