/*
 * Drives the ad scripts without a running scene: one object gets a tagged box and every script,
 * lifecycle messages run in order, one tap opens two videos that are closed, and the resulting
 * counters and frame settings are printed.
 */
using Heyzap;
using UnityEngine;

var go = new GameObject();
var box = go.AddComponent<Collider2D>();
box.tag = "Video";
// A max corner of 100,100 puts the later tap at 50,50 inside the box.
box.max = new(100, 100);
var interstitial = go.AddComponent<InterstitialAdd>();
var video = go.AddComponent<ShowRewardedVideo>();
MonoBehaviour[] scripts = [go.AddComponent<HeyZapInitialize>(), go.AddComponent<ShowBanner>(), video, go.AddComponent<TargetFrameRate>()];
// Every script gets OnEnable, then Start, then Update, so all scripts finish one stage before any
// enters the next.
foreach (var name in new[] { "OnEnable", "Start", "Update" })
	foreach (var script in scripts)
		script.SendMessage(name);
for (int i = 0; i < 7; i++)
	interstitial.SendMessage("OnEnable");

// Two taps: one video watched to its end, one closed early.
Input.touches.Add(new Touch { position = new(50, 50), phase = TouchPhase.Began });
video.SendMessage("Update");
HZIncentivizedAd.Close(true);
video.SendMessage("Update");
HZIncentivizedAd.Close(false);

Console.WriteLine($"Frame rate {Application.targetFrameRate}, vSync {QualitySettings.vSyncCount}, complete {video.rewardedComplete}, cancelled {video.rewardedCanceledByUser}");
// Three seconds is the delay after which the tests expect the cancelled count back at 0.
await Task.Delay(3000);
Console.WriteLine($"Cancelled after 2 s: {video.rewardedCanceledByUser}");
