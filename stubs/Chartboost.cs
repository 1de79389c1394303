// Stand-in for the Chartboost SDK: no ad network here; each call prints what it was asked.
namespace ChartboostSDK;

public static class CBLocation { public const string Default = "Default"; }

public static class Chartboost
{
    public static void cacheInterstitial(string location) => Console.WriteLine($"cacheInterstitial({location})");
    public static void showInterstitial(string location) => Console.WriteLine($"showInterstitial({location})");
    public static void cacheRewardedVideo(string location) => Console.WriteLine($"cacheRewardedVideo({location})");
    public static void showRewardedVideo(string location) => Console.WriteLine($"showRewardedVideo({location})");
}
