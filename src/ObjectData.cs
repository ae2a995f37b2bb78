/*
 * Defines serializable data rows for seven object kinds (exit, group, interaction, prop, resource,
 * shrine, trap) and how each row becomes a runtime record. Each *Item class holds the editable
 * fields and overrides GetInfo to build its matching *Info object. GetInfo copies scalar fields
 * directly and allocates new arrays for array fields, so a record does not share those arrays with
 * its row. Each *List class derives from DataListObject over its item type and reports, through
 * GetClassName, the type name of the record its items produce. ObjectGroupItem is the one
 * converter that branches: its group type picks the record type handed to
 * Group.GetGroupFromStrIntPairArray.
 */
using System;

#region Exit
/// <summary>
/// Exit row. Every field is a string or a bool, so GetInfo moves values across one to one without
/// parsing or converting anything.
/// </summary>
[Serializable]
public class ObjectExitItem : DataItem
{
    public string prefab;
    public string PortalPrefab;
    public string DoorType;

    public string Condition;

    /// <summary>
    /// 设自己是A，去向B。| normally / lock / BtoA_bone:3_ EP
    /// </summary>
    public string ConditionPara;
    public string NameIds;
    public string DesIds;
    public string HintIds;

    /// <summary>
    /// 离场前一刻播。有自己的才播
    /// </summary>
    public string LeaveIds;

    /// <summary>
    /// 在此生成时播
    /// </summary>
    public string BornSound;
    public string InteractSound;
    public bool UseInteract;

    /// <summary>
    /// All twelve fields go into the record through one object initializer. Strings are immutable,
    /// so later edits to the record cannot change the row through these fields.
    /// </summary>
    protected override DataItemInfo GetInfo() {
        return new ExitInfo {
            prefab = this.prefab,
            BornSound = this.BornSound,
            InteractSound = this.InteractSound,
            PortalPrefab = this.PortalPrefab,
            DoorType = this.DoorType,
            Condition = this.Condition,
            ConditionPara = this.ConditionPara,
            HintIds = this.HintIds,
            LeaveIds = this.LeaveIds,
            NameIds = this.NameIds,
            DesIds = this.DesIds,
            UseInteract = this.UseInteract
        };
    }
}

/// <summary>
/// Runtime exit record.
/// </summary>
public class ExitInfo : DataItemInfo
{
    /// <summary>
    /// This field set matches ObjectExitItem exactly. A field added to one class also needs a field
    /// here and a line in GetInfo, or its value never reaches the runtime record.
    /// </summary>
    public string prefab;
    public string PortalPrefab;
    public string DoorType;
    public string Condition;
    public string ConditionPara;
    public string NameIds;
    public string DesIds;
    public string HintIds;
    public string LeaveIds;
    public string BornSound;
    public string InteractSound;
    public bool UseInteract;
}

public class ObjectExitList : DataListObject<ObjectExitItem>
{
    protected override string GetClassName()
    {
        // typeof(...).ToString() returns the type's full name. ExitInfo is declared with no
        // namespace here, so the result is just "ExitInfo", and renaming the class changes the
        // string.
        return typeof(ExitInfo).ToString();
    }
}
#endregion

#region Group
/// <summary>
/// Group row: a group type plus a list of key/count pairs. The type decides which record type the
/// pairs are resolved against.
/// </summary>
[Serializable]
public class ObjectGroupItem : DataItem
{
    public ObjectGroupType objGroupType;
    public StrIntPair[] objectlist;

    /// <summary>
    /// Stores the group type on the record first, then lets that value choose the generic argument
    /// for building info.group.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        ObjectGroupInfo info = new ObjectGroupInfo();
        info.objectGroupType = objGroupType;
        // The chain tests seven values: Enemy, Interaction, Props, Res, Shrine, Trap and Exit. Any
        // other ObjectGroupType value matches no branch, leaves info.group unassigned, and returns
        // a record that carries only its type.
        if (info.objectGroupType == ObjectGroupType.Enemy)
        {
            // Example: objGroupType = Enemy calls the builder with EnemyInfo, and Trap would call
            // it with TrapInfo. In every branch objectlist is passed as is rather than copied
            // here.
            info.group = Group.GetGroupFromStrIntPairArray<EnemyInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Interaction)
        {
            info.group = Group.GetGroupFromStrIntPairArray<InteractionInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Props)
        {
            info.group = Group.GetGroupFromStrIntPairArray<PropInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Res)
        {
            info.group = Group.GetGroupFromStrIntPairArray<ResInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Shrine)
        {
            info.group = Group.GetGroupFromStrIntPairArray<ShrineInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Trap)
        {
            info.group = Group.GetGroupFromStrIntPairArray<TrapInfo>(this.objectlist);
        }
        else if (info.objectGroupType == ObjectGroupType.Exit)
        {
            info.group = Group.GetGroupFromStrIntPairArray<ExitInfo>(this.objectlist);
        }
        return info;
    }
}


