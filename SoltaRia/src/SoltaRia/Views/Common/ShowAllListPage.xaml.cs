/*
 * Code-behind for a XAML page built on BasePage; it adds no logic of its own beyond loading its
 * markup.
 */
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Common;
using System.Linq.Expressions;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

namespace SoltaRia.Views.Common
{
    public partial class ShowAllListPage: BasePage
    {
        #region Initialization
        public ShowAllListPage()
        {
            // Builds the XAML-defined layout; named elements from the markup are not usable before
            // this call.
            InitializeComponent();  
        }
        #endregion
    }
}
