/*
 * Code-behind for a XAML page built on BasePage, whose markup is compiled at build time and loaded
 * by the constructor.
 */
using ReactiveUI;
using SoltaRia.ViewModels.Services;
using SoltaRia.ViewModels.Services.RemedyTb;
using SoltaRia.ViewModels.Services.RemedyTb.Items;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbMassIncidentFilters : BasePage
    {
        public RemedyTbMassIncidentFilters()
        {
            // InitializeComponent builds the page from its compiled XAML, so named elements from
            // the markup are null until this call returns.
            InitializeComponent();
        }
    }
}
