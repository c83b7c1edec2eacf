/*
 * Popup dialog page that exposes two content hosts from its XAML as settable properties, so
 * callers supply the views shown inside.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BasePopupDialogPage : BasePopupPage
    {
        /// <summary>
        /// InitializeComponent creates the view and underButtonsView elements, so both properties
        /// only work after construction.
        /// </summary>
        public BasePopupDialogPage() => InitializeComponent();
        public Xamarin.Forms.View View
        {
            get => view.Content;
            set => view.Content = value;
        }

        public Xamarin.Forms.View UnderButtonsView
        {
            get => underButtonsView.Content;
            set => underButtonsView.Content = value;
        }
    }
}
