using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins are global state, as Unity's are, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from a fresh install: no PlayerPrefs, no loaded sounds, time at 0. Commands go
/// through the host as a player's would, and what they print is returned.
/// </summary>
public abstract class HostTest : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	protected HostTest()
	{
		Host.Setup();
		PlayerPrefs.DeleteAll();
		Time.time = 0;
		Time.timeScale = 1;
		Console.SetOut(TextWriter.Null);
		AndroidNativeAudio.releasePool();
		Console.SetOut(output);
	}

	public void Dispose() { Console.SetOut(console); }

	protected string Run(params string[] commands)
	{
		output.GetStringBuilder().Clear();
		foreach (string command in commands) Host.Run(command);
		return output.ToString();
	}

	protected static string[] Sounds(string output) { return output.Split('\n').Where(l => l.StartsWith("sound: ")).Select(l => l.Substring(7).Trim()).ToArray(); }

	protected static int Count(string output, string text) { return output.Split('\n').Count(l => l.StartsWith(text)); }

	protected static int[] Black(int from, int to) { return Enumerable.Range(from, to - from + 1).Where(i => Sprite(i) == "Black").ToArray(); }

	protected static T Script<T>() where T : MonoBehaviour { return GameObject.Find(typeof(T).Name).GetComponent<T>(); }

	protected static string Sprite(int button) { return GameObject.Find("Button" + button).GetComponent<Image>().sprite.name; }

	protected static string Text(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

	protected static bool Shown(string canvas) { return GameObject.Find(canvas).GetComponent<Canvas>().enabled; }
}
