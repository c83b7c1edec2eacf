/*
 * XAML template selector that picks the view for each widget row. An item's own Template takes
 * precedence. Otherwise a type switch maps footer, composition, employee and plain widget item
 * view models to views. The DataTemplates are static, so every selector instance shares them.
 * ProvideValue returns the selector itself so it can be written inline in XAML as a markup
 * extension.
 */
using System;
using SoltaRia.Views.Widgets;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.ViewModels.Widgets
{
    public class WidgetItemTemplateSelector : DataTemplateSelector, IMarkupExtension
    {
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
        
        private static readonly DataTemplate WidgetFooterViewTemplate = new DataTemplate(typeof(CollectionViewWidgetFooter));
        
        private static readonly DataTemplate WidgetItemCompositionViewTemplate = new DataTemplate(typeof(WidgetItemCompositionView));
        
        private static readonly DataTemplate WidgetEmployeeItemViewTemplate = new DataTemplate(typeof(WidgetEmployeeRowItemView));
        
        private static readonly DataTemplate WidgetItemViewTemplate = new DataTemplate(typeof(WidgetItemView));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A non-null Template set on the item overrides the type-based choice below.
            if (item is IWidgetItemViewModel widgetItemViewModel && widgetItemViewModel.Template != null)
                return widgetItemViewModel.Template;

            // Order matters: WidgetItemCompositionViewModel derives from WidgetItemViewModel, so
            // it has to be tested before the general case or it would never be reached. Any other
            // item throws NotSupportedException.
            return item switch
            {
                WidgetFooterViewModel _ => WidgetFooterViewTemplate,
                WidgetItemCompositionViewModel _ => WidgetItemCompositionViewTemplate,
                WidgetEmployeeItemViewModel _ => WidgetEmployeeItemViewTemplate,
                WidgetItemViewModel _ => WidgetItemViewTemplate,
                _ => throw new NotSupportedException(),
            };
        }
    }
}
