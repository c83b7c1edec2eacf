using System;
using Xamarin.Forms;

namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// A condition of a TemplateBuilder: when Binding, evaluated on the item, gives Value, the item uses
    /// the template attached to this trigger (TemplateBuilder.DataTemplate).
    /// </summary>
    public class DataTrigger : BindableObject
    {
        [TypeConverter(typeof(TypeTypeConverter))]
        public Type TargetType { get; set; }

        public BindingBase Binding { get; set; }

        public object Value { get; set; }
    }
}
