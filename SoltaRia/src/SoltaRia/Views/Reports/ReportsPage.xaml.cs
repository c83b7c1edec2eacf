/*
 * Code-behind for a BasePage subclass whose constructor only builds the page's layout from its
 * XAML markup.
 */
using System.Reactive;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Directory;
using TalvoNex.Core.Components.ViewControls.Base;
using ReactiveUI;
using SoltaRia.ViewModels.Directory;
using SoltaRia.ViewModels.Reports;

namespace SoltaRia.Views.Reports
{
    public partial class ReportsPage : BasePage
    {
        public ReportsPage()
        {
            // Builds the XAML-declared elements; named elements from that markup are unset until
            // this call runs.
            InitializeComponent();
        }
    }
}
