using System;

/// <summary>
/// A row of a data table, as the engine deserializes it. GetInfo builds the runtime record the game reads.
/// </summary>
[Serializable]
public abstract class DataItem
{
	public string key;

	protected abstract DataItemInfo GetInfo ();

	/// <summary>
	/// The record of this row, for its table to register.
	/// </summary>
	public DataItemInfo ToInfo ()
	{
		return GetInfo ();
	}
}

/// <summary>
/// The base of every runtime record.
/// </summary>
public abstract class DataItemInfo
{
}
