public static class GlobalValues
{
    // Google's sample banner unit id
    public const string google_ads_banner_id = "ca-app-pub-3940256099942544/6300978111";
    public const float background_scroll_speed = 0.6f;
}
