/*
 * Loads the compiled XAML layout for an idea item view, then sets the tint color of its edit icon.
 */
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas;

using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.MyIdeas
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyIdeaItemView
	{
		public MyIdeaItemView()
		{
			InitializeComponent();
			// This must follow InitializeComponent, which assigns editIcon from the XAML; before
			// that call the field is null.
			this.editIcon.SetTintColor(AppColor.BlueGray);
		}
	}
}