public class ObjectGroupList : DataListObject<ObjectGroupItem>
{
    protected override string GetClassName()
    {
        return typeof(ObjectGroupInfo).ToString();
    }
}
#endregion

#region Interaction
/// <summary>
/// Interaction row. GetInfo renames the key to name and deep-copies both parameter arrays.
/// </summary>
[Serializable]
public class ObjectInteractionItem : DataItem
{
    public string prefab;

    /// <summary>
    /// 生成时播
    /// </summary>
    public string BornSound;
    public string InteractSound;
    public string target;
    public string[] targetPara;
    public string successAction;
    public string[] successActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;

    /// <summary>
    /// Scalars are copied first, then targetPara and successActionPara are rebuilt as new arrays.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        InteractionInfo info = new InteractionInfo();
        // The row's key is stored in the record's name field. Resource and shrine rows do the
        // same, while prop and trap rows keep it as key.
        info.name = this.key;
        info.prefab = this.prefab;
        info.BornSound = this.BornSound;
        info.InteractSound = this.InteractSound;
        info.target = this.target;
        info.successAction = this.successAction;

        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.UseInteract = UseInteract;

        // The new array has the same length as the source and receives each element in turn. An
        // empty source gives an empty array, but a null source throws NullReferenceException at
        // .Length, so both arrays must be non-null before GetInfo runs.
        info.targetPara = new string[this.targetPara.Length];
        for (int i = 0; i < this.targetPara.Length; i++)
        {
            info.targetPara[i] = this.targetPara[i];
        }

        // Same copy rule as targetPara: replacing an element on the record leaves the row's array
        // untouched.
        info.successActionPara = new string[this.successActionPara.Length];
        for (int i = 0; i < this.successActionPara.Length; i++)
        {
            info.successActionPara[i] = this.successActionPara[i];
        }


        return info;
    }
}

/// <summary>
/// Runtime interactive object record.
/// </summary>
public class InteractionInfo : DataItemInfo
{
    /// <summary>
    /// Filled from the row's key, not from a name field on the row.
    /// </summary>
    public string name;
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public string target;
    public string[] targetPara;
    public string successAction;
    public string[] successActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;
}

public class ObjectInteractionList : DataListObject<ObjectInteractionItem>
{
    protected override string GetClassName()
    {
        return typeof(InteractionInfo).ToString();
    }
}
#endregion

#region Prop
/// <summary>
/// Prop row with two action slots, each with its own parameter array, plus an epCost.
/// </summary>
[Serializable]
public class ObjectPropItem : DataItem
{
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string action;
    public string[] actionPara;
    public string action2;
    public string[] action2Para;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;

    protected override DataItemInfo GetInfo()
    {
        PropInfo info = new PropInfo();
        // Unlike the interaction, resource and shrine converters, this one keeps the identifier as
        // key instead of moving it to name.
        info.key = this.key;
        info.prefab = this.prefab;
        info.BornSound = this.BornSound;
        info.InteractSound = this.InteractSound;
        info.epCost = this.epCost;
        info.action = this.action;
        info.action2 = this.action2;
        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.UseInteract = this.UseInteract;

        // Both actionPara and action2Para must be non-null. Each becomes a new array of equal
        // length, so a zero-length array is fine and gives an empty copy.
        info.actionPara = new string[this.actionPara.Length];
        for (int i = 0; i < this.actionPara.Length; i++)
        {
            info.actionPara[i] = this.actionPara[i];
        }

        info.action2Para = new string[this.action2Para.Length];
        for (int i = 0; i < this.action2Para.Length; i++)
        {
            info.action2Para[i] = this.action2Para[i];
        }

        return info;
    }
}

