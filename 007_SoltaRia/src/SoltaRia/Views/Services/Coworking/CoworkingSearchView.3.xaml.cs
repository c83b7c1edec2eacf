using ReactiveUI.XamForms;
using System.Reactive.Disposables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingSearchView : ContentView
    {
        public CoworkingSearchView()
        {
            // Builds the XAML-defined controls; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
