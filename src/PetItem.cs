/*
 * Defines the serialized pet row and its runtime PetInfo. GetInfo copies every stat, growth and
 * experience field, then calls Ini so the record's LevelExp array is built from the five per-level
 * thresholds. PetList links the rows to the PetInfo type name.
 */
using System;

[Serializable]
public class PetItem : DataItem
{
    public string PetId;
    public string PetImage;
    public string NameIds;
    public string DesIds;
    public string Relic;
    public int BaseHp;
    public int BaseEP;
    public int BaseAtk;
    public int BaseDef;
    public int BaseMagicDef;
    public int UpHpInc;
    public int UpEpInc;
    public int UpAtkInc;
    public int UpDefInc;
    public int UpMDefInc;
    public int MaxStar;
    public int Lv0Exp;
    public int Lv1Exp;
    public int Lv2Exp;
    public int Lv3Exp;
    public int Lv4Exp;

    /// <summary>
    /// Copies all twenty-one fields, then initialises the derived array before returning the
    /// record.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        PetInfo info = new PetInfo();
        info.PetId = this.PetId;
        info.PetImage = this.PetImage;
        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.Relic = this.Relic;
        info.BaseHp = this.BaseHp;
        info.BaseEP = this.BaseEP;
        info.BaseAtk = this.BaseAtk;
        info.BaseDef = this.BaseDef;
        info.BaseMagicDef = this.BaseMagicDef;
        info.UpHpInc = this.UpHpInc;
        info.UpEpInc = this.UpEpInc;
        info.UpAtkInc = this.UpAtkInc;
        info.UpDefInc = this.UpDefInc;
        info.UpMDefInc = this.UpMDefInc;
        info.MaxStar = this.MaxStar;
        info.Lv0Exp = this.Lv0Exp;
        info.Lv1Exp = this.Lv1Exp;
        info.Lv2Exp = this.Lv2Exp;
        info.Lv3Exp = this.Lv3Exp;
        info.Lv4Exp = this.Lv4Exp;

        // This call must come after the Lv0Exp through Lv4Exp assignments, because Ini reads them.
        // Called earlier, it would store five zeros.
        info.Ini();
        return info;
    }
}

/// <summary>
/// Runtime pet record.
/// </summary>
public class PetInfo : DataItemInfo
{
    public string PetId;
    public string PetImage;
    public string NameIds;
    public string DesIds;
    public string Relic;
    public int BaseHp;
    public int BaseEP;
    public int BaseAtk;
    public int BaseDef;
    public int BaseMagicDef;
    public int UpHpInc;
    public int UpEpInc;
    public int UpAtkInc;
    public int UpDefInc;
    public int UpMDefInc;
    public int MaxStar;
    public int Lv0Exp;
    public int Lv1Exp;
    public int Lv2Exp;
    public int Lv3Exp;
    public int Lv4Exp;

    /// <summary>
    /// The experience thresholds Lv0Exp..Lv4Exp, indexed by level. Set by Ini.
    /// </summary>
    public int[] LevelExp;

    public void Ini() {
        // The ints are copied by value, so LevelExp[2] holds Lv2Exp as it was at this call. A
        // later change to Lv2Exp does not show up until Ini runs again. Valid indexes are 0 to 4,
        // and index 5 throws.
        this.LevelExp = new int[] { this.Lv0Exp, this.Lv1Exp, this.Lv2Exp, this.Lv3Exp, this.Lv4Exp };
    }
}

public class PetList : DataListObject<PetItem>
{
    protected override string GetClassName() {
        return typeof(PetInfo).ToString();
    }
}
