public class ObjectGroupInfo : DataItemInfo
{

    public Group group;

    public ObjectGroupType objectGroupType;

    /// <summary>
    /// Every id in group is looked up as an ExitInfo, so only a group holding ExitInfo ids works
    /// here.
    /// </summary>
    public ExitInfo GetExitInfo()
	{
		int pickId = group.RandomPick ();
		return DataManager.Instance.GetData<ExitInfo> (pickId);
	}
}

/// <summary>
/// The kind of objects a group holds, which decides the table its keys are looked up in.
/// </summary>
public enum ObjectGroupType
{
    Enemy,
    Interaction,
    Props,
    Res,
    Shrine,
    Trap,
    Exit
}
