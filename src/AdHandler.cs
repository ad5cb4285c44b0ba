using UnityEngine;
using StartApp;

/// <summary>
/// Shows StartApp interstitials for the other scripts through the static singleton, set by the
/// AdHandler of the loaded scene.
/// </summary>
public class AdHandler : MonoBehaviour {

	public static AdHandler singleton;

	void Awake () {
		singleton = this;
	}

	// Shows the loaded interstitial, then loads the next one.
	public void ShowInterstitial () {
		StartAppWrapper.showAd ();
		StartAppWrapper.loadAd ();
	}
}
