using System;
using UnityEngine;
using UnityEngine.SceneManagement;

using GoogleMobileAds;
using GoogleMobileAds.Api;

/// <summary>
/// Persists across scenes, shows the top banner once it loads, and shows an interstitial as soon as
/// each post-scene request arrives.
/// </summary>
public class Admob_Ctrl : MonoBehaviour
{

	public static Admob_Ctrl getInstance;

	private InterstitialAd interstitial;
	private BannerView banner;
	private string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		// 這裡填写 "Interstitial 广告单元ID"


	private void Awake ()
	{
		// The first instance survives scene changes; later copies destroy themselves, so only one
		// set of ads and one sceneLoaded subscription exist.
		if (getInstance == null) {
			getInstance = this;
			DontDestroyOnLoad (this.gameObject);
		} else {
			Destroy (this.gameObject);
		}
	}

	public void Start ()
	{
		string appId = "YOUR_ADMOB_APP_ID";
			// 這裡填写 "AdMob应用ID"
		string bannerId = "YOUR_BANNER_AD_UNIT_ID";

		MobileAds.Initialize (appId);

		// 创建一个 全屏页面广告
		interstitial = new InterstitialAd (adUnitId);

		banner = new BannerView (bannerId,AdSize.SmartBanner, AdPosition.Top);

		AdRequest request = new AdRequest.Builder ().Build ();
		banner.LoadAd (request);


		// 横幅广告 加载成功時 跳转
		banner.OnAdLoaded += HandleOnAdBannerLoaded;

		// Subscribed once by the surviving instance; every completed scene load requests a new
		// interstitial.
		UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoaded;
	}



	public void OnSceneLoaded (Scene scene, LoadSceneMode mode)
	{

		// 要求获取新的全屏广告
		requestNewAd ();

	}

	public void requestNewAd ()
	{
		// An interstitial shows only once.
		interstitial = new InterstitialAd (adUnitId);

		// 全屏页面广告 加载成功時 跳转
		interstitial.OnAdLoaded += HandleOnAdLoaded;

		// 全屏页面广告 加载失敗時 跳转
		interstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;

		// Called when the ad is closed.
		interstitial.OnAdClosed += HandleOnAdClosed;

		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}


	// 显示全屏页面广告
	public void showInterestitial ()
	{
		// If the ad isn't ready, nothing is shown and nothing retries here.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	// Handle the event when the ad is loaded.
	public void HandleOnAdBannerLoaded (object sender, EventArgs args)
	{
		banner.Show ();
		print ("HandleAdLoaded event received");
	}

	// Handle the event when the ad is loaded.
	public void HandleOnAdLoaded (object sender, EventArgs args)
	{
		showInterestitial ();
		print ("HandleAdLoaded event received");
	}

	// Handle the event when the ad failed to load.
	public void HandleOnAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		print ("HandleFailedToReceiveAd event received with message: " + args.Message);
	}

	// Handle when the ad is closed.
	public void HandleOnAdClosed (object sender, EventArgs args)
	{
		print ("HandleAdClosed event received");
	}


}
