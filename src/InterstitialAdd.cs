/*
 * Counts each time this object is enabled and shows an interstitial ad on every seventh enable,
 * then restarts the count.
 */
using UnityEngine;

public class InterstitialAdd : MonoBehaviour {

    public int showInterstitial;

	// Use this for initialization
	void OnEnable ()
    {
        if(gameObject.activeSelf)
        {
            showInterstitial++;
            Check();
            print("Active!");
        }
      
    }

    void Check()
    {
        if(showInterstitial == 7)
        {
            Show();
            // Resetting after showing means the next ad needs seven more enables.
            showInterstitial = 0;
        }
    }

    void Show()
    {
        Heyzap.HZInterstitialAd.Show();
    }

}
