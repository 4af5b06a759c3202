// The host: does Unity's part for the three scenes. It builds the objects each scene holds, runs
// the player loop and hands on the player's taps and keys, read as commands from standard input.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	public static bool Quit;

	public static void Main()
	{
		Setup();
		Application.quitting += () => Quit = true;
		string line;
		while (!Quit && (line = Console.ReadLine()) != null) Run(line);
	}

	/// <summary>
	/// A 1080 by 1920 screen and the three scenes of this project.
	/// </summary>
	public static void Setup()
	{
		Screen.height = 1920;
		Engine.Scenes["Play1"] = () => Build(typeof(Play1Script), 20).AddComponent<Play1MoveScript>();
		Engine.Scenes["Play2"] = () => Build(typeof(Play2Script), 16);
		Engine.Scenes["Play3"] = () => Build(typeof(Play3Script), 20).AddComponent<Play3MoveScript>();
	}

	/// <summary>
	/// The objects the scripts find by name: the tiles in rows of four, 480 pixels apart from y 240
	/// up, the canvases, texts and images, and the object holding the scene's script, its sprites
	/// and its four sounds. It returns that object.
	/// </summary>
	static GameObject Build(Type script, int tiles)
	{
		Sprite[] sprites = new Sprite[6];
		string[] names = { "Black", "White", "Trans", "Blue", "Red", "Green" };
		string[] fields = { "BlackS", "WhiteS", "TranS", "BlueS", "RedS", "GreenS" };
		for (int i = 0; i < 6; i++) sprites[i] = new Sprite { name = names[i] };
		for (int i = 1; i <= tiles; i++)
			Tile("Button" + i, 135 + 270 * ((i - 1) % 4), 240 + 480 * ((i - 1) / 4)).sprite = sprites[1];
		if (tiles == 20) Tile("Button100", 540, -240);
		foreach (string name in new[] { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit" })
			new GameObject(name).AddComponent<Canvas>();
		if (script == typeof(Play2Script)) new GameObject("CanvasNen").AddComponent<Canvas>();
		foreach (string name in new[] { "TextSong", "TextDiamonds", "TextMode", "TextGO", "EasyGO", "HardGO", "ScoreGO" })
			new GameObject(name).AddComponent<Text>();
		new GameObject("ImageGO").AddComponent<Image>();
		GameObject game = new GameObject(script.Name);
		Component s = game.AddComponent(script);
		for (int i = 0; i < 6; i++) script.GetField(fields[i]).SetValue(s, sprites[i]);
		foreach (string name in new[] { "click", "finish", "fail", "best" })
			game.AddComponent<AudioSource>().name = name;
		return game;
	}

	static Image Tile(string name, float x, float y)
	{
		GameObject tile = new GameObject(name);
		tile.transform.position = new Vector3(x, y, 0);
		return tile.AddComponent<Image>();
	}

	/// <summary>
	/// Carries out one command: pref, load, click, key, wait or show.
	/// </summary>
	public static void Run(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		if (w[0] == "pref" && w.Length == 3 && (w[1] == "DaNoAds" || (w[1].StartsWith("Buy") && int.TryParse(w[1].Substring(3), out int n) && n >= 1 && n <= 19)))
			Console.WriteLine(w[1] + " is set by the app store only, and the store stays unpaid");
		else if (w[0] == "pref" && w.Length == 3 && int.TryParse(w[2], out int value)) PlayerPrefs.SetInt(w[1], value);
		else if (w[0] == "load" && w.Length == 2) Engine.LoadScene(w[1]);
		else if (w[0] == "click" && w.Length == 2)
		{
			if (!Engine.Send(w[1] + "Click")) Console.WriteLine("no " + w[1] + "Click in this scene");
		}
		else if (w[0] == "key" && w.Length == 2 && w[1] == "escape") Engine.PressKey(KeyCode.Escape);
		else if (w[0] == "wait" && w.Length == 2 && double.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
		{
			int frames = (int)Math.Round(seconds * 60);
			for (int i = 0; i < frames; i++) Engine.Frame(1f / 60);
		}
		else if (w[0] == "show") Show();
		else Console.WriteLine("commands: pref KEY VALUE, load Play1|Play2|Play3, click NAME, key escape, wait SECONDS, show");
	}

	/// <summary>
	/// Prints the rows from the top down, the texts, the enabled canvases and the round's state.
	/// </summary>
	static void Show()
	{
		GameObject game = GameObject.Find("Play1Script") ?? GameObject.Find("Play2Script") ?? GameObject.Find("Play3Script");
		if (game == null)
		{
			Console.WriteLine("no scene loaded");
			return;
		}
		int tiles = GameObject.Find("Button17") == null ? 16 : 20;
		int[] rows = new int[tiles / 4];
		for (int r = 0; r < rows.Length; r++) rows[r] = 4 * r + 1;
		Array.Sort(rows, (a, b) => Y(b).CompareTo(Y(a)));
		foreach (int g in rows)
		{
			string row = "Button" + g + "-" + (g + 3) + " y " + Y(g).ToString("0", CultureInfo.InvariantCulture) + ":";
			for (int i = g; i < g + 4; i++) row += " " + GameObject.Find("Button" + i).GetComponent<Image>().sprite.name;
			Console.WriteLine(row);
		}
		foreach (string name in new[] { "TextSong", "TextMode", "EasyGO", "ScoreGO", "TextDiamonds" })
			Console.WriteLine(name + ": " + GameObject.Find(name).GetComponent<Text>().text);
		string canvases = "canvases:";
		foreach (string name in new[] { "CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit", "CanvasNen" })
			if (GameObject.Find(name) != null && GameObject.Find(name).GetComponent<Canvas>().enabled) canvases += " " + name;
		Console.WriteLine(canvases);
		Component s = game.GetComponent<MonoBehaviour>();
		string state = "";
		foreach (string field in new[] { "CrScore", "BienChay", "BatDau", "KetThuc" })
			state += field + " " + s.GetType().GetField(field).GetValue(s) + " ";
		Console.WriteLine(state.Trim());
	}

	static float Y(int button) { return GameObject.Find("Button" + button).transform.position.y; }
}
