/*
 * Code-behind for a XAML page deriving from BasePage; its constructor only loads the markup.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Reports
{
    public partial class ReportsAuthorPage : BasePage
    {
        public ReportsAuthorPage ()
        {
            // Builds the XAML-declared controls; they are null until this runs.
            InitializeComponent ();
        }
    }
}
