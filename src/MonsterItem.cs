/*
 * Converts a monster row into a MonsterInfo by copying the attack and HP modifiers, element type,
 * five resistance floats, the roundStart string and four StrStrPair hooks; MonsterList names
 * MonsterInfo as its record type.
 */
using System;

[Serializable]
public class MonsterItem : DataItem
{
    public float atkMod;
    public float hpMod;

	public string elementType;
    
    public float phyRes;
    public float windRes;
    public float earthRes;
    public float waterRes;
    public float fireRes;
    
    public string roundStart;
    /// <summary>
    /// The onAttack, onAttack2, beHit and onDead pairs are assigned directly, not rebuilt, unlike
    /// the StrIntPair arrays other tables copy element by element.
    /// </summary>
    public StrStrPair onAttack;
    public StrStrPair onAttack2;
    public StrStrPair beHit;
    public StrStrPair onDead;

    protected override DataItemInfo GetInfo ()
	{
		return new MonsterInfo {
            atkMod = atkMod,
            hpMod = hpMod,
            elementType = elementType,
            phyRes = phyRes,
            windRes = windRes,
            earthRes = earthRes,
            waterRes = waterRes,
            fireRes = fireRes,
            roundStart = roundStart,
            onAttack = onAttack,
            onAttack2 = onAttack2,
            beHit = beHit,
            onDead = onDead
		};
	}
}
public class MonsterInfo : DataItemInfo
{
	public float atkMod;
	public float hpMod;
	public string elementType;
	public float phyRes;
	public float windRes;
	public float earthRes;
	public float waterRes;
	public float fireRes;
	public string roundStart;
	public StrStrPair onAttack;
	public StrStrPair onAttack2;
	public StrStrPair beHit;
	public StrStrPair onDead;
}
public class MonsterList : DataListObject<MonsterItem>
{

    protected override string GetClassName ()
	{
		return typeof(MonsterInfo).ToString ();
	}
}
