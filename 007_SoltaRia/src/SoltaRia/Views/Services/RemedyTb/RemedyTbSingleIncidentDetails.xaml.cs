using System.Reactive;
using AutoMapper;
using TalvoNex.Core;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.RemedyTb;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    [XamlFilePath("Views/Services/RemedyTb/RemedyTbSingleIncidentDetails.xaml")]
    public partial class RemedyTbSingleIncidentDetails : BasePage
    {
        public RemedyTbSingleIncidentDetails()
        {
            // Builds the layout from the XAML file; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
