/*
 * Defines the serialized rows and runtime records for ten research tables. Alchemy, Blacksmith,
 * Carpenter, Cook, Home and Tailor share one shape (learned flag, type, parameter, coin, time and
 * speed-up costs). Craft, Shrine, Statue and Village each have their own fields. Every GetInfo
 * here is a single object initializer that copies each field unchanged, with no arrays or parsing.
 * Five of the shared-shape records add IsRecipe and IsOrderCount helpers that test ResearchType
 * against fixed strings.
 */
using System;


#region Alchemy
/// <summary>
/// Alchemy row. Its GetInfo copies all eight fields, and the record adds the type-test helpers.
/// </summary>
[Serializable]
public class ResearchAlchemyItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    /// <summary>
    /// A direct copy of all eight fields. ReseachPara keeps the source spelling, so it must match
    /// the same name on the info class.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        return new ResearchAlchemyInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

public class ResearchAlchemyInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
    /// <summary>
    /// Uses ordinal, case-sensitive string equality. Only exactly "recipe" returns true, so
    /// "Recipe" or "RECIPE" returns false, and a null ResearchType makes both helpers return false.
    /// </summary>
    public bool IsRecipe()
    {
        return this.ResearchType == "recipe";
    }
    public bool IsOrderCount()
    {
        // Matches only the exact string "order_count". A type that is neither value makes both
        // helpers return false.
        return this.ResearchType == "order_count";
    }
}

public class ResearchAlchemyList : DataListObject<ResearchAlchemyItem>
{
    protected override string GetClassName()
    {
        // Reports "ResearchAlchemyInfo" as the record type name.
        return typeof(ResearchAlchemyInfo).ToString();
    }
}
#endregion

#region Blacksmith
/// <summary>
/// Blacksmith row, with the same fields and conversion as the alchemy row.
/// </summary>
[Serializable]
public class ResearchBlackSmithItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    protected override DataItemInfo GetInfo()
    {
        return new ResearchBlackSmithInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

public class ResearchBlackSmithInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
    /// <summary>
    /// Same exact, lowercase match as the alchemy helper.
    /// </summary>
    public bool IsRecipe()
    {
        return this.ResearchType == "recipe";
    }
    public bool IsOrderCount()
    {
        return this.ResearchType == "order_count";
    }
}

public class ResearchBlackSmithList : DataListObject<ResearchBlackSmithItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchBlackSmithInfo).ToString();
    }
}
#endregion

#region Carpenter
/// <summary>
/// Carpenter row, with the same eight fields copied the same way.
/// </summary>
[Serializable]
public class ResearchCarpenterItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    protected override DataItemInfo GetInfo()
    {
        return new ResearchCarpenterInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

public class ResearchCarpenterInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
    /// <summary>
    /// A case-sensitive test; the same rules as the alchemy helpers apply.
    /// </summary>
    public bool IsRecipe()
    {
        return this.ResearchType == "recipe";
    }
    public bool IsOrderCount()
    {
        return this.ResearchType == "order_count";
    }
}

public class ResearchCarpenterList : DataListObject<ResearchCarpenterItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchCarpenterInfo).ToString();
    }
}
#endregion

#region Cook
/// <summary>
/// Cook row, another instance of the shared research shape.
/// </summary>
[Serializable]
public class ResearchCookItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    protected override DataItemInfo GetInfo()
    {
        return new ResearchCookInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

public class ResearchCookInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
    /// <summary>
    /// Only the literal "recipe" matches; surrounding spaces also make it fail.
    /// </summary>
    public bool IsRecipe()
    {
        return this.ResearchType == "recipe";
    }
    public bool IsOrderCount()
    {
        return this.ResearchType == "order_count";
    }
}

public class ResearchCookList : DataListObject<ResearchCookItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchCookInfo).ToString();
    }
}
#endregion

#region Craft
/// <summary>
/// Craft row: a recipe, an upgrade id string and four per-level coin costs, Lv0 to Lv3.
/// </summary>
[Serializable]
public class ResearchCraftItem : DataItem
{
    /// <summary>
    /// 前置tech
    /// </summary>
    public bool Learned;

    public string RecipeId;

    /// <summary>
    /// 无限 Recepid
    /// </summary>
    public string UpgradeIds;

    /// <summary>
    /// There are four cost fields, one per level from 0 to 3. Each is an independent int with no
    /// check that costs rise from level to level.
    /// </summary>
    public int Lv0CoinCost;
    public int Lv1CoinCost;
    public int Lv2CoinCost;
    public int Lv3CoinCost;

