/*
 * XAML template selector that lays out whole widgets: grid widgets use GridWidget and every other
 * widget uses StackLayoutWidget.
 */
using System;
using SoltaRia.Views.Widgets;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetTypeTemplateSelector : DataTemplateSelector, IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        private static readonly DataTemplate StackLayoutViewTemplate = new DataTemplate(typeof(StackLayoutWidget));
        private static readonly DataTemplate GridViewTemplate = new DataTemplate(typeof(GridWidget));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Any IWidgetViewModel that is not a BaseGridWidgetViewModel falls back to the stack
            // layout.
            if (item is IWidgetViewModel widgetItemViewModel)
                return widgetItemViewModel switch
                {
                    BaseGridWidgetViewModel _ => GridViewTemplate,
                    _ => StackLayoutViewTemplate,
                };

            // Items that are not widget view models are rejected rather than given a default view.
            throw new NotSupportedException();
        }
    }
}
