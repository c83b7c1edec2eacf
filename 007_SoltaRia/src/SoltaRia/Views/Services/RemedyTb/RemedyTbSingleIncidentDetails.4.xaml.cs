using AutoMapper;
using SoltaRia.Styles.TableView;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.CustomTable;
using SoltaRia.ViewModels.Services.RemedyTb;
using SoltaRia.ViewModels.Utils;
using TalvoNex.Callbacks;
using TalvoNex.ReactiveUI;
using ReactiveUI;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemedyTbSingleIncidentDetails : BasePage
    {
        /// <summary>
        /// Code-behind for the page showing one incident ticket's details; the layout and bindings
        /// come from the compiled XAML.
        /// </summary>
        public RemedyTbSingleIncidentDetails()
        {
            // Must run first in the constructor so named XAML elements exist before any code
            // touches them.
            InitializeComponent();
        }
    }
}
