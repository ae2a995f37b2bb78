/*
 * Converts an item row into an ItemInfo, copying the name, description, stack limit, icon, a base
 * use action with its parameter and the needTarget flag, plus three levelled action and parameter
 * pairs; ItemList names ItemInfo as its record type.
 */
using System;

[Serializable]
public class ItemItem : DataItem

{
	public string ItemName;
	public string ItemDes;
	public int maxStack;
	public string iconName;
	public string useAction;
	public string actionPara;
	public bool needTarget;
	
	/// <summary>
	/// Each level has its own action and parameter strings; GetInfo copies all six as stored and
	/// does not fall back to useAction when one is empty.
	/// </summary>
	public string Lv1UseAction;
	public string Lv1ActionPara;
	public string Lv2UseAction;
	public string Lv2ActionPara;
	public string Lv3UseAction;
	public string Lv3ActionPara;
	
	protected override DataItemInfo GetInfo ()
	{
		return new ItemInfo { 
			ItemName = ItemName,
			ItemDes =ItemDes,
			maxStack = maxStack,
			iconName = iconName,
			useAction = useAction,
			actionPara = actionPara,
			needTarget = needTarget,
			
			Lv1UseAction = Lv1UseAction,
			Lv1ActionPara = Lv1ActionPara,
			Lv2UseAction = Lv2UseAction,
			Lv2ActionPara = Lv2ActionPara,
			Lv3UseAction = Lv3UseAction,
			Lv3ActionPara = Lv3ActionPara,
		};
	}
}
public class ItemInfo : DataItemInfo
{
	public string ItemName;
	public string ItemDes;
	public int maxStack;
	public string iconName;
	public string useAction;
	public string actionPara;
	public bool needTarget;
	public string Lv1UseAction;
	public string Lv1ActionPara;
	public string Lv2UseAction;
	public string Lv2ActionPara;
	public string Lv3UseAction;
	public string Lv3ActionPara;
}
public class ItemList : DataListObject<ItemItem>
{
	protected override string GetClassName ()
	{
		return typeof(ItemInfo).ToString ();
	}
}
