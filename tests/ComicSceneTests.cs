/*
 * Plays the comic scene and checks what ComicScene does: the camera size for two screen shapes,
 * the music and analytics event from Awake, and the hint on the first click. It also checks the
 * move to the tutorial, either on the second click or after about fifteen idle seconds. Play
 * rebuilds the scene for each test and resets the static state it relies on.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ComicSceneTests
{
	Camera camera;
	Text hint;
	ComicScene scene;
	StringWriter log = new StringWriter ();

	/// <summary>
	/// Loads the comic scene as the engine would: fields set, then Awake, then Start.
	/// </summary>
	void Play (int width, int height)
	{
		// Starts a GameManager with no tables, so the static asset bundle that PlayMusic reads is
		// set.
		Engine.Start ();
		Screen.SetResolution (width, height, true);
		// Loading the scene before building its objects clears calls scheduled by earlier tests
		// but keeps the ones this scene's Awake and Start schedule.
		SceneManager.LoadScene ("Comic");
		// The flag is static, so an earlier test could have left it true.
		GameManager.IsTutorialLevel = false;

		camera = new GameObject ("Main Camera").AddComponent<Camera> ();
		hint = new GameObject ("Hint").AddComponent<Text> ();
		hint.gameObject.SetActive (false);
		scene = new GameObject ("ComicScene").AddComponent<ComicScene> ();
		scene.MainCamera = camera;
		scene.HintText = hint;

		TextWriter console = Console.Out;
		// Output is captured only during Awake, where Analytics.CustomEvent writes the event to
		// the console through Debug.Log.
		Console.SetOut (log);
		try {
			scene.gameObject.SendMessage ("Awake");
		}
		finally {
			Console.SetOut (console);
		}
		scene.gameObject.SendMessage ("Start");
	}

	[Theory]
	[InlineData (1024, 768, 9.21f)]
	[InlineData (2560, 1080, 6.8f)]
	public void CameraFitsTheScreen (int width, int height, float size)
	{
		Play (width, height);
		Assert.Equal (size, camera.orthographicSize, 3);
	}

	[Fact]
	public void AwakePlaysTheMusicAndSendsTheEvent ()
	{
		Play (1920, 1080);
		AudioSource music = GameSoundManager.Instance.GetComponent<AudioSource> ();
		Assert.Equal ("grass", music.clip.name);
		Assert.True (music.loop);
		Assert.True (music.isPlaying);
		Assert.Contains (AnalyticeEvent.play_comic, log.ToString ());
	}

	[Fact]
	public void FirstClickShowsTheHintSecondGoesToTheTutorial ()
	{
		Play (1920, 1080);
		scene.onClick ();
		Assert.True (hint.gameObject.activeSelf);
		Assert.Equal ("Comic", SceneManager.GetActiveScene ().name);

		scene.onClick ();
		Assert.Equal ("Game", SceneManager.GetActiveScene ().name);
		Assert.True (GameManager.IsTutorialLevel);
	}

	[Fact]
	public void WithNoClickTheTutorialStartsAfterFifteenSeconds ()
	{
		Play (1920, 1080);
		// The clock keeps running across tests, but Invoke schedules relative to its value at
		// Start. So 14.5 seconds and then one more bracket the delay.
		Time.Advance (14.5f);
		Assert.Equal ("Comic", SceneManager.GetActiveScene ().name);

		Time.Advance (1f);
		Assert.Equal ("Game", SceneManager.GetActiveScene ().name);
		Assert.True (GameManager.IsTutorialLevel);
	}
}
