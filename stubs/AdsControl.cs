// Stand-in for the game's ad controller, which shows an ad from an ad network. No ad service is
// reached: showing an ad is only reported.
using UnityEngine;

public class AdsControl {
	public static readonly AdsControl Instance = new AdsControl();

	public void showAds() {
		Debug.Log("ad shown");
	}
}
