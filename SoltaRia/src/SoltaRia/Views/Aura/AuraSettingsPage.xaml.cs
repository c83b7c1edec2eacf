/*
 * A Xamarin.Forms page whose constructor only loads its XAML layout, which is compiled at build
 * time.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Aura;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Aura;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AuraSettingsPage : BasePage
{
    public AuraSettingsPage()
    {
        // Builds the controls declared in the XAML; named elements stay null until this runs.
        InitializeComponent();
    }
}
