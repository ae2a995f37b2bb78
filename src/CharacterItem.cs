/*
 * Holds one character's data row and converts it to a CharacterInfo record. CharacterItem is the
 * serializable row, GetInfo copies every field by name into a new CharacterInfo, and CharacterList
 * ties the row type to CharacterInfo by reporting that class's full type name. The two field sets
 * mirror each other, so a field added to one class must also be added to the other and to the
 * initializer in GetInfo, or its value silently stays at the default.
 */
using System;

[Serializable]
public class CharacterItem : DataItem
{
	public string prefab;
    public string MoveSound;
    public string AttackSound;
	public string Name;
	public string Title;
	public string SkillDes;
	public string UnlockDes;
	public int Stars;
	public int Cooldown;
	public string UnlockQuest;
	public string TrailQuest;
	public int UnlockCoins;
	public int UnlockDiamond;
	public string Relic1;
	public string Relic2;
	public int baseHP;
	public int baseEP;
	public int baseAtk;
	public int baseDef;
	public int baseMagicDef;
    public int windDef;
    public int earthDef;
    public int waterDef;
    public int fireDef;
    /// <summary>
    /// The per-element values come in two kinds: the Def fields above are integers, while these Res
    /// fields are floats.
    /// </summary>
    public float phyRes;
    public float windRes;
    public float earthRes;
    public float waterRes;
    public float fireRes;
    /// <summary>
    /// These are five separate upgrade cost fields numbered 0 to 4 rather than an array, so any
    /// reader has to pick the field by name.
    /// </summary>
    public int UpgradeCost0;
	public int UpgradeCost1;
	public int UpgradeCost2;
	public int UpgradeCost3;
	public int UpgradeCost4;
	/// <summary>
	/// The increment fields are copied as stored; nothing here applies them to the base stats.
	/// </summary>
	public int UpHpInc;
	public int UpDefInc;
	public int UpAtkInc;
	public int UpMDefInc;
	public int UpEpInc;

	protected override DataItemInfo GetInfo ()
	{
		return new CharacterInfo {
            prefab = prefab,
            MoveSound = MoveSound,
            AttackSound = AttackSound,
            Name = Name,
			Title = Title,
			SkillDes = SkillDes,
			UnlockDes = UnlockDes,
			Stars = Stars,
			Cooldown = Cooldown,
			UnlockQuest = UnlockQuest,
			TrailQuest = TrailQuest,
			UnlockCoins = UnlockCoins,
			UnlockDiamond = UnlockDiamond,
			Relic1 = Relic1,
			Relic2 = Relic2,
			baseHP = baseHP,
			baseEP = baseEP,
			baseAtk = baseAtk,
			baseDef = baseDef,
			baseMagicDef = baseMagicDef,
            windDef = windDef,
            earthDef = earthDef,
            waterDef = waterDef,
            fireDef = fireDef,
            phyRes = phyRes,
            windRes = windRes,
            earthRes = earthRes,
            waterRes = waterRes,
            fireRes = fireRes,
            UpgradeCost0 = UpgradeCost0,
			UpgradeCost1 = UpgradeCost1,
			UpgradeCost2 = UpgradeCost2,
			UpgradeCost3 = UpgradeCost3,
			UpgradeCost4 = UpgradeCost4,
			UpHpInc = UpHpInc,
			UpDefInc = UpDefInc,
			UpAtkInc = UpAtkInc,
			UpMDefInc = UpMDefInc,
			UpEpInc = UpEpInc
				};
	}
}
/// <summary>
/// CharacterInfo carries no logic; it is the plain record handed out in place of the row.
/// </summary>
public class CharacterInfo : DataItemInfo
{
	public string prefab;
	public string MoveSound;
	public string AttackSound;
	public string Name;
	public string Title;
	public string SkillDes;
	public string UnlockDes;
	public int Stars;
	public int Cooldown;
	public string UnlockQuest;
	public string TrailQuest;
	public int UnlockCoins;
	public int UnlockDiamond;
	public string Relic1;
	public string Relic2;
	public int baseHP;
	public int baseEP;
	public int baseAtk;
	public int baseDef;
	public int baseMagicDef;
	public int windDef;
	public int earthDef;
	public int waterDef;
	public int fireDef;
	public float phyRes;
	public float windRes;
	public float earthRes;
	public float waterRes;
	public float fireRes;
	public int UpgradeCost0;
	public int UpgradeCost1;
	public int UpgradeCost2;
	public int UpgradeCost3;
	public int UpgradeCost4;
	public int UpHpInc;
	public int UpDefInc;
	public int UpAtkInc;
	public int UpMDefInc;
	public int UpEpInc;
}
public class CharacterList : DataListObject<CharacterItem>
{
	protected override string GetClassName ()
	{
		return typeof(CharacterInfo).ToString ();
	}
}
