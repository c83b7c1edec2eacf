/*
 * Extends the employee item view by placing a red check box, bound to the item's IsSelected, into
 * its additional content area.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class SelectableEmployeeItemView : EmployeeItemView
    {
        public SelectableEmployeeItemView()
        {
            var cb = new CheckBox()
            {
                Color = AppColor.CherryRed,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // The path resolves against the inherited binding context, which is expected to be a
            // SelectableEmployeeItemViewModel.
            cb.SetBinding(CheckBox.IsCheckedProperty, nameof(ViewModels.Directory.EmployeeDetails.SelectableEmployeeItemViewModel.IsSelected));

            AdditionalContent = cb;
        }
    }
}
