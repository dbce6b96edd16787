using UnityEngine;

public class HeyZapInitialize : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Starts the ad service once, when this object first starts, with no extra options.
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
    }
	
}
