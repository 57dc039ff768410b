using UnityEngine;

public class CarShopAdDisplay : MonoBehaviour
{
    // Start is called before the first frame update
    bool adShown;
    void Start()
    {
        // Random.Range(0, 2) yields 0 or 1, so half of shop openings try an ad.
        adShown = false;
        //Play a random ad, currently have 50% chance
        if (Random.Range(0, 2) == 0)
        {
            //Play an admob ad
            adShown = AdManager.showAdMobInterstitial();
        }
        Debug.Log("Ad shown : " + adShown);
    }
}
