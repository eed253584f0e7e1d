// Stand-in for the Audience Network ad SDK: no ad is fetched. An interstitial reports its load on
// the next frame; shown, it logs its impression and is closed at once, as by a player.
using System;
using UnityEngine;

namespace AudienceNetwork {

	public class InterstitialAd {
		public string placementId;
		public GameObject gameObject;
		public Action InterstitialAdDidLoad;
		public Action<string> InterstitialAdDidFailWithError;
		public Action InterstitialAdWillLogImpression;
		public Action InterstitialAdDidClick;
		public Action InterstitialAdDidClose;
		bool loaded;

		public InterstitialAd(string placementId){
			this.placementId = placementId;
		}

		public void Register(GameObject gameObject){
			this.gameObject = gameObject;
		}

		public void LoadAd(){
			Engine.Later(delegate() {
				loaded = true;
				if (InterstitialAdDidLoad != null) InterstitialAdDidLoad();
			});
		}

		public bool Show(){
			if (!loaded) return false;
			loaded = false;
			Console.WriteLine("interstitial ad " + placementId + " shown and closed");
			if (InterstitialAdWillLogImpression != null) InterstitialAdWillLogImpression();
			if (InterstitialAdDidClose != null) InterstitialAdDidClose();
			return true;
		}
	}
}
