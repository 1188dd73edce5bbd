// Stand-in for the AndroidNativeAudio plug-in (Android's sound pool), which needs an Android
// device. load gives a new id for a file, play reports the file of a loaded id and gives a stream
// id, unload and releasePool forget ids.
using System.Collections.Generic;

public static class AndroidNativeAudio
{
	static Dictionary<int, string> files = new Dictionary<int, string> ();
	static int lastId, lastStream;

	public static void makePool ()
	{
	}

	public static int load (string audioFile, bool usePersistentDataPath)
	{
		files [++lastId] = audioFile;
		return lastId;
	}

	// Gives 0, as the sound pool does, for an id that is not loaded.
	public static int play (int fileID, float leftVolume, float rightVolume, int priority, int loop, float rate)
	{
		string file;
		if (!files.TryGetValue (fileID, out file)) {
			return 0;
		}
		Events.Write ("native sound " + file);
		return ++lastStream;
	}

	public static void unload (int fileID)
	{
		files.Remove (fileID);
	}

	public static void releasePool ()
	{
		files.Clear ();
	}
}
