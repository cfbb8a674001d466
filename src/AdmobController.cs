using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobController : MonoBehaviour  {

	public BannerView bannerView;
	private AdRequest request;
	private InterstitialAd _interstitial;
	public string Android_Banner = "YOUR_ANDROID_BANNER_AD_UNIT_ID";
	public string iOS_Banner = "YOUR_IOS_BANNER_AD_UNIT_ID";
	public string Android_Interstitial = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";
	public string iOS_Interstitial = "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID";

	void Awake(){
		string appId = "YOUR_ADMOB_APP_ID";
		MobileAds.Initialize (appId);

		RequestBanner ();
		RequestInterstitial ();
	}

	// Use this for initialization
	void Start () {
		bannerView.Show ();
	}

	void Update () 
	{
	
	}

	void RequestBanner()
	{
		#if UNITY_EDITOR
		string adUnitId = Android_Banner;
		#elif UNITY_ANDROID
		string adUnitId = Android_Banner;
		#elif UNITY_IPHONE
		string adUnitId = iOS_Banner;
		#else
		string adUnitId = "unexpected_platform";
		#endif

		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	public void RequestInterstitial()
	{
		#if UNITY_EDITOR
		string adUnitId = Android_Interstitial;
		#elif UNITY_ANDROID
		string adUnitId = Android_Interstitial;
		#elif UNITY_IPHONE
		string adUnitId = iOS_Interstitial;
		#else
		string adUnitId = "unexpected_platform";
		#endif

		_interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().AddTestDevice("")
							.Build();
		_interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
		_interstitial.OnAdClosed += HandleInterstitialClosed;
		_interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
		_interstitial.LoadAd(request);
	}

	public void interstitialShow()
	{
		if(_interstitial.IsLoaded())
		{
			_interstitial.Show();
		}
	}

	void HandleAdClosed(object sender, System.EventArgs args)
	{
		_interstitial.Destroy ();
		RequestInterstitial ();
	}
	void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		if (_interstitial != null) {
			_interstitial.Destroy ();
		}

		RequestInterstitial ();
	}
	void HandleInterstitialFailedToLoad(object sender, System.EventArgs args)
	{
		if (_interstitial != null) {
			_interstitial.Destroy ();
		}

		RequestInterstitial ();
	}
	void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		if (_interstitial != null) {
			_interstitial.Destroy ();
		}

		RequestInterstitial ();
	}
}
