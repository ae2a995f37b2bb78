/*
 * Checks how tables become records in DataManager: ids by row position, lookups by key, and
 * reloading. It also checks the failures on missing keys and tables, and the conversions that
 * several rows apply in GetInfo. Each test starts with only the tables it needs. DataManager is a
 * shared singleton, so tables from earlier tests stay loaded unless they are replaced.
 */
using System.Collections.Generic;
using Xunit;

public class DataTableTests
{
	static ObjectPropItem Prop (string key, params string[] actionPara)
	{
		// Fixes epCost at 2 and action2Para as empty, so only the key and actionPara vary.
		return new ObjectPropItem { key = key, epCost = 2, actionPara = actionPara, action2Para = new string[0] };
	}

	[Fact]
	public void RecordsComeFromTheirRowsAndAreFoundByKey ()
	{
		Engine.Start (Engine.Table<ShopList, ShopItem> (
			new ShopItem { key = "coins", DiamondCost = 5, ShopItemName = "Coins" },
			new ShopItem { key = "bag", DiamondCost = 20, ShopItemName = "Bag" }));

		// bag is the second row, so its id is 1.
		Assert.Equal (1, DataManager.Instance.GetId<ShopInfo> ("bag"));
		ShopInfo bag = DataManager.Instance.GetData<ShopInfo> (1);
		Assert.Equal (20, bag.DiamondCost);
		Assert.Equal ("Bag", bag.ShopItemName);

		// Loading a table again replaces its records.
		Engine.Start (Engine.Table<ShopList, ShopItem> (new ShopItem { key = "gem", DiamondCost = 1 }));
		// gem is now the only row, at id 0, and the old bag key is gone.
		Assert.Equal (0, DataManager.Instance.GetId<ShopInfo> ("gem"));
		Assert.Throws<KeyNotFoundException> (() => DataManager.Instance.GetId<ShopInfo> ("bag"));
	}

	[Fact]
	public void LookingUpAMissingKeyOrTableFails ()
	{
		Engine.Start (Engine.Table<ObjectExitList, ObjectExitItem> (new ObjectExitItem { key = "door" }));

		// The exit table is loaded, so this lookup fails on the key. The next lookup fails one
		// level up, since the test relies on no CraftInfo table being loaded.
		Assert.Throws<KeyNotFoundException> (() => DataManager.Instance.GetId<ExitInfo> ("window"));
		Assert.Throws<KeyNotFoundException> (() => DataManager.Instance.GetId<CraftInfo> ("door"));
	}

	[Fact]
	public void GetInfoRulesOfTheRows ()
	{
		Engine.Start (
			Engine.Table<IAPList, IAPItem> (
				new IAPItem { key = "starter", IsOffer = "once" },
				new IAPItem { key = "pack", IsOffer = "starter" }),
			Engine.Table<RelicsList, RelicsItem> (new RelicsItem { key = "axe", FunctionPara = "3,,fire," }),
			Engine.Table<ResearchAlchemyList, ResearchAlchemyItem> (
				new ResearchAlchemyItem { key = "r1", ResearchType = "recipe" },
				new ResearchAlchemyItem { key = "r2", ResearchType = "Recipe" },
				new ResearchAlchemyItem { key = "r3", ResearchType = "order_count" }),
			Engine.Table<PetList, PetItem> (new PetItem { key = "cat", Lv0Exp = 10, Lv1Exp = 20, Lv2Exp = 40, Lv3Exp = 80, Lv4Exp = 160 }));

		IAPInfo once = Engine.Get<IAPInfo> ("starter");
		// The value once marks a one-time purchase and leaves IsOffer empty. Any other value is
		// kept as IsOffer, with IsOnce false.
		Assert.True (once.IsOnce);
		Assert.Equal (string.Empty, once.IsOffer);
		IAPInfo offer = Engine.Get<IAPInfo> ("pack");
		Assert.False (offer.IsOnce);
		Assert.Equal ("starter", offer.IsOffer);

		// Empty entries between and after the commas are dropped.
		Assert.Equal (new[] { "3", "fire" }, Engine.Get<RelicsInfo> ("axe").FunctionPara);

		Assert.True (Engine.Get<ResearchAlchemyInfo> ("r1").IsRecipe ());
		// The match is case-sensitive, so Recipe counts as neither type.
		Assert.False (Engine.Get<ResearchAlchemyInfo> ("r2").IsRecipe ());
		Assert.False (Engine.Get<ResearchAlchemyInfo> ("r2").IsOrderCount ());
		Assert.True (Engine.Get<ResearchAlchemyInfo> ("r3").IsOrderCount ());

		// The five level fields become one array, in order.
		Assert.Equal (new[] { 10, 20, 40, 80, 160 }, Engine.Get<PetInfo> ("cat").LevelExp);
	}

	[Fact]
	public void ParameterArraysAreCopiedNotShared ()
	{
		ObjectPropItem row = Prop ("barrel", "heal", "5");
		Engine.Start (Engine.Table<ObjectPropList, ObjectPropItem> (row));

		// Changing the row after loading must not reach the record, which the test expects to hold
		// its own copy of the array.
		row.actionPara [1] = "50";
		PropInfo info = Engine.Get<PropInfo> ("barrel");
		Assert.Equal (new[] { "heal", "5" }, info.actionPara);
		Assert.Equal ("barrel", info.key);
		Assert.Equal (2, info.epCost);
	}

	[Fact]
	public void ObjectGroupResolvesKeysAgainstTheTableOfItsKind ()
	{
		Engine.Start (
			Engine.Table<ObjectExitList, ObjectExitItem> (new ObjectExitItem { key = "crate" }),
			Engine.Table<ObjectPropList, ObjectPropItem> (Prop ("barrel"), Prop ("crate")),
			Engine.Table<ObjectGroupList, ObjectGroupItem> (new ObjectGroupItem {
				key = "props", objGroupType = ObjectGroupType.Props, objectlist = new[] { new StrIntPair ("crate", 2) }
			}));

		ObjectGroupInfo group = Engine.Get<ObjectGroupInfo> ("props");
		Assert.Equal (ObjectGroupType.Props, group.objectGroupType);
		Assert.Equal (2, group.group.Length);
		// The key resolves against the prop table, where crate is id 1, not the exit table, where
		// it is id 0. Its weight of 2 puts it in the pool twice.
		Assert.Equal (1, group.group [0]);

		// A key of another kind's table doesn't match.
		Assert.Throws<KeyNotFoundException> (() => Engine.Start (
			Engine.Table<ObjectGroupList, ObjectGroupItem> (new ObjectGroupItem {
				key = "exits", objGroupType = ObjectGroupType.Exit, objectlist = new[] { new StrIntPair ("barrel", 1) }
			})));
	}
}
