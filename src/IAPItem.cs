/*
 * Converts a purchase row into an IAPInfo, copying the names, rewards, discount and product id,
 * and splits the IsOffer text into two fields: IsOnce for one-time offers and IsOffer for anything
 * else. IAPList names IAPInfo as its record type.
 */
using System;

[Serializable]
public class IAPItem : DataItem
{
	public string IAPName;
	public string IAPDes;
	public string IAPSuccessDes;
	public int IAPDiamond;
	public int IAPCoins;
    public int IAPEggs;
    public string IAPHeroes;
    public string IAPShopItems;
    public float DiscountRate;
	public string ProductId;
	public string IsOffer;

	protected override DataItemInfo GetInfo ()
	{
		IAPInfo info = new IAPInfo();
		info.IAPName = IAPName;
		info.IAPDes = IAPDes;
		info.IAPSuccessDes = IAPSuccessDes;
		info.IAPDiamond = IAPDiamond;
		info.IAPCoins = IAPCoins;
        info.IAPEggs = IAPEggs;
        info.IAPHeroes = IAPHeroes;
        info.IAPShopItems = IAPShopItems;
        info.DiscountRate = DiscountRate;
		info.ProductId = ProductId;
	
		// Exactly "once", case-sensitive, gives IsOnce true and an empty IsOffer; any other value,
		// null included, is passed through with IsOnce false.
		if (IsOffer == "once") {
			info.IsOnce = true;
			info.IsOffer = string.Empty;
		}
		else {
			info.IsOnce = false;
			info.IsOffer = IsOffer;
		}
		return info;
	}
}
public class IAPInfo : DataItemInfo
{
	public string IAPName;
	public string IAPDes;
	public string IAPSuccessDes;
	public int IAPDiamond;
	public int IAPCoins;
    public int IAPEggs;
    public string IAPHeroes;
    public string IAPShopItems;
    public float DiscountRate;
	public string ProductId;
	public string IsOffer;
	public bool IsOnce;
}
public class IAPList : DataListObject<IAPItem>
{
	protected override string GetClassName ()
	{
		return typeof(IAPInfo).ToString ();
	}
}
