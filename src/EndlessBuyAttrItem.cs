/*
 * Converts a row of endless-mode attribute purchases into an EndlessBuyAttrInfo, copying the level
 * and a point and price pair for each of attack, HP, defence and magic defence; EndlessBuyAttrList
 * names EndlessBuyAttrInfo as its record type.
 */
using System;

[Serializable]
public class EndlessBuyAttrItem : DataItem
{
    /// <summary>
    /// Level is copied as a plain number; nothing here checks that levels are unique or ordered.
    /// </summary>
    public int Level;
    public int AtkPoint;
    public int AtkPrice;
    public int HpPoint;
    public int HpPrice;
    public int DefPoint;
    public int DefPrice;
    public int MDefPoint;
    public int MDefPrice;
    protected override DataItemInfo GetInfo ()
	{
		return new EndlessBuyAttrInfo {
			Level = Level,
			AtkPoint = AtkPoint,
            AtkPrice = AtkPrice,
            HpPoint = HpPoint,
			HpPrice = HpPrice,
            DefPoint = DefPoint,
            DefPrice = DefPrice,
            MDefPoint = MDefPoint,
            MDefPrice = MDefPrice
        };
    }
}
public class EndlessBuyAttrInfo : DataItemInfo
{
    public int Level;
    public int AtkPoint;
    public int AtkPrice;
    public int HpPoint;
    public int HpPrice;
    public int DefPoint;
    public int DefPrice;
    public int MDefPoint;
    public int MDefPrice;
}
public class EndlessBuyAttrList : DataListObject<EndlessBuyAttrItem>
{
	protected override string GetClassName ()
	{
		return typeof(EndlessBuyAttrInfo).ToString ();
	}
}