/// <summary>
/// Runtime prop record.
/// </summary>
public class PropInfo : DataItemInfo
{
    public string key;
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string action;
    public string[] actionPara;
    public string action2;
    public string[] action2Para;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;
}

public class ObjectPropList : DataListObject<ObjectPropItem>
{
    protected override string GetClassName()
    {
        return typeof(PropInfo).ToString();
    }
}
#endregion

#region res
/// <summary>
/// Resource row: needed items as key/count pairs, a difficulty, and separate success and fail
/// actions.
/// </summary>
[Serializable]
public class ObjectResItem : DataItem
{
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string type;
    public StrIntPair[] needItemList;
    public int difficulty;
    public string succAction;
    public string[] succActionPara;
    public string failAction;
    public string[] failActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;

    /// <summary>
    /// Copies the scalars, then builds three fresh arrays: needItemList, succActionPara and
    /// failActionPara. A null in any of the three throws at its .Length.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        ResInfo info = new ResInfo();
        info.name = this.key;
        info.prefab = this.prefab;
        info.BornSound = this.BornSound;
        info.InteractSound = this.InteractSound;
        info.epCost = this.epCost;
        info.type = this.type;
        info.difficulty = this.difficulty;
        info.succAction = this.succAction;
        info.failAction = this.failAction;
        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.UseInteract = UseInteract;

        // Each pair is rebuilt from its key and val rather than copied by reference. For example,
        // a row list holding ("a", 3) gives a new one-entry array with its own ("a", 3) that can
        // be changed without touching the row.
        info.needItemList = new StrIntPair[this.needItemList.Length];
        for (int i = 0; i < this.needItemList.Length; i++)
        {
            info.needItemList[i] = new StrIntPair(this.needItemList[i].key, this.needItemList[i].val);
        }

        info.succActionPara = new string[this.succActionPara.Length];
        for (int i = 0; i < this.succActionPara.Length; i++)
        {
            info.succActionPara[i] = this.succActionPara[i];
        }

        // failActionPara is copied the same way as succActionPara just above.
        info.failActionPara = new string[this.failActionPara.Length];
        for (int i = 0; i < this.failActionPara.Length; i++)
        {
            info.failActionPara[i] = this.failActionPara[i];
        }

        return info;
    }
}

/// <summary>
/// Runtime resource node record.
/// </summary>
public class ResInfo : DataItemInfo
{
    public string name;
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string type;
    /// <summary>
    /// Holds new pairs built in GetInfo, so it is separate from the row's needItemList.
    /// </summary>
    public StrIntPair[] needItemList;
    public int difficulty;
    public string succAction;
    public string[] succActionPara;
    public string failAction;
    public string[] failActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;
}

public class ObjectResList : DataListObject<ObjectResItem>
{
    protected override string GetClassName()
    {
        return typeof(ResInfo).ToString();
    }
}
#endregion

#region Shrine
/// <summary>
/// Shrine row: a tribute item, a success-rate pair, and success and fail actions with parameter
/// arrays.
/// </summary>
[Serializable]
public class ObjectShrineItem : DataItem
{
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string tributeItem;

    /// <summary>
    /// 基础成功率
    /// </summary>
    public float baseRate;

    /// <summary>
    /// 每个元素三角的增幅
    /// </summary>
    public float ratePerItem;

    public string succAction;
    public string[] succActionPara;
    public string failAction;
    public string[] failActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;

    /// <summary>
    /// Copies both rate floats unchanged; no success chance is computed at this stage. Both
    /// parameter arrays are then rebuilt and must be non-null.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        ShrineInfo info = new ShrineInfo();
        info.name = this.key;
        info.prefab = this.prefab;
        info.BornSound = this.BornSound;
        info.InteractSound = this.InteractSound;
        info.epCost = this.epCost;
        info.tributeItem = this.tributeItem;
        // baseRate and ratePerItem are passed through as floats with no clamping, so values below
        // 0 or above 1 reach the record unchanged.
        info.baseRate = this.baseRate;
        info.ratePerItem = this.ratePerItem;
        info.succAction = this.succAction;
        info.failAction = this.failAction;
        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.UseInteract = UseInteract;

        info.succActionPara = new string[this.succActionPara.Length];
        for (int i = 0; i < this.succActionPara.Length; i++)
        {
            info.succActionPara[i] = this.succActionPara[i];
        }

