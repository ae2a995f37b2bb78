/*
 * Runs the comic intro: on wake it sizes the camera, starts music, spawns the comic prefab from
 * the loaded asset bundle and sends an analytics event, then opens the tutorial level after
 * fifteen seconds or on a second tap.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ComicScene : MonoBehaviour {

	public Camera MainCamera;
	public Text HintText;
	// Use this for initialization
	void Awake () {
		// The size grows with the height-to-width ratio: 1080 high by 1920 wide gives about 6.9,
		// with 6.8 as the floor.
		MainCamera.orthographicSize = (Screen.height * 12.28f) / Screen.width;	
		if (MainCamera.orthographicSize < 6.8f) {
			MainCamera.orthographicSize = 6.8f;
		}
	
		GameSoundManager.Instance.PlayMusic ("grass");
		GameObject comicPrefab = GameManager.myLoadedAssetBundle.LoadAsset<GameObject> ("comic_scene");
		Instantiate (comicPrefab);

		AnalyticeManager.SendEvent (AnalyticeEvent.play_comic);
	}

	void Start() {
		Invoke("GotoTutorial", 15f);
	}

	public void GotoTutorial() {
	    GameManager.IsTutorialLevel = true;
	    SceneManager.LoadScene("Game");
	}

	/// <summary>
	/// The first tap only reveals the hint text; a tap while it is showing starts the tutorial.
	/// </summary>
	public void onClick() {
		if (HintText.gameObject.activeSelf) {
			GotoTutorial ();
		}
		else {
			HintText.gameObject.SetActive (true);
		}
	}
}
