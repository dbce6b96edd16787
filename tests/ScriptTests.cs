/*
 * Sends Unity lifecycle messages to each ad script directly and checks console output or public
 * fields. The constructor clears the static collider and touch lists so nothing carries over
 * between tests. Tap sets up one rewarded video case and runs a single Update.
 */
using Heyzap;
using UnityEngine;
using Xunit;

public class ScriptTests {
	GameObject go = new();
	StringWriter console = new();

	public ScriptTests()
	{
		// Console output is captured per test so assertions see only this test's messages.
		Console.SetOut(console);
		Collider2D.all.Clear();
		Input.touches.Clear();
	}

	/// <summary>
	/// The touch y is fixed at 5, so x alone decides whether the touch lands inside the 10 by 10
	/// box; x 20 falls outside.
	/// </summary>
	ShowRewardedVideo Tap(float x, TouchPhase phase, string tag, bool adsStarted)
	{
		HeyzapAds.started = adsStarted;
		var box = go.AddComponent<Collider2D>();
		box.tag = tag;
		box.max = new(10, 10);
		Input.touches.Add(new Touch { position = new(x, 5), phase = phase });
		var video = go.AddComponent<ShowRewardedVideo>();
		video.SendMessage("Update");
		return video;
	}

	[Fact]
	public void AdsStartAndBannerShowsAtBottom()
	{
		go.AddComponent<HeyZapInitialize>().SendMessage("Start");
		go.AddComponent<ShowBanner>().SendMessage("OnEnable");
		Assert.Contains("Ads started", console.ToString());
		Assert.Contains("Banner shown at bottom", console.ToString());
	}

	[Fact]
	public void SeventhEnableShowsInterstitial()
	{
		var script = go.AddComponent<InterstitialAdd>();
		// Six enables, i from 1 to 6, must stay silent; the seventh must show the interstitial and
		// reset the counter to 0.
		for (int i = 1; i < 7; i++)
			script.SendMessage("OnEnable");
		Assert.DoesNotContain("Interstitial", console.ToString());
		script.SendMessage("OnEnable");
		Assert.Contains("Interstitial", console.ToString());
		Assert.Equal(0, script.showInterstitial);
	}

	[Fact]
	public void FrameRateFollowsTarget()
	{
		var script = go.AddComponent<TargetFrameRate>();
		script.SendMessage("Start");
		// The target changes after Start, so only the Update can apply 30.
		script.target = 30;
		script.SendMessage("Update");
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Equal(30, Application.targetFrameRate);
	}

	/// <summary>
	/// Each row changes one condition from the first row, so the video shows only when x is inside,
	/// the phase is Began, the tag is Video and ads have started.
	/// </summary>
	[Theory]
	[InlineData(5, TouchPhase.Began, "Video", true, true)]
	[InlineData(20, TouchPhase.Began, "Video", true, false)]
	[InlineData(5, TouchPhase.Moved, "Video", true, false)]
	[InlineData(5, TouchPhase.Began, "Player", true, false)]
	[InlineData(5, TouchPhase.Began, "Video", false, false)]
	public void VideoOnlyForBeganTouchOnVideoBox(float x, TouchPhase phase, string tag, bool adsStarted, bool shown)
	{
		Tap(x, phase, tag, adsStarted);
		Assert.Equal(shown, console.ToString().Contains("Rewarded video"));
	}

	[Fact]
	public async Task ClosedVideoRaisesItsCounter()
	{
		var video = Tap(5, TouchPhase.Began, "Video", true);
		// One close with true and one with false should raise each counter once.
		HZIncentivizedAd.Close(true);
		HZIncentivizedAd.Close(false);
		Assert.Equal(1, video.rewardedComplete);
		Assert.Equal(1, video.rewardedCanceledByUser);
		await Task.Delay(3000);
		Assert.Equal(0, video.rewardedCanceledByUser);
	}
}
