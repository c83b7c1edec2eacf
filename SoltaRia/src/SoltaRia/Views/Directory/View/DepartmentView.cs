/*
 * Department row that reuses the DepartmentItemView layout. A parent can hand it an item through
 * the DepartmentItem bindable property, which then replaces the row's binding context.
 */
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.View
{
    /// <summary>
    /// Department row; shows DepartmentItem when it is given, otherwise its own binding context.
    /// </summary>
    public class DepartmentView : DepartmentItemView
    {
        public static readonly BindableProperty DepartmentItemProperty = BindableProperty.Create(
            nameof(DepartmentItem), typeof(DepartmentItemViewModel), typeof(DepartmentView),
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // A null item is ignored, so clearing DepartmentItem keeps the last context
                // instead of blanking the row.
                if (newValue != null)
                {
                    ((DepartmentView)bindable).BindingContext = newValue;
                }
            });

        public DepartmentItemViewModel DepartmentItem
        {
            get => (DepartmentItemViewModel)GetValue(DepartmentItemProperty);
            set => SetValue(DepartmentItemProperty, value);
        }
    }
}
