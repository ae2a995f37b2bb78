/*
 * Holds the analytics name table and two data tables. AnalyticeEvent is a set of static strings,
 * each equal to its own field name, that callers such as ComicScene pass to
 * AnalyticeManager.SendEvent. The achievement and basic setting classes follow the same pattern as
 * the other tables: a serializable Item row, an Info record filled by its GetInfo override, and a
 * List class that reports the Info type's full name. BasicSettingInfo adds parsing helpers so
 * settings stored as text can be read as numbers.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// Changing a string here changes the name sent to AnalyticeManager.SendEvent while every caller
/// still compiles unchanged.
/// </summary>
public class AnalyticeEvent
{
    public static string main_quest_success = "main_quest_success";
    public static string tutorial_step = "tutorial_step";

    public static string quest_start = "quest_start";
    public static string quest_success = "quest_success";
    public static string quest_fail = "quest_fail";

    public static string sc_get_total = "sc_get_total";
    public static string sc_get_quest = "sc_get_quest";
    public static string sc_get_exchange = "sc_get_exchange";
    public static string sc_get_building = "sc_get_building";
    public static string sc_get_ad = "sc_get_ad";

    public static string sc_use_total = "sc_use_total";
    public static string sc_use_unlock_char = "sc_use_unlock_char";
    public static string sc_use_recipe_upg = "sc_use_recipe_upg";
    public static string sc_use_building_upg = "sc_use_building_upg";

    public static string hc_get_total = "hc_get_total";
    public static string hc_get_iap = "hc_get_iap";
    public static string hc_get_quest = "hc_get_quest";
    public static string hc_get_ad = "hc_get_ad";
    public static string hc_get_achievement = "hc_get_achievement";

    public static string hc_use_total = "hc_use_total";
    public static string hc_use_hero_unlock = "hc_use_hero_unlock";
    public static string hc_use_hero_upg = "hc_use_hero_upg";
    public static string hc_use_bag_inc = "hc_use_bag_inc";
    public static string hc_use_quest_cd = "hc_use_quest_cd";
    public static string hc_use_sc_bonus = "hc_use_sc_bonus";
    public static string hc_use_exchange_sc = "hc_use_exchange_sc";
    public static string hc_use_revive = "hc_use_revive";
    public static string hc_use_res = "hc_use_res";

    public static string ad_watch_revive = "ad_watch_revive";
    public static string ad_watch_shop = "ad_watch_shop";
    public static string ad_watch_coin = "ad_watch_coin";

    public static string tutorial_level_start = "tutorial_level_start";
    public static string play_comic = "play_comic";
    public static string tutorial_show_message = "tutorial_show_message";
    public static string iap_success = "iap_success";
    public static string iap_fail = "iap_fail";

    public static string ad_watch_endless = "ad_watch_endless";

    /// <summary>
    /// The entries from quest_id on name things such as level and value rather than actions.
    /// </summary>
    public static string quest_id = "quest_id";
    public static string level = "level";
    public static string value = "value";
    public static string shop_id = "shop_id";
    public static string hero_id = "hero_id";
    public static string recipe_id = "recipe_id";
    public static string building_name = "building_name";
    public static string iap_id = "iap_id";
    public static string times = "times";
    public static string building_id = "building_id";
    public static string type = "type";
    public static string achievement_id = "achievement_id";
}
[Serializable]
public class AchievementItem: DataItem
{
	public string UnlockBy;

	public bool VisibleAfterComplete;

	public string AchieveIcon;

	public string AchieveDesIds;

    public string AchieveType;

    public string AchieveTarget;

    public int AchieveCount;

    //number of diamonds as reward after completing
    public int RewardDiamond;

	/// <summary>
	/// All eight fields are copied as stored; UnlockBy and AchieveTarget stay as strings and are
	/// not resolved to other records here.
	/// </summary>
	protected override DataItemInfo GetInfo ()
	{
		return new AchievementInfo { 
			UnlockBy = UnlockBy,
			VisibleAfterComplete = VisibleAfterComplete,
			AchieveIcon = AchieveIcon,
			AchieveDesIds = AchieveDesIds,
			AchieveType = AchieveType,
			AchieveTarget = AchieveTarget,
			AchieveCount = AchieveCount,
			RewardDiamond = RewardDiamond
		};
	}
}
public class AchievementInfo : DataItemInfo
{
	public string UnlockBy;

	public bool VisibleAfterComplete;

	public string AchieveIcon;

	public string AchieveDesIds;

	public string AchieveType;

	public string AchieveTarget;

	public int AchieveCount;

	public int RewardDiamond;
}
public class AchievementList: DataListObject<AchievementItem>
{
	protected override string GetClassName ()
	{
		return typeof(AchievementInfo).ToString ();
	}
}

[Serializable]
public class BasicSettingItem : DataItem
{
	/// <summary>
	/// Each setting is a Type and Value string pair; Value stays text in the info and is converted
	/// on each read by the helpers below.
	/// </summary>
	public string Type;
	public string Value;

	protected override DataItemInfo GetInfo ()
	{
		return new BasicSettingInfo {
			Type = Type,
			Value = Value
		};
	}
}
public class BasicSettingInfo : DataItemInfo
{
	public string Type;
	public string Value;

	/// <summary>
	/// int.Parse uses the current culture and throws on null, on text such as "1.5" and on numbers
	/// beyond the int range; each call parses again.
	/// </summary>
	public int GetValue()
	{
		return int.Parse(Value);
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse as one half on every device, where a culture with a
	/// comma decimal separator would otherwise reject or misread it; it still throws on null or
	/// non-numeric text.
	/// </summary>
	public float GetFloatValue()
	{
		return float.Parse(Value, System.Globalization.CultureInfo.InvariantCulture);
	}
}
public class BasicSettingList : DataListObject<BasicSettingItem>
{
	protected override string GetClassName ()
	{
		return typeof(BasicSettingInfo).ToString ();
	}
}
