// One test a job, each run through Program.Main as a user runs the example.
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
	/// <summary>
	/// Run swaps the process-wide Console streams, and the scene is a static list, which is why
	/// parallel runs are turned off. Main reads one frame per input line until the text ends, so
	/// "\n\n" runs two empty frames and "" runs none.
	/// </summary>
	private static string Run(string level, string platform, string frames)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(frames));
		Console.SetOut(output);
		Program.Main(new[] { level, platform });
		return output.ToString();
	}

	[Fact]
	public void InterstitialShowsOnceGameOverAppears()
	{
		Assert.DoesNotContain("Interstitial shown", Run("2", "LinuxPlayer", "\n\n"));
		// Splitting on the text gives two pieces exactly when it occurs once, so the ad shows a
		// single time after GameOverGO appears.
		Assert.Equal(2, Run("2", "LinuxPlayer", "\nGameOverGO\n\n").Split("Interstitial shown").Length);
	}

	[Fact]
	public void BannerOpensPagesAndHides()
	{
		Assert.Contains("OpenURL http://examplestudio.example", Run("2", "LinuxPlayer", "300 20\n"));
		Assert.Contains("OpenURL http://play.google.com/", Run("2", "LinuxPlayer", "800 700\n"));
		Assert.DoesNotContain("GooglePlay", Run("2", "Android", "\n"));
		Assert.DoesNotContain("Button", Run("2", "LinuxPlayer", "GameOverGO\n"));
	}

	[Fact]
	public void MenuButtonsFollowTheScene()
	{
		Assert.Contains("Button GooglePlay (384, 624, 385, 80)", Run("0", "LinuxPlayer", "\n"));
		string android = Run("1", "Android", "1000 650\n");
		Assert.Contains("OpenURL market://search", android);
		Assert.DoesNotContain("GooglePlay", android);
		Assert.Contains("OpenURL http://play.google.com/", Run("3", "LinuxPlayer", "500 650\n"));
		// The piece count minus one is the number of "Button" occurrences, so exactly two buttons
		// are drawn in one frame of level 2.
		Assert.Equal(2, Run("2", "LinuxPlayer", "\n").Split("Button").Length - 1);
	}

	[Fact]
	public void EscapeQuits()
	{
		Assert.Contains("Quit", Run("2", "LinuxPlayer", "Escape\n"));
	}

	[Fact]
	public void AnchorsPinToTheBottomCorners()
	{
		string output = Run("2", "LinuxPlayer", "");
		// With the stub camera at the origin, these are ScreenToWorldPoint of (0, 0, 8) and (1280,
		// 0, 8). The half height is 8·tan 30° ≈ 4.618802, and the half width is 4.618802·1280/720
		// ≈ 8.211204.
		Assert.Contains("Anchor 1 (-8.211204, -4.618802, 8)", output);
		Assert.Contains("Anchor 2 (8.211204, -4.618802, 8)", output);
	}
}
