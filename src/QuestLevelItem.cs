/*
 * Defines the serialized quest row and its runtime QuestLevelInfo. GetInfo copies the type, unlock
 * link, event art, level, target, icon, the seven reward amounts and the text ids. It also builds
 * a new array for the target parameters, so the record does not share it with the row. QuestList
 * links the rows to the QuestLevelInfo type name.
 */
using System;

[Serializable]
public class QuestLevelItem : DataItem
{

    /// <summary>
    /// Research/Exchange/Event/Normal etc
    /// </summary>
    public string QuestType;

    /// <summary>
    /// 完成某个任务才开启
    /// </summary>
    public string UnlockByQuest;
    public string EventId;
    public string EventFG;
    public string EventBG;
    public int QuestLevel;
    public string QuestTarget;
    public string[] QuestTargetPara;
    public string QuestIcon;


    /// <summary>
    /// 奖励
    /// </summary>
    public int RewardCoin;

    public int RewardDiamond;
    public int RewardWood;
    public int RewardMetal;
    public int RewardSilk;
    public int RewardFood;
    public int RewardGem;
    public string QuestNameIds;
    public string QuestDesIds;

    /// <summary>
    /// Scalars, including all seven Reward* integers, are copied one by one; only QuestTargetPara
    /// needs its own step.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        QuestLevelInfo info = new QuestLevelInfo();
        info.QuestType = this.QuestType;
        info.UnlockByQuest = this.UnlockByQuest;
        info.EventId = this.EventId;
        info.EventFG = this.EventFG;
        info.EventBG = this.EventBG;
        info.QuestLevel = this.QuestLevel;
        info.QuestTarget = this.QuestTarget;
        info.QuestIcon = this.QuestIcon;

        info.RewardCoin = this.RewardCoin;
        info.RewardDiamond = this.RewardDiamond;
        info.RewardWood = this.RewardWood;
        info.RewardMetal = this.RewardMetal;
        info.RewardSilk = this.RewardSilk;
        info.RewardFood = this.RewardFood;
        info.RewardGem = this.RewardGem;
        info.QuestNameIds = this.QuestNameIds;
        info.QuestDesIds = this.QuestDesIds;

        // The new array takes its length from the source. An empty QuestTargetPara gives an empty
        // array, while a null one throws NullReferenceException at .Length, so every quest row
        // needs at least an empty array.
        info.QuestTargetPara = new string[this.QuestTargetPara.Length];
        for (int i = 0; i < this.QuestTargetPara.Length; i++) {
            info.QuestTargetPara[i] = this.QuestTargetPara[i];
        }

        return info;
    }
}

/// <summary>
/// Runtime quest record.
/// </summary>
public class QuestLevelInfo : DataItemInfo
{
    public string QuestType;
    public string UnlockByQuest;
    public string EventId;
    public string EventFG;
    public string EventBG;
    public int QuestLevel;
    public string QuestTarget;
    public string[] QuestTargetPara;
    public string QuestIcon;
    public int RewardCoin;
    public int RewardDiamond;
    public int RewardWood;
    public int RewardMetal;
    public int RewardSilk;
    public int RewardFood;
    public int RewardGem;
    public string QuestNameIds;
    public string QuestDesIds;
}

public class QuestList : DataListObject<QuestLevelItem>
{
    protected override string GetClassName() {
        // Reports "QuestLevelInfo" as the record type name for this list.
        return typeof(QuestLevelInfo).ToString();
    }
}
