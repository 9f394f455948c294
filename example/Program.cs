// The start: does the engine's part.
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// This is twice the 1280 reference width but 1.5 times the 720 height, so Menu.SetMatrix
		// scales by 1.5 and leaves 2560 − 1920 = 640 spare pixels for alignment.
		Screen.width = 2560;
		Screen.height = 1080;
		GameObject splash = new("Splash");
		splash.AddComponent<SplashLogo>().Logo = new() { name = "logo" };
		SplashLoading loading = splash.AddComponent<SplashLoading>();
		loading.SceneToLoad = "Menu";
		loading.Delay = 1;
		// Start runs on every MonoBehaviour of the splash object and its children, then one OnGUI
		// frame draws.
		splash.BroadcastMessage("Start");
		splash.BroadcastMessage("OnGUI");

		GameObject menu = MenuScene();
		// There are three frames: no click, then the sound toggle's rect, then the more-games
		// rect; the stub GUI counts a click only on an exact rect match.
		foreach (Rect? click in new Rect?[] { null, new(0, 300, 200, 60), new(1080, 620, 200, 100) })
		{
			GUI.click = click;
			menu.BroadcastMessage("OnGUI");
		}
	}

	public static GameObject MenuScene()
	{
		GameObject menu = new("Menu");
		menu.AddComponent<Menu>().MenuStyle = new() { Accent = new(1, 0.5f, 0), TitleSize = 40, TitleColor = new(1, 1, 0) };
		menu.AddComponent<SoundManager>().Click = menu.AddComponent<AudioSource>();
		MenuScreen screen = new GameObject("Screen", menu.transform).AddComponent<MenuScreen>();
		new GameObject("Options", screen.transform).AddComponent<MenuText>().Position = new(440, 0, 400, 80);
		OptionsSoundToggle sound = new GameObject("Sound", screen.transform).AddComponent<OptionsSoundToggle>();
		sound.Position = new(0, 300, 200, 60);
		sound.Text = "Sound";
		MoreGamesImageMenu more = new GameObject("More games", screen.transform).AddComponent<MoreGamesImageMenu>();
		more.Position = new(1080, 620, 200, 100);
		more.Alignment = MenuAlignment.BottomRight;
		more.CustomBackground = new() { name = "more games" };
		more.Url = "https://example.com/more-games";
		// Awake runs before Start, as in Unity, so SoundManager.Instance is set first.
		menu.BroadcastMessage("Awake");
		menu.BroadcastMessage("Start");
		screen.Show();
		return menu;
	}
}
