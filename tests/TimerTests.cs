/*
 * Runs Program.Main in-process with standard output captured. Lines without spaces are read as
 * logs, and lines with spaces as draws of name, x, y, width and height.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class TimerTests
{
	[Fact]
	public void CountsDownWholeSecondsToZero()
	{
		// The 13 logs match Main's 13 frames for totalTime 3.
		Assert.Equal(new[] { "3", "3", "3", "2", "2", "2", "2", "1", "1", "1", "1", "0", "0" }, Logs("3"));
		Assert.Equal(new[] { "1:00", "1:00", "1:00", "59" }, Logs("60").Take(4));
		// A negative totalTime still gives one frame because Main's loop is a do-while.
		Assert.Equal(new[] { "0" }, Logs("-5"));
	}

	[Fact]
	public void DrawsDigitsInLayoutForTimeLeft()
	{
		Assert.Equal(new[] { "7" }, LeftToRight("7"));
		Assert.Equal(new[] { "4", "5" }, LeftToRight("45"));
		Assert.Equal(new[] { "2", ":", "0", "5" }, LeftToRight("125"));
		Assert.Equal(new[] { "1", "2", ":", "3", "4" }, LeftToRight("754"));
	}

	[Fact]
	public void SizesDigitsForScreen()
	{
		Assert.Equal("7 800 100 100 150", FirstFrame("7").Single());
		Assert.Equal("7 1600 200 200 300", FirstFrame("7", "2000", "600", "100").Single());
		Assert.Equal(FirstFrame("7", "1000", "600", "96"), FirstFrame("7", "1000", "600", "0"));
	}

	private static string[] Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	private static string[] Logs(params string[] args)
	{
		return Run(args).Where(line => !line.Contains(' ')).ToArray();
	}

	private static string[] FirstFrame(params string[] args)
	{
		// Skips the output's first line, then keeps the draw lines that follow, up to the next
		// line without a space.
		return Run(args).Skip(1).TakeWhile(line => line.Contains(' ')).ToArray();
	}

	private static string[] LeftToRight(params string[] args)
	{
		// Sorts by the x field so that the glyph names read from left to right.
		return FirstFrame(args).OrderBy(draw => float.Parse(draw.Split(' ')[1])).Select(draw => draw.Split(' ')[0]).ToArray();
	}
}
