namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner view.
    /// </summary>
    public class AdSize
    {
    }
}
