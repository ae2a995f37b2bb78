/*
 * Converts a serialized shop row into a ShopInfo by copying all ten fields, and links ShopList to
 * that type name.
 */
using System;


[Serializable]
public class ShopItem : DataItem
{
    public string ShopItemIcon;
    /// <summary>
    /// Copied as a plain int; no ordering happens in this file.
    /// </summary>
    public int SortOrder;
    public string UnlockBy;
    public bool VisibleAfterPurchase;
    public string RepeatType;
    public string FunctionType;
    public string FunctionPara;
    public int DiamondCost;
    public string ShopItemName;
    public string ShopItemDes;

    /// <summary>
    /// A one-to-one copy. The FunctionPara string is not split here, unlike the relic converter.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        return new ShopInfo {
            ShopItemIcon = this.ShopItemIcon,
            SortOrder = this.SortOrder,
            UnlockBy = this.UnlockBy,
            VisibleAfterPurchase = this.VisibleAfterPurchase,
            RepeatType = this.RepeatType,
            FunctionType = this.FunctionType,
            FunctionPara = this.FunctionPara,
            DiamondCost = this.DiamondCost,
            ShopItemName = this.ShopItemName,
            ShopItemDes = this.ShopItemDes,
        };
    }
}

public class ShopInfo : DataItemInfo
{
    public string ShopItemIcon;
    public int SortOrder;
    public string UnlockBy;
    public bool VisibleAfterPurchase;
    public string RepeatType;
    public string FunctionType;
    public string FunctionPara;
    public int DiamondCost;
    public string ShopItemName;
    public string ShopItemDes;
}

public class ShopList : DataListObject<ShopItem>
{
    protected override string GetClassName()
    {
        return typeof(ShopInfo).ToString();
    }
}
