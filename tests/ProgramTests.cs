/*
 * Feeds button names to Program.Main through redirected console input, then checks the printed
 * text and the time scale.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ProgramTests {

	static StringWriter Run(params string[] lines)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Console.SetOut(output);
		Program.Main();
		return output;
	}

	[Fact]
	public void MenuShowsAdLoadsLevelOpensStoreAndExits()
	{
		Assert.Equal("Interstitial ad\nLoaded Level Selection\nOpened https://play.google.com/store/apps/developer?id=Example+Publisher\n",
			Run("Play", "More Games", "Exit", "Play").ToString());
	}

	[Fact]
	public void VideoSavesPlayerThenReportsMissingAndFailedVideo()
	{
		// Starting at 0 lets the later check of 1 show that watching the video reset the scale.
		Time.timeScale = 0;
		StringWriter output = Run("Watch Video", "Watch Video");
		// Only the second request prints, because the stub drops a zone once it has been watched.
		Assert.Equal("Sorry: Video is not available yet!\n", output.ToString());
		Assert.Equal(1, Time.timeScale);
		AdColony.OnV4VCResult(false, "", 0);
		Assert.EndsWith("Sorry: Some Problem Occured\n", output.ToString());
	}
}