    /// <summary>
    /// 升至等级（recepid）不允许再升级，剩余指派级数自动清空。开放后可以指派。
    /// </summary>
    public string CantUpgrade;

    /// <summary>
    /// Copies all eight craft fields; CantUpgrade stays a raw string, not parsed here.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        return new ResearchCraftInfo
        {
            Learned = this.Learned,
            RecipeId = this.RecipeId,
            UpgradeIds = this.UpgradeIds,
            Lv0CoinCost = this.Lv0CoinCost,
            Lv1CoinCost = this.Lv1CoinCost,
            Lv2CoinCost = this.Lv2CoinCost,
            Lv3CoinCost = this.Lv3CoinCost,
            CantUpgrade = this.CantUpgrade,
        };
    }
}

public class ResearchCraftInfo : DataItemInfo
{
    /// <summary>
    /// 前置tech
    /// </summary>
    public bool Learned;

    public string RecipeId;

    /// <summary>
    /// 无限 Recepid
    /// </summary>
    public string UpgradeIds;

    public int Lv0CoinCost;
    public int Lv1CoinCost;
    public int Lv2CoinCost;
    public int Lv3CoinCost;

    /// <summary>
    /// 升至等级（recepid）不允许再升级，剩余指派级数自动清空。开放后可以指派。
    /// </summary>
    public string CantUpgrade;
}

public class ResearchCraftList : DataListObject<ResearchCraftItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchCraftInfo).ToString();
    }
}
#endregion

#region Home
/// <summary>
/// Home row. It has the shared research fields, but its record defines no IsRecipe or IsOrderCount
/// helpers.
/// </summary>
[Serializable]
public class ResearchHomeItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    protected override DataItemInfo GetInfo()
    {
        return new ResearchHomeInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

/// <summary>
/// Callers must compare ResearchType themselves, because this class defines no helpers.
/// </summary>
public class ResearchHomeInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
}

public class ResearchHomeList : DataListObject<ResearchHomeItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchHomeInfo).ToString();
    }
}
#endregion

#region Shrine
/// <summary>
/// Shrine research row: a coin cost, four element defence increments and an upgrade id string.
/// </summary>
[Serializable]
public class ResearchShrineItem : DataItem
{
    public int CoinCost;
    public int WaterDefInc;
    public int FireDefInc;
    public int WindDefInc;
    public int EarthDefInc;
    public string UpgradeIds;

    /// <summary>
    /// The four defence increments are copied as given, with no sum or scaling.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        return new ResearchShrineInfo
        {
            CoinCost = this.CoinCost,
            WaterDefInc = this.WaterDefInc,
            FireDefInc = this.FireDefInc,
            WindDefInc = this.WindDefInc,
            EarthDefInc = this.EarthDefInc,
            UpgradeIds = this.UpgradeIds
        };
    }
}

public class ResearchShrineInfo : DataItemInfo
{
    public int CoinCost;
    public int WaterDefInc;
    public int FireDefInc;
    public int WindDefInc;
    public int EarthDefInc;
    public string UpgradeIds;
}

public class ResearchShrineList : DataListObject<ResearchShrineItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchShrineInfo).ToString();
    }
}
#endregion

#region Statue
/// <summary>
/// Statue row: a level, its coin cost and three stat increments.
/// </summary>
[Serializable]
public class ResearchStatueItem : DataItem
{
    public int Level;
    public int CoinCost;
    public int HealthInc;
    public int AtkInc;
    public int DefInc;

    /// <summary>
    /// Five integers carried over unchanged; Level is not validated against any range.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        return new ResearchStatueInfo
        {
            Level = this.Level,
            CoinCost = this.CoinCost,
            HealthInc = this.HealthInc,
            AtkInc = this.AtkInc,
            DefInc = this.DefInc
        };
    }
}

public class ResearchStatueInfo : DataItemInfo
{
    public int Level;
    public int CoinCost;
    public int HealthInc;
    public int AtkInc;
    public int DefInc;
}

public class ResearchStatueList : DataListObject<ResearchStatueItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchStatueInfo).ToString();
    }
}
#endregion

#region Tailor
/// <summary>
/// Tailor row, the last of the shared-shape research tables.
/// </summary>
[Serializable]
public class ResearchTailorItem : DataItem
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;

    protected override DataItemInfo GetInfo()
    {
        return new ResearchTailorInfo
        {
            Learned = this.Learned,
            ResearchType = this.ResearchType,
            ReseachPara = this.ReseachPara,
            CoinCost = this.CoinCost,
            TimeCost = this.TimeCost,
            SpeedUpCoin = this.SpeedUpCoin,
            ResearchName = this.ResearchName,
            ResearchDes = this.ResearchDes
        };
    }
}

