using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The in-app purchases that MainScript's buttons call: 30000 diamonds, and no ads. Each asks the
/// store, and only a paid answer grants anything.
/// </summary>
public class IAPManager {
	public static readonly IAPManager Instance = new IAPManager ();
	const string PRODUCT_30000 = "diamonds_30000";
	const string PRODUCT_NOADS = "no_ads";

	public void Buy30000 () {
		if (BillingStore.Purchase (PRODUCT_30000)) {
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + 30000);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text> ();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();
		}
	}

	public void Buynoads () {
		if (BillingStore.Purchase (PRODUCT_NOADS)) {
			PlayerPrefs.SetInt ("DaNoAds", 1);
			AdmobVNTIS._hideBanner ();
		}
	}
}
