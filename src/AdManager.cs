using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour {

    //Google Mobile Admod ads objects
	public static InterstitialAd interstitial;
	

	 void Awake ()
	{
		if (Advertisement.isSupported) { //Initialize Unity Ads if supported by device
			Debug.Log("Unity ads init");
			Advertisement.Initialize("UNITY_ADS_GAME_ID"); //initialize the sdk if supported on device
		} else {
			 Debug.Log("Platform not supported");
		}

	}

	void Start ()
	{
		loadAdMobInterstitial (); 
	}


	// Initialize the Admob interstitial ad object
	public static void loadAdMobInterstitial() {

		// Created anew when there is none: at the start, and after a shown ad is used up.
		if (interstitial == null) {
			interstitial = new InterstitialAd ("ADMOB_INTERSTITIAL_AD_UNIT_ID");
		}

		//Load the ad into the ad object
		if (!interstitial.IsLoaded ()) {
			//Creates an AdRequest
			AdRequest request = new AdRequest.Builder ().AddTestDevice ("TEST_DEVICE_ID").Build ();
			interstitial.LoadAd (request);
		}
	}

	//Attempts to show the admob interstitial alid on screen
	public static bool showAdMobInterstitial() {
		//Check if interstitial isn't null... if it is null, initialize it and load an ad.
		//This is an instance where an add is being requested too late... these are just ensures that the ad is loaded
		if (interstitial == null) {
			loadAdMobInterstitial ();
			Debug.Log ("Loading Admob ad");
			// False means nothing was shown; this call has only started loading.
			return false;
		}
		
		Debug.Log ("Show admob Method call");
		//If the ad is loaded and ready, show the interstitial!
		if (interstitial.IsLoaded ()) {
			//It's loaded, so show it!
			Debug.Log("called Admob show");
			interstitial.Show ();
			interstitial = null;
			// Requests the next ad straight after showing, so a later shop visit can find one
			// loaded.
			loadAdMobInterstitial ();
			return true;
		} else {
			//The Admob ad is not ready...try to load the ad then
			loadAdMobInterstitial ();
			Debug.Log ("called Admob not loaded");
			return false;
		}
		
	}
}
