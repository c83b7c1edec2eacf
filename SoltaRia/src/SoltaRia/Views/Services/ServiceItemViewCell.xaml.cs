/*
 * Code-behind for a service item view built on ContentView rather than ViewCell, with its layout
 * compiled from XAML.
 */
using SoltaRia.Views.Common;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ServiceItemViewCell : ContentView
    {
        public ServiceItemViewCell()
        {
            // Builds the XAML-declared child tree and sets any named element fields.
            InitializeComponent();
        }
    }
}
