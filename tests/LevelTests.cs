/*
 * Checks what levels and loot draw from their groups, using pools small enough that the outcome is
 * fixed. It uses a fill count equal to the pool size, one door group holding one exit, one endless
 * entry, and a loot count equal to the loot pool. LoadLevels lists the tables so that every key a
 * row names is already loaded.
 */
using System.Linq;
using Xunit;

public class LevelTests
{
	static ObjectGroupItem Group (string key, ObjectGroupType type, params StrIntPair[] objects)
	{
		return new ObjectGroupItem { key = key, objGroupType = type, objectlist = objects };
	}

	static LevelItem Level (string key, int hSize, string door)
	{
		// vSize is left unset. Every level has statues as its one special group, plus a fill pool
		// of barrels at weight 3 and statues at weight 1.
		return new LevelItem {
			key = key, hSize = hSize, tileSet = "grass",
			specialGroups = new[] { new StrIntPair ("statues", 1) },
			fillGroups = new[] { new StrIntPair ("barrels", 3), new StrIntPair ("statues", 1) },
			DoorGroups = new[] { new StrIntPair (door, 1) }
		};
	}

	static void LoadLevels ()
	{
		Engine.Start (
			Engine.Table<ObjectExitList, ObjectExitItem> (new ObjectExitItem { key = "gate" }, new ObjectExitItem { key = "portal" }),
			Engine.Table<ObjectPropList, ObjectPropItem> (new ObjectPropItem { key = "barrel", actionPara = new string[0], action2Para = new string[0] }),
			Engine.Table<ObjectGroupList, ObjectGroupItem> (
				Group ("barrels", ObjectGroupType.Props, new StrIntPair ("barrel", 1)),
				Group ("statues", ObjectGroupType.Props, new StrIntPair ("barrel", 1)),
				Group ("portals", ObjectGroupType.Exit, new StrIntPair ("portal", 1))),
			Engine.Table<LevelList, LevelItem> (Level ("forest", 8, "portals"), Level ("cave", 12, "portals")),
			Engine.Table<EndlessList, EndlessLevelItem> (new EndlessLevelItem { key = "endless", LevelConfigGroup = new[] { new StrIntPair ("cave", 1) } }));
	}

	[Fact]
	public void LevelLayoutGivesSpecialFillAndDoor ()
	{
		LoadLevels ();
		LevelInfo level = Engine.Get<LevelInfo> ("forest");

		// Records are compared by reference, since DataManager hands back the same stored instance
		// on each lookup.
		Assert.Equal (new[] { Engine.Get<ObjectGroupInfo> ("statues") }, level.GetSpecialGroup ());

		// A count equal to the fill pool's size draws the whole pool: barrels three times, statues once.
		ObjectGroupInfo[] fill = new ObjectGroupInfo[4];
		level.PickFromFillGroup (4, ref fill);
		Assert.Equal (3, fill.Count (g => g == Engine.Get<ObjectGroupInfo> ("barrels")));
		Assert.Equal (1, fill.Count (g => g == Engine.Get<ObjectGroupInfo> ("statues")));

		// portals holds only the portal exit, so the draw can give no other door.
		Assert.Same (Engine.Get<ExitInfo> ("portal"), level.GetDoor ());
	}

	[Fact]
	public void EndlessModeDrawsALevelByWeight ()
	{
		LoadLevels ();
		// cave is the only entry, so every draw returns it.
		Assert.Same (Engine.Get<LevelInfo> ("cave"), Engine.Get<EndlessLevelInfo> ("endless").GetLevelInfo ());
	}

	[Fact]
	public void LootPicksItemIdsIntoTheCallersBuffer ()
	{
		Engine.Start (
			Engine.Table<ItemList, ItemItem> (new ItemItem { key = "apple", ItemName = "Apple" }, new ItemItem { key = "bone", ItemName = "Bone" }, new ItemItem { key = "coin", ItemName = "Coin" }),
			Engine.Table<ItemGroupList, ItemGroupItem> (new ItemGroupItem { key = "chest", itemlist = new[] { new StrIntPair ("bone", 1), new StrIntPair ("coin", 2) } }));

		int[] buff = { -1, -1, -1, -1, -1 };
		// Writes three ids starting at index 1. The pool of bone once and coin twice holds exactly
		// three, so it is used up and indexes 0 and 4 keep -1.
		Engine.Get<ItemGroupInfo> ("chest").PickFromGroup (3, ref buff, 1);

		Assert.Equal (-1, buff [0]);
		Assert.Equal (-1, buff [4]);
		// The ids map back through the item table, where apple is 0, bone 1 and coin 2.
		Assert.Equal (new[] { "Bone", "Coin", "Coin" }, buff.Skip (1).Take (3).Select (id => DataManager.Instance.GetData<ItemInfo> (id).ItemName).OrderBy (n => n));
	}
}
