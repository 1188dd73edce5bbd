// Part of the stand-ins in stubs/, not of any outside library: the one writer through which every
// stand-in reports what it does, one line an event. The host prints each line; tests read Lines.
using System;
using System.Collections.Generic;

public static class Events
{
	public static readonly List<string> Lines = new List<string> ();
	public static bool Print;

	public static void Write (string line)
	{
		Lines.Add (line);
		if (Print) {
			Console.WriteLine (line);
		}
	}
}
