using TalvoNex.Core.Logic.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Profile
{
    /// <summary>
    /// Feature row in the profile settings. Only CallService and TellaTia get an icon; any other
    /// type keeps the base class defaults.
    /// </summary>
    public class ProfileSettingsFeatureViewModel : SwitchViewModel
    {
        public ProfileSettingsFeatureType FeatureType { get; }

        public ProfileSettingsFeatureViewModel(ProfileSettingsFeatureType featureType, string title) : base(title)
        {
            switch (featureType)
            {
                case ProfileSettingsFeatureType.CallService:
                    Icon = AppPNGImage.IcEmojiPhone;
                    IconBackgroundColor = AppColor.PaleGray;
                    break;
                case ProfileSettingsFeatureType.TellaTia:
                    Icon = AppPNGImage.IcEmojiTokyoTower;
                    IconBackgroundColor = AppColor.PaleGray;
                    break;
            }

            FeatureType = featureType;
        }
    }
}
