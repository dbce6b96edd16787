/*
 * Shows a rewarded video when a touch begins on a 2D collider tagged "Video" and an ad is
 * available, then tallies the outcomes the ad listener reports. Completed views raise
 * rewardedComplete, while incomplete ones raise rewardedCanceledByUser, which a coroutine puts
 * back to zero two seconds later.
 */
using UnityEngine;
using System.Collections;
public class ShowRewardedVideo : MonoBehaviour {

    public int rewardedComplete;
    public int rewardedCanceledByUser;
    void Start()
    {
    }

    void Update()
     {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // A zero direction makes the raycast test only the touched world point.
                RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
                if (hit.collider && hit.collider.tag == "Video")
                {
                    showRewarded();
                }
            }
        }
        Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag) {
            // The outcome arrives as a state string, and states other than these two are ignored.
            if (adState.Equals("incentivized_result_complete"))
            {
                rewardPlayer();
            }
            if (adState.Equals("incentivized_result_incomplete"))
            {
                StartCoroutine(noReward());
            }


        };
        Heyzap.HZIncentivizedAd.SetDisplayListener(listener);
    }

    void showRewarded()
    {
        //show the incentive only if one is available
        if(Heyzap.HZIncentivizedAd.IsAvailable())
        {
         
            Heyzap.HZIncentivizedAd.Show();
        }
    }

    void rewardPlayer()
    {
        
        rewardedComplete++;
    }

    void setNull()
    {
        rewardedComplete = 0;
    }

    IEnumerator noReward()
    {
        rewardedCanceledByUser++;
        yield return new WaitForSeconds(2);
        setNullCanceled();
    }


    void setNullCanceled()
    {
        rewardedCanceledByUser = 0;
    }
}
