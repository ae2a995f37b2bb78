using System.IO;
using UnityEngine;

/// <summary>
/// The game's start in its first scene: loads the asset bundle, then the data tables.
/// </summary>
public class GameManager : MonoBehaviour
{
	public static AssetBundle myLoadedAssetBundle;

	public static bool IsTutorialLevel;

	/// <summary>
	/// The table assets in the order the designer lists them: a table whose rows look others up comes after them.
	/// </summary>
	public DataListObject[] dataLists;

	void Awake ()
	{
		myLoadedAssetBundle = AssetBundle.LoadFromFile (Path.Combine (Application.streamingAssetsPath, "game"));
		foreach (DataListObject list in dataLists) {
			list.Load ();
		}
	}
}
