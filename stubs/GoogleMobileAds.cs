// Stand-in for the Google Mobile Ads plugin: it reaches no network and answers each request a frame later.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class MobileAds : MonoBehaviour
	{
		public static List<Action> pending = new List<Action> ();
		public static string appId;

		public static void Initialize (string appId)
		{
			MobileAds.appId = appId;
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
		protected string error;

		public void LoadAd (AdRequest request)
		{
			MobileAds.pending.Add (() => {
				loaded = error == null;
				if (loaded)
					OnAdLoaded?.Invoke (this, EventArgs.Empty);
				else
					OnAdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = error });
			});
		}
	}

	public class BannerView : Ad
	{
		public BannerView (string adUnitId, AdSize size, AdPosition position) =>
			error = adUnitId == MobileAds.appId ? "Not an ad unit ID" : null;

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
			error = "Already shown";
			Console.WriteLine ("Interstitial shown");
			// Raises the closed event at once, where the real plugin raises it only after the user
			// dismisses the full-screen ad.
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
