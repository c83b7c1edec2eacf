using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.ServiceDesk;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.ServiceDesk
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceDeskSectionPage : BasePage
    {
        public ServiceDeskSectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A deep link to a category opens the section scrolled to that (already expanded)
        /// category.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ServiceDeskSectionViewModel { ScrollToElement: { } category })
                ItemsCollectionView?.ScrollTo(category, position: ScrollToPosition.Start, animate: false);
        }
    }
}
