/*
 * Code-behind for a XAML page derived from BasePage; its constructor only loads the compiled
 * markup.
 */
using SoltaRia.ViewControls.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbComments : BasePage
    {
        #region Constructors
        public RemedyTbComments()
        {
            // Named XAML elements stay null until this call runs.
            InitializeComponent();
        }
        #endregion
    }
}