        info.failActionPara = new string[this.failActionPara.Length];
        for (int i = 0; i < this.failActionPara.Length; i++)
        {
            info.failActionPara[i] = this.failActionPara[i];
        }

        return info;
    }
}

/// <summary>
/// Runtime shrine record.
/// </summary>
public class ShrineInfo : DataItemInfo
{
    public string name;
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string tributeItem;
    public float baseRate;
    public float ratePerItem;
    public string succAction;
    public string[] succActionPara;
    public string failAction;
    public string[] failActionPara;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;
}

public class ObjectShrineList : DataListObject<ObjectShrineItem>
{
    protected override string GetClassName()
    {
        return typeof(ShrineInfo).ToString();
    }
}
#endregion

#region Trap
/// <summary>
/// Trap row with two success and two fail action slots, each slot paired with its own parameter
/// array.
/// </summary>
[Serializable]
public class ObjectTrapItem : DataItem
{
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string ConditionType;
    /// <summary>
    /// Both difficulty values are integers that are only copied here; no per-level difficulty is
    /// worked out in this file.
    /// </summary>
    public int DifficultyBase;
    public int DifficultyPerLevel;
    public string SuccessAction;
    public string[] SuccessActionPara;
    public string SuccessAction2;
    public string[] SuccessActionPara2;
    public string FailAction;
    public string[] FailActionPara;
    public string FailAction2;
    public string[] FailActionPara2;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;

    /// <summary>
    /// Copies the scalars, then rebuilds four parameter arrays in a fixed order; any null among
    /// them throws before the record is returned.
    /// </summary>
    protected override DataItemInfo GetInfo()
    {
        TrapInfo info = new TrapInfo();
        info.key = this.key;
        info.prefab = this.prefab;
        info.BornSound = this.BornSound;
        info.InteractSound = this.InteractSound;
        info.epCost = this.epCost;
        info.ConditionType = this.ConditionType;
        info.DifficultyBase = this.DifficultyBase;
        info.DifficultyPerLevel = this.DifficultyPerLevel;
        info.SuccessAction = this.SuccessAction;
        info.SuccessAction2 = this.SuccessAction2;
        info.FailAction = this.FailAction;
        info.FailAction2 = this.FailAction2;
        info.NameIds = this.NameIds;
        info.DesIds = this.DesIds;
        info.UseInteract = this.UseInteract;

        // Each of the four arrays gets a new array of its own source length, so SuccessActionPara
        // and SuccessActionPara2 may differ in size.
        info.SuccessActionPara = new string[this.SuccessActionPara.Length];
        for (int i = 0; i < this.SuccessActionPara.Length; i++)
        {
            info.SuccessActionPara[i] = this.SuccessActionPara[i];
        }

        info.SuccessActionPara2 = new string[this.SuccessActionPara2.Length];
        for (int i = 0; i < this.SuccessActionPara2.Length; i++)
        {
            info.SuccessActionPara2[i] = this.SuccessActionPara2[i];
        }

        info.FailActionPara = new string[this.FailActionPara.Length];
        for (int i = 0; i < this.FailActionPara.Length; i++)
        {
            info.FailActionPara[i] = this.FailActionPara[i];
        }

        info.FailActionPara2 = new string[this.FailActionPara2.Length];
        for (int i = 0; i < this.FailActionPara2.Length; i++)
        {
            info.FailActionPara2[i] = this.FailActionPara2[i];
        }

        return info;
    }
}

/// <summary>
/// Runtime trap record.
/// </summary>
public class TrapInfo : DataItemInfo
{
    public string key;
    public string prefab;
    public string BornSound;
    public string InteractSound;
    public int epCost;
    public string ConditionType;
    public int DifficultyBase;
    public int DifficultyPerLevel;
    public string SuccessAction;
    public string[] SuccessActionPara;
    public string SuccessAction2;
    public string[] SuccessActionPara2;
    public string FailAction;
    public string[] FailActionPara;
    public string FailAction2;
    public string[] FailActionPara2;
    public string NameIds;
    public string DesIds;
    public bool UseInteract;
}

public class ObjectTrapList : DataListObject<ObjectTrapItem>
{
    protected override string GetClassName()
    {
        // Reports "TrapInfo", the full name of the record type built by ObjectTrapItem.GetInfo.
        return typeof(TrapInfo).ToString();
    }
}

#endregion
