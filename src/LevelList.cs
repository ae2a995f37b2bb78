/// <summary>
/// Ties LevelItem rows to the LevelInfo record type by its full name.
/// </summary>
public class LevelList : DataListObject<LevelItem>
{

    protected override string GetClassName ()
	{
		return typeof(LevelInfo).ToString ();
	}
}
