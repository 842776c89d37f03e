/*
 * Drives one Timer from the command line: optional arguments set the screen's width, height and
 * dpi (defaulting to 1000, 600 and 100), each digit and the colon get a blank 60 by 90 texture
 * named after its glyph, and the first argument gives totalTime. After Start, Update and then
 * OnGUI run once per 0.25 s step.
 */
using System.Globalization;
using UnityEngine;

// Plays Unity's part for one Timer: arguments are totalTime, then the screen's width, height and dpi.
public static class Program
{
	public static void Main(string[] args)
	{
		Screen.width = args.Length > 1 ? int.Parse(args[1]) : 1000;
		Screen.height = args.Length > 2 ? int.Parse(args[2]) : 600;
		// The invariant culture makes a dpi such as "2.5" parse with a dot whatever the machine's
		// locale.
		Screen.dpi = args.Length > 3 ? float.Parse(args[3], CultureInfo.InvariantCulture) : 100;
		Timer timer = new Timer();
		timer.zero = Blank("0");
		timer.one = Blank("1");
		timer.two = Blank("2");
		timer.three = Blank("3");
		timer.four = Blank("4");
		timer.five = Blank("5");
		timer.six = Blank("6");
		timer.seven = Blank("7");
		timer.eight = Blank("8");
		timer.nine = Blank("9");
		timer.colon = Blank(":");
		timer.totalTime = int.Parse(args[0]);
		timer.Start();
		float left = timer.totalTime;
		// The do-while runs at least once and stops after left drops to -0.25, so totalTime 3
		// gives 13 frames.
		do
		{
			Time.deltaTime = 0.25f;
			timer.Update();
			timer.OnGUI();
			left -= Time.deltaTime;
		}
		while (left > -Time.deltaTime);
	}

	private static Texture Blank(string name)
	{
		return new Texture { name = name, width = 60, height = 90 };
	}
}
