/// <summary>
/// Gathers compile-time constants for store links, ad unit IDs, a sharing image path and two string
/// keys into one static class.
/// </summary>
public static class Constants
{
    public const string PlayStoreURL = "https://play.google.com/store/apps/details?id=com.obderex.amazeballs";
    public const string AmazonStoreURL = "";
    public const string AppStoreURL = "http://itunes.apple.com/app/id1219662447";

    /// <summary>
    /// As a const, this value is copied into each caller when it is compiled.
    /// </summary>
    public const bool isAmazon = false;

    public const string SmallBannerId = "YOUR_SMALL_BANNER_AD_UNIT_ID";

    public const string StaticInterstitialId = "YOUR_STATIC_INTERSTITIAL_AD_UNIT_ID";

    public const string BrandImageForSharingPath = "Assets/ShareImage.png";

    public const string HasConnectedWithFB = "fb";

    public const string Name = "name";
}
