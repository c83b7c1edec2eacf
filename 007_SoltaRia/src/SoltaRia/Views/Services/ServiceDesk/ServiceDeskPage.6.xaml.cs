using ReactiveUI;
using System.Reactive;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewModels.Services.ServiceDesk;
using SoltaRia.ViewModels.Services.ServiceDesk.Items;
using SoltaRia.Views.Common;
using SoltaRia.Services;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DynamicData;
using DynamicData.Binding;
using Xamarin.Essentials;
using Microsoft.Extensions.Caching.Memory;
using SoltaRia.Tools;
using SoltaRia.ViewModels.Common;
using SoltaRia.ViewControls.Base;
using Rg.Plugins.Popup.Contracts;

namespace SoltaRia.Views.Services.ServiceDesk
{
    public partial class ServiceDeskPage : BasePage
    {
        /// <summary>
        /// Builds the section header template. The factory lambda runs once per header cell, so
        /// each header gets its own Label and ViewCell instead of sharing one view.
        /// </summary>
        private DataTemplate CreateTitleHeaderTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label
                {
                    TextColor = AppColor.Navy,
                    FontFamily = AppFontFamily.OBMENOWideMedium,
                    FontSize = AppFontSize.Title
                };
                // The path is relative to the cell's BindingContext, so header items must expose a
                // Title property; nameof keeps the binding in step if that property is renamed.
                titleLabel.SetBinding(Label.TextProperty, nameof(TitleDescriptionItemViewModel.Title));

                // Padding is left 16, top 24, right 16, bottom 12.
                return new ViewCell
                {
                    View = new ContentView
                    {
                        Padding = new Thickness(16d, 24d, 16d, 12d),
                        Content = titleLabel
                    }
                };
            });
        }
    }
}
