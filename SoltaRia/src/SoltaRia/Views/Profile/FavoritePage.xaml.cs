/*
 * Code-behind for a XAML page derived from BasePage, with its markup compiled ahead of time; the
 * constructor only loads that markup.
 */
using Autofac;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Profile;
using SoltaRia.Views.Common;
using SoltaRia.Views.Directory.View;

namespace SoltaRia.Views.Profile
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FavoritePage : BasePage
	{
		public FavoritePage()
		{
			// Named XAML elements stay null until this call builds the page's controls.
			InitializeComponent();
		}
	}
}
