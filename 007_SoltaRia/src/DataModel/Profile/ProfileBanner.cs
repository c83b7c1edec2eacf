using DataModel.Enums.Banners;

namespace DataModel.Profile
{
    /// <summary>
    /// Banner shown on the profile screen, picked by its type.
    /// </summary>
    public class ProfileBanner
    {
        public ProfileBannerType BannerType { get; set; }
    }
}
