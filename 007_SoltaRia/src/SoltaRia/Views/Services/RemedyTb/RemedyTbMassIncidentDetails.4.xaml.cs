using DataModel.Responses.Remedy;
using DebounceThrottle;
using Newtonsoft.Json;
using SoltaRia.Commands;
using SoltaRia.Controls;
using SoltaRia.EventArguments;
using SoltaRia.Navigation;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewControls.DocumentsCard;
using SoltaRia.ViewModels.Services.RemedyTb;
using SoltaRia.Views.Services.Persons;
using Plugin.StoreReview.Abstractions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.RemedyTb
{
    public partial class RemedyTbMassIncidentDetails : BasePage
    {
    }
}
