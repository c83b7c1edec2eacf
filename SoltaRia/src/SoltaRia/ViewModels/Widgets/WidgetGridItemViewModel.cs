/*
 * Grid cell item for a widget. It hands a title, an optional image and a tap command to
 * WidgetItemViewModel, and keeps the grid options plus whether the image is drawn as the cell
 * background. An empty or null image string means no image; otherwise the string converts
 * implicitly to an ImageSource.
 */
using Autofac;
using DataModel.Definitions;
using DataModel.Definitions.Extensions;
using DataModel.Home;
using SoltaRia.Definitions.Extensions;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetGridItemViewModel : WidgetItemViewModel
    {
        /// <summary>
        /// A tap runs tapCommand with the service link; serviceImage is a file name or an address.
        /// </summary>
        public WidgetGridItemViewModel(
            WidgetGridOptions widgetGridOptions,
            string serviceLink,
            bool serviceImageAsBackground,
            string title,
            string serviceImage,
            System.Windows.Input.ICommand tapCommand,
            WidgetItemViewModelTailType tailType)
            : base(string.IsNullOrEmpty(serviceImage) ? null : (ImageSource)serviceImage, title, null, tapCommand, tailType)
        {
            WidgetGridOptions = widgetGridOptions;
            ServiceImageAsBackground = serviceImageAsBackground;
            // Tapping the cell passes the service link to the tap command.
            TapCommandParameter = serviceLink;
        }

        [Reactive]
        public WidgetGridOptions WidgetGridOptions { get; private set; }

        [Reactive]
        public bool ServiceImageAsBackground { get; set; }
    }
}
