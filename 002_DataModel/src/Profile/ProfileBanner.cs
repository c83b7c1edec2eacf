using DataModel.Enums.Banners;

namespace DataModel.Profile
{
    /// <summary>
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
