// Stand-in for the StartApp ad network's SDK: no ad is fetched or shown; each call prints what it does.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd()
		{
			Console.WriteLine("StartApp: ad loaded");
		}

		public static void showAd()
		{
			Console.WriteLine("StartApp: interstitial shown");
		}

		// There is no exit ad to show, so the back press is left to the game.
		public static bool onBackPressed(string gameObjectName)
		{
			return false;
		}
	}
}
