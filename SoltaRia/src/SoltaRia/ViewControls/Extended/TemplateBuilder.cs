/*
 * Chooses a DataTemplate for each item by checking DataTrigger entries declared in XAML in order.
 * Each trigger carries its template as the attached DataTemplate property. When no trigger
 * matches, or the matching trigger has no template attached, the selector falls back to its own
 * DataTemplate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// Picks an item's template: the template of the first trigger in TriggerTemplates whose binding
    /// gives its value for the item, otherwise DataTemplate.
    /// </summary>
    [ContentProperty(nameof(TriggerTemplates))]
    public class TemplateBuilder : DataTemplateSelector
    {
        /// <summary>
        /// Attached to a DataTrigger, not to the selector: it is the template that trigger yields
        /// when it matches.
        /// </summary>
        public static readonly BindableProperty DataTemplateProperty = BindableProperty.CreateAttached(
            nameof(DataTemplate), typeof(DataTemplate), typeof(TemplateBuilder), null);

        public static DataTemplate GetDataTemplate(BindableObject bindable) => (DataTemplate)bindable.GetValue(DataTemplateProperty);

        public static void SetDataTemplate(BindableObject bindable, DataTemplate value) => bindable.SetValue(DataTemplateProperty, value);

        [TypeConverter(typeof(TypeTypeConverter))]
        public Type TargetType { get; set; }

        public DataTemplate DataTemplate { get; set; }

        public IList<DataTrigger> TriggerTemplates { get; } = new List<DataTrigger>();

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var trigger = TriggerTemplates.FirstOrDefault(candidate => Matches(candidate, item));
            // A matching trigger with no attached template still falls back to DataTemplate, which
            // may itself be null.
            return (trigger != null ? GetDataTemplate(trigger) : null) ?? DataTemplate;
        }

        private static bool Matches(DataTrigger trigger, object item)
        {
            // A trigger without a binding never matches, and one with a TargetType skips items of
            // other types.
            if (trigger.Binding == null || (trigger.TargetType != null && !trigger.TargetType.IsInstanceOfType(item)))
                return false;

            // The binding is evaluated by applying it to a throwaway bindable object whose
            // BindingContext is the item, then reading the bound value back.
            var probe = new BindingProbe { BindingContext = item };
            probe.SetBinding(BindingProbe.ValueProperty, trigger.Binding);
            var value = probe.GetValue(BindingProbe.ValueProperty);
            // The string comparison lets XAML literals match typed values; for example, a trigger
            // Value of "true" matches a bound bool true, since "True" and "true" compare equal
            // ignoring case.
            return Equals(value, trigger.Value)
                   || string.Equals(value?.ToString(), trigger.Value?.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private class BindingProbe : BindableObject
        {
            public static readonly BindableProperty ValueProperty = BindableProperty.Create(
                "Value", typeof(object), typeof(BindingProbe));
        }
    }
}
