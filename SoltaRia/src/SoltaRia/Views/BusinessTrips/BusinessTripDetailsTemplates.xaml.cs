using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.BusinessTrips
{
    /// <summary>
    /// Item templates of <see cref="BusinessTripDetailsPage"/> written in XAML (MovementItemTemplate).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BusinessTripDetailsTemplates : ResourceDictionary
    {
        public BusinessTripDetailsTemplates(DataTemplateSelector itemTemplateSelector)
        {
            // The movement rows use the page's ItemTemplateSelector, so it is added before the XAML loads.
            Add("ItemTemplateSelector", itemTemplateSelector);

            InitializeComponent();
        }
    }
}
