using Autofac;
using DataModel.Definitions;
using DataModel.Definitions.Extensions;
using DataModel.Home;
using SoltaRia.Definitions.Extensions;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using DataModel.Definitions.Interfaces;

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
