#nullable disable
#pragma warning disable 105
#pragma warning restore 105
#pragma warning disable 108
#pragma warning restore 108

namespace SoltaRia.Views.Services.HR
{
    public partial class HealthInsurancePage : global::SoltaRia.ViewControls.Base.BasePage
    {
        /// <summary>
        /// Runtime XAML path: the page is inflated from its XAML and the named controls are then
        /// looked up, so any later use of these fields must come after this method runs.
        /// </summary>
        void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::SoltaRia.Views.Services.HR.HealthInsurancePage));
            // FindByName returns null when no element carries that x:Name, so these names must
            // match the XAML exactly or the fields stay null.
            segmentedControl = this.FindByName<global::SoltaRia.ViewControls.Base.BaseSegmentedControl>("segmentedControl");
            expander = this.FindByName<global::Xamarin.CommunityToolkit.UI.Views.Expander>("expander");
            expanderDoctor = this.FindByName<global::Xamarin.CommunityToolkit.UI.Views.Expander>("expanderDoctor");
        }

        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::SoltaRia.ViewControls.Base.BaseSegmentedControl segmentedControl;
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.CommunityToolkit.UI.Views.Expander expander;
        [global::System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.CommunityToolkit.UI.Views.Expander expanderDoctor;
    }
}
