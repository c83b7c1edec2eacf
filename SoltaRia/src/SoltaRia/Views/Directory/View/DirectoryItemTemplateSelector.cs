/*
 * Picks which of two settable templates renders each directory list item, by whether the item is a
 * department view model.
 */
using SoltaRia.ViewModels.Directory;
using Xamarin.Forms;

namespace SoltaRia.Views.Directory.View
{
    public class DirectoryItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate EmployeeTemplate { get; set; }
        public DataTemplate DepartmentTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Null or any other item type falls back to EmployeeTemplate.
            return item is DepartmentItemViewModel data ? DepartmentTemplate : EmployeeTemplate;
        }
    }
}
