// Does the engine's part, which can't run here: loads the first scene (the tables and GameManager),
// then the comic scene, and prints what the game's scripts compute from the rows below.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds a table asset from the given rows the way the engine would deserialize it. The rows array
// is copied into a new list.
static T Table<T, TItem> (params TItem[] rows) where T : DataListObject<TItem>, new () where TItem : DataItem
{
	T list = ScriptableObject.CreateInstance<T> ();
	list.dataList = new List<TItem> (rows);
	return list;
}

// Looks a record up by key through its type's table. It throws KeyNotFoundException when the key
// or the table is not loaded.
static T Get<T> (string key) where T : DataItemInfo
{
	return DataManager.Instance.GetData<T> (DataManager.Instance.GetId<T> (key));
}

// Every level built here is square. Each has chests as its one special group and a fill pool of
// chests at weight 1 and barrels at weight 3.
static LevelItem Level (string key, int size, string tileSet, params StrIntPair[] doors)
{
	return new LevelItem {
		key = key, hSize = size, vSize = size, tileSet = tileSet,
		specialGroups = new[] { new StrIntPair ("chests", 1) },
		fillGroups = new[] { new StrIntPair ("chests", 1), new StrIntPair ("barrels", 3) },
		DoorGroups = doors
	};
}

// A shared empty parameter array for props that take no parameters.
string[] none = new string[0];

// The first scene: the tables in the order they depend on each other, then GameManager's Awake.
GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
// Order matters here. Exits and props load before the groups that name them, groups before levels,
// levels before the endless table, and items before the loot group.
manager.dataLists = new DataListObject[] {
	Table<ObjectExitList, ObjectExitItem> (
		new ObjectExitItem { key = "stairs", prefab = "exit_stairs", DoorType = "normally" },
		new ObjectExitItem { key = "portal", prefab = "exit_portal", DoorType = "lock" }),
	Table<ObjectPropList, ObjectPropItem> (
		new ObjectPropItem { key = "barrel", prefab = "prop_barrel", actionPara = none, action2Para = none },
		new ObjectPropItem { key = "chest", prefab = "prop_chest", actionPara = new[] { "loot" }, action2Para = none }),
	Table<ObjectGroupList, ObjectGroupItem> (
		new ObjectGroupItem { key = "doors", objGroupType = ObjectGroupType.Exit, objectlist = new[] { new StrIntPair ("stairs", 3), new StrIntPair ("portal", 1) } },
		new ObjectGroupItem { key = "barrels", objGroupType = ObjectGroupType.Props, objectlist = new[] { new StrIntPair ("barrel", 1) } },
		new ObjectGroupItem { key = "chests", objGroupType = ObjectGroupType.Props, objectlist = new[] { new StrIntPair ("chest", 1) } }),
	Table<LevelList, LevelItem> (
		Level ("meadow", 6, "grass", new StrIntPair ("doors", 1)),
		Level ("crypt", 9, "stone", new StrIntPair ("doors", 1))),
	Table<EndlessList, EndlessLevelItem> (
		new EndlessLevelItem { key = "endless", LevelConfigGroup = new[] { new StrIntPair ("meadow", 1), new StrIntPair ("crypt", 2) } }),
	Table<ItemList, ItemItem> (
		new ItemItem { key = "bone", ItemName = "Bone" },
		new ItemItem { key = "herb", ItemName = "Herb" },
		new ItemItem { key = "gem", ItemName = "Gem" }),
	Table<ItemGroupList, ItemGroupItem> (
		new ItemGroupItem { key = "chest_loot", itemlist = new[] { new StrIntPair ("bone", 2), new StrIntPair ("herb", 1), new StrIntPair ("gem", 1) } }),
	Table<BasicSettingList, BasicSettingItem> (
		new BasicSettingItem { key = "bag_size", Type = "int", Value = "12" }),
};
// Runs GameManager's Awake, which loads the asset bundle and then each table in the order above.
manager.gameObject.SendMessage ("Awake");

// As the game's other scripts read the tables.
LevelInfo meadow = Get<LevelInfo> ("meadow");
// The doors group weights stairs 3 to portal 1, so the prefab printed is exit_stairs or
// exit_portal and can change from run to run.
Console.WriteLine ("meadow door exit: " + meadow.GetDoor ().prefab);
EndlessLevelInfo endless = Get<EndlessLevelInfo> ("endless");
// Each pass draws again from endless, which weights meadow 1 and crypt 2. So each line reads
// either grass 6x6 or stone 9x9.
for (int i = 0; i < 2; i++) {
	LevelInfo level = endless.GetLevelInfo ();
	Console.WriteLine ("endless level: " + level.tileSet + " " + level.hSize + "x" + level.vSize);
}
int[] loot = new int[3];
// Fills all three slots, starting at offset 0, from a pool of four: bone twice, herb once and gem
// once.
Get<ItemGroupInfo> ("chest_loot").PickFromGroup (3, ref loot, 0);
// The picks are item ids, turned back into names through the item table.
Console.WriteLine ("chest loot: " + string.Join (", ", Array.ConvertAll (loot, id => DataManager.Instance.GetData<ItemInfo> (id).ItemName)));
Console.WriteLine ("bag_size setting: " + Get<BasicSettingInfo> ("bag_size").GetValue ());

// The comic scene: screen, camera, hidden hint text and ComicScene, then Awake and Start.
SceneManager.LoadScene ("Comic");
// The resolution is set before ComicScene wakes, because the tests expect its camera size to
// follow the screen shape.
Screen.SetResolution (1280, 720, true);
Camera camera = new GameObject ("Main Camera").AddComponent<Camera> ();
Text hint = new GameObject ("Hint").AddComponent<Text> ();
// The hint is hidden at the start, and the first click shows it.
hint.gameObject.SetActive (false);
ComicScene comic = new GameObject ("ComicScene").AddComponent<ComicScene> ();
comic.MainCamera = camera;
comic.HintText = hint;
// Awake runs before Start, in the order the engine calls them.
comic.gameObject.SendMessage ("Awake");
comic.gameObject.SendMessage ("Start");

// The sound manager is a singleton that creates its object and its AudioSource on first use.
AudioSource music = GameSoundManager.Instance.GetComponent<AudioSource> ();
Console.WriteLine ("camera size: " + camera.orthographicSize);
Console.WriteLine ("music: " + music.clip.name + (music.isPlaying ? " playing" : " stopped") + (music.loop ? ", looping" : ""));

// The first click shows the hint and stays in Comic. The second click, as the tests expect, loads
// Game and sets IsTutorialLevel.
comic.onClick ();
Console.WriteLine ("click: hint shows " + hint.gameObject.activeSelf + ", scene " + SceneManager.GetActiveScene ().name);
comic.onClick ();
Console.WriteLine ("click: scene " + SceneManager.GetActiveScene ().name + ", IsTutorialLevel " + GameManager.IsTutorialLevel);
