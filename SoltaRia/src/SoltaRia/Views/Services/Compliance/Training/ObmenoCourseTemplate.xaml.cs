/*
 * Stack layout that loads its compiled XAML, then tints its info button grey.
 */
using TalvoNex.Core.Components.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Services.Compliance.Training
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObmenoCourseTemplate : StackLayout
    {
        public ObmenoCourseTemplate()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which assigns infoButton from the XAML.
            infoButton.SetTintColor(AppColor.GreyChateau);
        }
    }
}
