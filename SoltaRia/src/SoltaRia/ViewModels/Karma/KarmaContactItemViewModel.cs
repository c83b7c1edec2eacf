/*
 * Display item for a karma contact. It builds the avatar URL from the login under the API base and
 * tints red when active, gray otherwise. It chooses an outline icon by feedback type and throws
 * for any type other than Wishes or Gratitude.
 */
using System;
using DataModel.Responses.Karma;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Karma
{
	public partial class KarmaContactItemViewModel
	{
		public KarmaContactItemViewModel(string fullName, string position, string login, KarmaFeedbackType type, bool isActive)
		{
			FullName = fullName;
			Position = position;
			Login = login;
			Image = $"{Config.GetApi()}directory/users/images/{login}";

			IconTintColor = isActive
				? AppColor.CherryRed
				: AppColor.BlueGray;

			LikeIcon = type switch
			{
				KarmaFeedbackType.Wishes => AppSvgImage.IcSendOutline,
				KarmaFeedbackType.Gratitude => AppSvgImage.IcLikeOutline,
				_ => throw new ArgumentOutOfRangeException(nameof(type))
			};

			// Applies the chosen tint to the icon that was picked.
			LikeIcon.SetTintColor(IconTintColor);
		}

		public string FullName { get; }
		public string Position { get; }
		public string Login { get; }
		public ImageSource Image { get; }
		public SvgImageSource LikeIcon { get; }
		public Color IconTintColor { get; }
	}
}