public class ResearchTailorInfo : DataItemInfo
{
    public bool Learned;

    /// <summary>
    /// Recipe or OrderCount
    /// </summary>
    public string ResearchType;

    /// <summary>
    /// Recipe - recipeId ; OrderCount - 增减order次数
    /// </summary>
    public string ReseachPara;

    public int CoinCost;
    public int TimeCost;
    public int SpeedUpCoin;
    public string ResearchName;
    public string ResearchDes;
    /// <summary>
    /// Exact, case-sensitive comparison, like the other five copies of this helper.
    /// </summary>
    public bool IsRecipe()
    {
        return this.ResearchType == "recipe";
    }
    public bool IsOrderCount()
    {
        return this.ResearchType == "order_count";
    }
}

public class ResearchTailorList : DataListObject<ResearchTailorItem>
{
    protected override string GetClassName()
    {
        return typeof(ResearchTailorInfo).ToString();
    }
}
#endregion

#region Village
/// <summary>
/// Village row: a function type with three levels of cost, numeric parameter, text parameter and
/// bonus, plus four upgrade id strings (levels 0 to 3).
/// </summary>
[Serializable]
public class ResearchVillageItem : DataItem
{
    public string FunctionType;
    /// <summary>
    /// Levels 1 to 3 each have a cost, parameter and bonus, but upgrade ids also cover level 0,
    /// giving four upgrade fields against three per-level value fields.
    /// </summary>
    public int Lv1Cost;
    public int Lv2Cost;
    public int Lv3Cost;
    public int Lv1Para;
    public int Lv2Para;
    public int Lv3Para;

    public string AllLv1Para;
    public string AllLv2Para;
    public string AllLv3Para;
    public string BuildingNameIds;
    public string UpgradeIdsLv0;
    public string UpgradeIdsLv1;
    public string UpgradeIdsLv2;
    public string UpgradeIdsLv3;
    public string UnlockByQuest;
    public string LevelName;

    /// <summary>
    /// Copied as an int; nothing in this file reads it together with the Lv*Bonus strings.
    /// </summary>
    public int BonusInterval;
    public string Lv1Bonus;
    public string Lv2Bonus;
    public string Lv3Bonus;

    /// <summary>
    /// All twenty-one fields are copied one for one; the AllLv*Para and Lv*Bonus strings stay
    /// unparsed.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        return new ResearchVillageInfo {
            FunctionType = this.FunctionType,
            Lv1Cost = this.Lv1Cost,
            Lv2Cost = this.Lv2Cost,
            Lv3Cost = this.Lv3Cost,
            Lv1Para = this.Lv1Para,
            Lv2Para = this.Lv2Para,
            Lv3Para = this.Lv3Para,
            AllLv1Para = this.AllLv1Para,
            AllLv2Para = this.AllLv2Para,
            AllLv3Para = this.AllLv3Para,
            BuildingNameIds = this.BuildingNameIds,
            UpgradeIdsLv0 = this.UpgradeIdsLv0,
            UpgradeIdsLv1 = this.UpgradeIdsLv1,
            UpgradeIdsLv2 = this.UpgradeIdsLv2,
            UpgradeIdsLv3 = this.UpgradeIdsLv3,
            UnlockByQuest = this.UnlockByQuest,
            LevelName = this.LevelName,
            BonusInterval = this.BonusInterval,
            Lv1Bonus = this.Lv1Bonus,
            Lv2Bonus = this.Lv2Bonus,
            Lv3Bonus = this.Lv3Bonus
        };
    }
}

public class ResearchVillageInfo : DataItemInfo
{
    public string FunctionType;
    public int Lv1Cost;
    public int Lv2Cost;
    public int Lv3Cost;
    public int Lv1Para;
    public int Lv2Para;
    public int Lv3Para;

    public string AllLv1Para;
    public string AllLv2Para;
    public string AllLv3Para;
    public string BuildingNameIds;
    public string UpgradeIdsLv0;
    public string UpgradeIdsLv1;
    public string UpgradeIdsLv2;
    public string UpgradeIdsLv3;
    public string UnlockByQuest;
    public string LevelName;

    public int BonusInterval;

    public string Lv1Bonus;
    public string Lv2Bonus;
    public string Lv3Bonus;
}

public class ResearchVillageList : DataListObject<ResearchVillageItem>
{
    protected override string GetClassName()
    {
        // Reports "ResearchVillageInfo" as the record type name.
        return typeof(ResearchVillageInfo).ToString();
    }
}
#endregion
