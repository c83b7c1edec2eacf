/*
 * Fades the page header between transparent and white whenever the scroll view crosses a fixed
 * vertical offset, running each fade through an animation model that also assigns the target
 * colour directly.
 */
using System.Threading.Tasks;
using TalvoNex.Extensions.Mobile;
using TalvoNex.Extensions.Mobile.Models;
using SoltaRia.ViewModels.Services.Compliance;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Compliance
{
	public partial class CompliancePresidentSpeechPage
	{
		private const double BackgroundOffset = 300;

		public CompliancePresidentSpeechPage()
		{
			InitializeComponent();

			this.scrollView.Scrolled += (sender, e) =>
			{
				// The colour check fires a fade only while the header shows the opposite end
				// colour: scrolling from 290 to 310 starts one fade to white, and later events see
				// white and do nothing.
				if (e.ScrollY >= BackgroundOffset && this.header.BackgroundColor == Color.Transparent)
				{
					AnimateHeaderToColor(fromColor: Color.Transparent, color: Color.White);
					return;
				}

				if (e.ScrollY < BackgroundOffset && this.header.BackgroundColor == Color.White)
				{
					AnimateHeaderToColor(fromColor: Color.White, color: Color.Transparent);
				}
			};

			this.backArrow.SetTintColor(AppColor.Navy);
		}

		private void AnimateHeaderToColor(Color fromColor, Color color)
		{
			AnimationModel
				.Create(() =>
				{
					this.header.ColorTo(fromColor, color, colorDelta => this.header.BackgroundColor = colorDelta);
					return Task.FromResult(true);
				},
					() => this.header.BackgroundColor = color)
				.SetAndroidAnimatorDuration(App.AndroidAnimatorDuration)
				.RunAnimation();
		}
	}
}
