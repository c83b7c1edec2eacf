using Autofac;
using DataModel.Definitions;
using DataModel.Definitions.Extensions;
using DataModel.Definitions.Interfaces;
using DataModel.Delivery;
using DataModel.Documents;
using DataModel.Employee;
using DataModel.Home;
using DataModel.Meeting;
using DataModel.Settings;
using DataModel.Troubles;
using SoltaRia.Clients;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Settings.Interfaces;
using SoltaRia.Troubles;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    /// <summary>
    /// A widget item shown in grid form. It has read-only grid options and a flag for using the
    /// service image as the background.
    /// </summary>
    public class WidgetGridItemViewModel : WidgetItemViewModel
    {
        [Reactive]
        public WidgetGridOptions WidgetGridOptions { get; private set; }

        [Reactive]
        public bool ServiceImageAsBackground { get; set; }
    }
}
