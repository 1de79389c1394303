// Stand-in for the Google Mobile Ads SDK: no ad network here; each call prints what it was asked.
namespace GoogleMobileAds.Api;

public enum AdSize { SmartBanner }

public enum AdPosition { Bottom }

public class AdRequest { public class Builder { public AdRequest Build() => new(); } }

public class BannerView(string ad_unit_id, AdSize size, AdPosition position)
{
    public void LoadAd(AdRequest request) => Console.WriteLine($"AdMob {ad_unit_id} {size} {position}");
}
