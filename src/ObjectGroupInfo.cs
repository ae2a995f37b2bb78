public class ObjectGroupInfo : DataItemInfo
{

    public Group group;

    public ObjectGroupType objectGroupType;

    public ExitInfo GetExitInfo()
	{
		int pickId = group.RandomPick ();
		return DataManager.Instance.GetData<ExitInfo> (pickId);
	}
}
