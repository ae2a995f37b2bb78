using System.Collections.Generic;

/// <summary>
/// Holds the records of every loaded table, by the name of their type.
/// </summary>
public class DataManager
{
	static DataManager instance;

	Dictionary<string, List<DataItemInfo>> datas = new Dictionary<string, List<DataItemInfo>> ();
	Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>> ();

	public static DataManager Instance {
		get {
			if (instance == null) {
				instance = new DataManager ();
			}
			return instance;
		}
	}

	public void SetData (string className, List<string> keys, List<DataItemInfo> infos)
	{
		Dictionary<string, int> table = new Dictionary<string, int> ();
		for (int i = 0; i < keys.Count; ++i) {
			table [keys [i]] = i;
		}
		ids [className] = table;
		datas [className] = infos;
	}

	/// <summary>
	/// The id of the T record with this key; a key or table that isn't loaded throws KeyNotFoundException.
	/// </summary>
	public int GetId<T> (string key) where T : DataItemInfo
	{
		return ids [typeof(T).ToString ()] [key];
	}

	public T GetData<T> (int id) where T : DataItemInfo
	{
		return (T)datas [typeof(T).ToString ()] [id];
	}
}
