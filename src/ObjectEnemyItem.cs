/*
 * Converts an enemy row into an EnemyInfo, copying its sounds, prefab and text ids, setting name
 * from the row's key, and copying the loot coin names and loot pairs into new arrays;
 * ObjectEnemyList names EnemyInfo as its record type.
 */
using System;

[Serializable]
public class ObjectEnemyItem : DataItem
{
	public string prefab;
	public string[] LootCoins;
    public float LootItemRate;
    public string AtkSound;
    public string BornSound;
    public string DeathSound;
    public StrIntPair[] lootItemList;
    public string monsterId;
    public string NameIds;
    public string DesIds;

    protected override DataItemInfo GetInfo ()
	{
		EnemyInfo info = new EnemyInfo ();
		// key is inherited from DataItem, so the info's name is the row's table key.
		info.name = key;
		info.prefab = prefab; 
		info.LootItemRate = LootItemRate;
        info.AtkSound = AtkSound;
        info.BornSound = BornSound;
        info.DeathSound = DeathSound;
        info.monsterId = monsterId;
        info.NameIds = NameIds;
        info.DesIds = DesIds;
        info.LootCoins = new string[LootCoins.Length];
		for (int i = 0; i < LootCoins.Length; i++) {
			info.LootCoins [i] = LootCoins [i];
		}
		// lootItemList is stored as itemGroupAndCount, with fresh StrIntPair objects so later
		// edits to the info leave the row unchanged; a null list throws here.
		info.itemGroupAndCount = new StrIntPair[lootItemList.Length];
		for (int i = 0; i < lootItemList.Length; i++) {
			info.itemGroupAndCount [i] = new StrIntPair (lootItemList [i].key, lootItemList [i].val);
		}


		return info;
	}
}
public class EnemyInfo : DataItemInfo
{
	public string name;
	public string prefab;
	public string[] LootCoins;
	public float LootItemRate;
	public string AtkSound;
	public string BornSound;
	public string DeathSound;
	public StrIntPair[] itemGroupAndCount;
	public string monsterId;
	public string NameIds;
	public string DesIds;
}
public class ObjectEnemyList : DataListObject<ObjectEnemyItem>
{

    protected override string GetClassName ()
	{
		return typeof(EnemyInfo).ToString ();
	}
}
