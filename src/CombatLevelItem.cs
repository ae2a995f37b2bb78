/*
 * Maps a combat level row to a CombatLevelInfo holding its level number and the float attack and
 * HP increase values, copied unchanged; CombatLevelList names CombatLevelInfo as the record type.
 */
using System;

[Serializable]
public class CombatLevelItem : DataItem
{
	public int level;
	public float attackInc;
	public float hpInc;

	protected override DataItemInfo GetInfo ()
	{
		return new CombatLevelInfo {
			level = level,
			attackInc = attackInc,
			hpInc = hpInc
		};
	}
}
public class CombatLevelInfo : DataItemInfo
{
	public int level;
	public float attackInc;
	public float hpInc;
}
public class CombatLevelList : DataListObject<CombatLevelItem>
{
	protected override string GetClassName ()
	{
		return typeof(CombatLevelInfo).ToString ();
	}
}
