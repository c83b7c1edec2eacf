/*
 * Builds the page from its XAML layout, then applies the sea-green tint colour to the checkbox
 * image once, in the constructor.
 */
using SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea;
using SoltaRia.Views.Services.InternalDigitalAutomation;
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.InternalDigitalAutomation.CreateIdea
{
    public partial class IdaIdeaUniquenessCheckPage : BasePage
    {
        public IdaIdeaUniquenessCheckPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns the named uniqueCheckboxImage field
            // from the XAML; before that call, the field is still null.
            uniqueCheckboxImage.SetTintColor(AppColor.SeaGreen);
        }
    }
}
