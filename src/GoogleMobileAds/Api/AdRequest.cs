namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A request for an ad, handed to LoadAd.
    /// </summary>
    public class AdRequest
    {
    }
}
