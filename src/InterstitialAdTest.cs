using UnityEngine;
using AudienceNetwork;

/// <summary>
/// The interstitial of a round, on the object interAds: loaded at each word, shown after a round.
/// </summary>
public class InterstitialAdTest : MonoBehaviour {

	private InterstitialAd interstitialAd;
	private bool isLoaded;

	public void LoadInterstitial(){
		// Use your own placement ID from the Facebook app settings.
		interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");
		interstitialAd.Register (this.gameObject);

		interstitialAd.InterstitialAdDidLoad = delegate() {
			Debug.Log("Interstitial ad loaded.");
			isLoaded = true;
		};

		interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
			Debug.Log("Interstitial ad failed to load with error: " + error);
		};

		interstitialAd.LoadAd();
	}

	public void ShowInterstitial(){
		if (isLoaded) {
			interstitialAd.Show();
			isLoaded = false;
		}
	}

}
