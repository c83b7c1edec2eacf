using DataModel.Enums.Banners;

namespace DataModel.Profile
{
    /// <summary>
    /// Banner shown on the profile screen, picked by its type.
    /// Баннер из профиля
    /// </summary>
    public class ProfileBanner
    {
        /// <summary>
        /// Profile banner identified only by its type.
        /// </summary>
        public ProfileBannerType BannerType { get; set; }
    }
}
