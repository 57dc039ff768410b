// Stand-in for Unity Ads: only the members that src/ calls.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported = true;
        public static string initializedGameId;

        public static void Initialize(string gameId) => initializedGameId = gameId;
    }
}
