// The start: plays the game from scene 0, one command a line from standard input (see README.md).
using System;

public static class Program
{
	public static void Main ()
	{
		Console.Error.WriteLine ("Hunting game: click NAME, key Escape, wait SECONDS, aim NAME[/Head], walk X Z SECONDS, show");
		Host host = new Host ();
		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			string output = host.Do (line);
			if (output.Length > 0)
				Console.WriteLine (output);
			if (host.Quit)
			{
				Console.WriteLine ("quit");
				return;
			}
		}
	}
}
