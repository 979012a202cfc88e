// Stand-in for the Google Mobile Ads plugin: it reaches no network and fills every request on a later frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class MobileAds : MonoBehaviour
	{
		public static List<Action> pending = new List<Action> ();

		public static void Initialize (string appId)
		{
			GameObject o = new GameObject ("MobileAds");
			DontDestroyOnLoad (o);
			o.AddComponent<MobileAds> ();
		}

		void Update ()
		{
			Action[] now = pending.ToArray ();
			pending.Clear ();
			foreach (Action answer in now)
				answer ();
		}
	}

	public class Ad
	{
		public event EventHandler OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		protected bool loaded;

		public void LoadAd (AdRequest request)
		{
			MobileAds.pending.Add (() => {
				loaded = true;
				OnAdLoaded?.Invoke (this, EventArgs.Empty);
			});
		}
	}

	public class BannerView : Ad
	{
		public BannerView (string adUnitId, AdSize size, AdPosition position) {}

		public void Show () => Console.WriteLine ("Banner shown");
	}

	public class InterstitialAd : Ad
	{
		public event EventHandler OnAdClosed;

		public InterstitialAd (string adUnitId) {}

		public bool IsLoaded () => loaded;

		public void Show ()
		{
			loaded = false;
			Console.WriteLine ("Interstitial shown");
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}

	public enum AdSize { SmartBanner }

	public enum AdPosition { Top }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}
}
