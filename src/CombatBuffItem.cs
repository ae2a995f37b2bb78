/*
 * Converts a combat buff row into a CombatBuffInfo by copying each of its ten fields in GetInfo,
 * and CombatBuffList registers CombatBuffInfo's full type name as the record type for the list.
 */
using System;

[Serializable]
public class CombatBuffItem : DataItem
{
	public string buffGroup;
    public string BuffSFX;
    public string BuffEffect;
	/// <summary>
	/// priority and maxStack are copied unchanged; GetInfo does no range checking on them.
	/// </summary>
	public int priority;
	public string icon;
	public int maxStack;
	public string counterBuff;
	public string action;
	public StrStrPair actionPara;
	public string Name;

	protected override DataItemInfo GetInfo ()
	{
		return new CombatBuffInfo { 
            buffGroup = buffGroup,
            BuffSFX = BuffSFX,
		    BuffEffect = BuffEffect,
            priority = priority,
			icon = icon,
			maxStack = maxStack,
			counterBuff = counterBuff,
			action = action,
			actionPara = actionPara,
			Name = Name
		};
	}
}
public class CombatBuffInfo : DataItemInfo
{
	public string buffGroup;
	public string BuffSFX;
	public string BuffEffect;
	public int priority;
	public string icon;
	public int maxStack;
	public string counterBuff;
	public string action;
	public StrStrPair actionPara;
	public string Name;
}
public class CombatBuffList : DataListObject<CombatBuffItem>
{
	protected override string GetClassName ()
	{
		return typeof(CombatBuffInfo).ToString ();
	}
}
