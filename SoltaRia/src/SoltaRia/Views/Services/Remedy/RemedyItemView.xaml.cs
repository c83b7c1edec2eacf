/*
 * Code-behind for a Xamarin.Forms list cell whose content comes from its XAML.
 */
using SoltaRia.ViewModels.Services.Remedy;
using Xamarin.Forms;
using DataModel.Responses.Remedy;

namespace SoltaRia.Views.Services.Remedy
{
    public partial class RemedyItemView : ViewCell
    {
        public RemedyItemView() 
        {
            // Builds the cell's controls from the paired XAML markup.
            InitializeComponent();
        }
    }
}
