// Stand-in for the StartApp ad SDK's wrapper (StartApp.StartAppWrapper): loadAd caches an exit ad and
// the back key shows it, printed as one line. No ads are served.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool cached;

		public static void loadAd ()
		{
			cached = true;
		}

		/// <summary>Shows the cached exit ad and returns true, or returns false when none is cached.</summary>
		public static bool onBackPressed (string gameObjectName)
		{
			if (!cached)
				return false;
			cached = false;
			Console.WriteLine ("ad: exit ad");
			return true;
		}
	}
}
