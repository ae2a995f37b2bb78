/*
 * Converts an equipment row into an EquipInfo, copying durability, part, iconName, duraLossType
 * and two function names, each paired with one float parameter; EquipList names EquipInfo as its
 * record type.
 */
using System;

[Serializable]
public class EquipItem : DataItem
{
	public int durability;
	public string part;
	public string iconName;
	public string duraLossType;
	/// <summary>
	/// Each function string has exactly one parameter field here; there is no second parameter per
	/// function.
	/// </summary>
	public string function1;
	public float fun1Para1;
	public string function2;
	public float fun2Para1;

	protected override DataItemInfo GetInfo ()
	{
		return new EquipInfo {
			durability = durability,
			part = part,
			iconName = iconName,
			duraLossType = duraLossType,
			function1 = function1,
			fun1Para1 = fun1Para1,
			function2 = function2,
			fun2Para1 = fun2Para1
		};
	}
}
public class EquipInfo : DataItemInfo
{
	public int durability;
	public string part;
	public string iconName;
	public string duraLossType;
	public string function1;
	public float fun1Para1;
	public string function2;
	public float fun2Para1;
}
public class EquipList : DataListObject<EquipItem>
{
	protected override string GetClassName ()
	{
		return typeof(EquipInfo).ToString ();
	}
}
