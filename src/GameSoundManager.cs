using UnityEngine;

public class GameSoundManager : MonoBehaviour
{
	static GameSoundManager instance;

	public static GameSoundManager Instance {
		get {
			if (instance == null) {
				GameObject go = new GameObject ("GameSoundManager");
				go.AddComponent<AudioSource> ();
				instance = go.AddComponent<GameSoundManager> ();
			}
			return instance;
		}
	}

	/// <summary>
	/// Plays the named clip from the asset bundle as looping music.
	/// </summary>
	public void PlayMusic (string name)
	{
		AudioSource music = GetComponent<AudioSource> ();
		music.clip = GameManager.myLoadedAssetBundle.LoadAsset<AudioClip> (name);
		music.loop = true;
		music.Play ();
	}
}
