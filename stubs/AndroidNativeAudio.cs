// Stand-in for the device's sound pool plug-in (AndroidNativeAudio): it keeps the loaded file
// names by id and prints the file each play sounds. No sound files are needed.
using System;
using System.Collections.Generic;

public static class AndroidNativeAudio
{
	static readonly Dictionary<int, string> files = new Dictionary<int, string>();
	static int lastFile, lastStream;

	public static void makePool(int maxStreams) { Console.WriteLine("sound pool made for " + maxStreams + " streams"); }

	public static int load(string audioFile, bool usePersistentDataPath = false, Action<int> callback = null)
	{
		files[++lastFile] = audioFile;
		if (callback != null) callback(lastFile);
		return lastFile;
	}

	public static int play(int fileID, float leftVolume = 1, float rightVolume = -1, int priority = 1, int loop = 0, float rate = 1)
	{
		string file;
		if (!files.TryGetValue(fileID, out file))
		{
			Console.WriteLine("sound: nothing, id " + fileID + " is not loaded");
			return 0;
		}
		Console.WriteLine("sound: " + file);
		return ++lastStream;
	}

	public static void unload(int fileID) { files.Remove(fileID); }

	public static void releasePool()
	{
		Console.WriteLine("sound pool released with " + files.Count + " samples still loaded");
		files.Clear();
	}
}
