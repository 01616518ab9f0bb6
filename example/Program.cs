// The host: loads a level (default 1), then reads the player's commands from standard input, one a
// line, until its end. What the screen and speakers would show is printed.
using System;
using System.Globalization;
using UnityEngine;

Engine.Play(args.Length > 0 ? int.Parse(args[0]) : 1);
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0 || words[0].StartsWith("#"))
	{
		continue;
	}
	switch (words[0])
	{
		case "wait":
			Engine.Run(Number(words[1]));
			break;
		case "tap":
			Engine.Tap(words[1]);
			break;
		case "drag":
			Engine.Drag(words[1], Number(words[2]), Number(words[3]));
			break;
		case "show":
			Engine.Show(words[1]);
			break;
		default:
			Console.WriteLine("unknown command: " + line);
			break;
	}
}

static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
