/*
 * Employee item view whose AdditionalContent property gets and sets the content of the inner
 * additionalContentView.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace SoltaRia.Views.Directory.View
{
    public partial class EmployeeItemView : ContentView
    {
        public Xamarin.Forms.View AdditionalContent
        {
            get => additionalContentView.Content;

            set => additionalContentView.Content = value;
        }

        public EmployeeItemView()
        {
            // Sets up additionalContentView, which AdditionalContent reads and writes.
            InitializeComponent();
        }
    }
}
