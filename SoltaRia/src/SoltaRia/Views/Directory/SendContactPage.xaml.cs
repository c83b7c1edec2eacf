namespace SoltaRia.Views.Directory
{
    using SoltaRia.Converters;
    using SoltaRia.Definitions.Enums;
    using SoltaRia.ViewControls.Base;
    using SoltaRia.ViewModels.Directory;
    using SoltaRia.Views.Directory.View;
    using TalvoNex.Core.Components.ViewControls.Base;

    public partial class SendContactPage : SoltaRia.ViewControls.Base.BasePage
    {
        /// <summary>
        /// Sets no BindingContext here; the compiled XAML bindings expect a SendContactViewModel.
        /// </summary>
        public SendContactPage()
        {
            // Named controls such as directorySearchBar exist only after this call.
            this.InitializeComponent();
        }
    }
}
