// Stand-in for Unity Ads: there is no ad network here, so Show only says that an ad shows.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string id, bool testMode) => gameId = id;

		public static void Show() => Console.WriteLine("ad shows for " + gameId);
	}
}
