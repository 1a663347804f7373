// Stand-in for the Unity Ads service: no network; supported, ready once initialized, and each
// Show counts one ad shown.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }
		public static int shownCount { get; private set; }
		static bool initialized;

		public static void Initialize(string gameId, bool testMode) { initialized = true; }
		public static bool IsReady() { return initialized; }
		public static void Show() { shownCount++; }
	}
}
