// Stand-in for the Heyzap ads SDK: no network; each ad it shows is one line on the console.
namespace Heyzap;

public static class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;
	public static bool started;

	public static void Start(string publisherId, int flags)
	{
		started = true;
		Console.WriteLine("Ads started for " + publisherId);
	}
}

public static class HZInterstitialAd {
	public static void Show() => Console.WriteLine("Interstitial shown");
}

public class HZBannerShowOptions {
	public const string POSITION_BOTTOM = "bottom";
	public string Position;
}

public static class HZBannerAd {
	public static void ShowWithOptions(HZBannerShowOptions options) => Console.WriteLine("Banner shown at " + options.Position);
}

public static class HZIncentivizedAd {
	public delegate void AdDisplayListener(string adState, string adTag);
	static AdDisplayListener listener;

	public static void SetDisplayListener(AdDisplayListener l) => listener = l;
	public static bool IsAvailable() => HeyzapAds.started;
	public static void Show() => Console.WriteLine("Rewarded video shown");

	// The viewer closes the video, watched to its end or not.
	public static void Close(bool watchedToEnd) => listener?.Invoke(watchedToEnd ? "incentivized_result_complete" : "incentivized_result_incomplete", "");
}
