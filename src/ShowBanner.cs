/*
 * Shows a banner ad anchored to the bottom of the screen each time this object is enabled.
 */
using UnityEngine;

public class ShowBanner : MonoBehaviour {
	// Use this for initialization
	void OnEnable () {
        Heyzap.HZBannerAd.ShowWithOptions( new Heyzap.HZBannerShowOptions
        {
            Position = Heyzap.HZBannerShowOptions.POSITION_BOTTOM
        });
    }
	
}
