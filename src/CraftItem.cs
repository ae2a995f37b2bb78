/*
 * Converts a crafting recipe row into a CraftInfo: GetInfo copies the craft time, the five
 * resource costs, the product item name and the three mastery values unchanged, and CraftList
 * names CraftInfo as its record type.
 */
using System;

[Serializable]
public class CraftItem : DataItem
{
    public int CraftTime;

    public int WoodCost;

    public int MetalCost;

    public int SilkCost;

    public int FoodCost;

    public int GemCost;

    /// <summary>
    /// ProductItem is kept as a name string; it is not resolved to an item record here.
    /// </summary>
    public string ProductItem;

    public int Mastery1;

    public int Mastery2;

    public int Mastery3;

    protected override DataItemInfo GetInfo ()
	{
		return new CraftInfo {
			CraftTime = CraftTime,
			WoodCost = WoodCost,
			MetalCost = MetalCost,
			SilkCost = SilkCost,
			FoodCost = FoodCost,
			GemCost = GemCost,
			ProductItem = ProductItem,
			Mastery1 = Mastery1,
			Mastery2 = Mastery2,
			Mastery3 = Mastery3
		};
	}
}
public class CraftInfo : DataItemInfo
{
	public int CraftTime;

	public int WoodCost;

	public int MetalCost;

	public int SilkCost;

	public int FoodCost;

	public int GemCost;

	public string ProductItem;

	public int Mastery1;

	public int Mastery2;

	public int Mastery3;
}
public class CraftList: DataListObject<CraftItem>
{
	protected override string GetClassName ()
	{
		return typeof(CraftInfo).ToString ();
	}
}
