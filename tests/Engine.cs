using System.Collections.Generic;
using UnityEngine;
using Xunit;

// Several tests touch static state: DataManager.Instance, GameManager, the stand-in's clock and scene.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Does the engine's part for the tests: creates the table assets and the game's start, sets their
/// fields and calls Awake.
/// </summary>
static class Engine
{
	public static TList Table<TList, TItem> (params TItem[] rows) where TList : DataListObject<TItem>, new () where TItem : DataItem
	{
		TList list = ScriptableObject.CreateInstance<TList> ();
		list.dataList = new List<TItem> (rows);
		return list;
	}

	public static void Start (params DataListObject[] lists)
	{
		GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.dataLists = lists;
		manager.gameObject.SendMessage ("Awake");
	}

	public static T Get<T> (string key) where T : DataItemInfo
	{
		return DataManager.Instance.GetData<T> (DataManager.Instance.GetId<T> (key));
	}
}
