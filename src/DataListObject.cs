using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A table asset of any row type, so that one array can hold every table.
/// </summary>
public abstract class DataListObject : ScriptableObject
{
	public abstract void Load ();
}

/// <summary>
/// A table asset: its rows as the engine serializes them.
/// </summary>
public abstract class DataListObject<T> : DataListObject where T : DataItem
{
	public List<T> dataList = new List<T> ();

	protected abstract string GetClassName ();

	/// <summary>
	/// Registers every row's record in DataManager under GetClassName (): a row's id is its position
	/// in the table, its key the row's key. Loading the table again replaces its records.
	/// </summary>
	public override void Load ()
	{
		DataManager.Instance.SetData (GetClassName (), dataList.ConvertAll (item => item.key), dataList.ConvertAll (item => item.ToInfo ()));
	}
}
