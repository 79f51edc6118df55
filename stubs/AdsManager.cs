// Stand-in for the game's ad services (AdsManager): records and prints what ad would show or go away.
// No ads are served.
using System;

public class AdsManager
{
	public static AdsManager Instance = new AdsManager ();

	/// <summary>The medium native ad is on screen.</summary>
	public bool nativeShowing;
	/// <summary>The last full-screen ad shown.</summary>
	public string lastShown;

	public void nativeaddmedium ()
	{
		nativeShowing = true;
		Console.WriteLine ("ad: native (medium)");
	}

	public void Nativeamediumdestroy ()
	{
		nativeShowing = false;
		Console.WriteLine ("ad: native (medium) closed");
	}

	public void ShowInterstitial ()
	{
		Show ("interstitial");
	}

	public void ShowUnityAddAndHeyzapp ()
	{
		Show ("video");
	}

	void Show (string ad)
	{
		lastShown = ad;
		Console.WriteLine ("ad: " + ad);
	}
}
