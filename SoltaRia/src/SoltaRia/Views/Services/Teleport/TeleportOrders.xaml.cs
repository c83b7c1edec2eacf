/*
 * Code-behind for a teleport orders page that derives from BasePage; its XAML is compiled at build
 * time, and the constructor only builds that markup.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.State;
using SoltaRia.ViewModels.Services.Teleport;
using SoltaRia.ViewModels.Services.Teleport.Items;
using SoltaRia.Views.Common;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Teleport
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeleportOrdersPage : BasePage
    {
        /// <summary>
        /// InitializeComponent creates the controls declared in the page's XAML; without this call
        /// the page shows none of them.
        /// </summary>
        public TeleportOrdersPage() => InitializeComponent();
    }
}
