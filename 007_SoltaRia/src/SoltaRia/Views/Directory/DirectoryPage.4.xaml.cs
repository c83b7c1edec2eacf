using SoltaRia.Definitions;
using SoltaRia.Definitions.Interfaces;
using SoltaRia.ViewModels.Directory;
using SoltaRia.Views.Directory.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.Directory {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DirectoryPage : BasePage, ITabPageView {
        /// <summary>
        /// A null view model is ignored, leaving the no-data state unchanged.
        /// </summary>
        private static void SetNoDataStateIsVisible(DirectoryViewModel viewModel, bool isVisible) {
            if (viewModel != null) {
                viewModel.NoDataStateIsVisible = isVisible;
            }
        }

        private static DataTemplate CreateDepartmentSearchedItemTemplate() {
            return new DataTemplate(() => new ViewCell { View = new DepartmentSearchedItemView() });
        }

        private static DataTemplate CreateEmployeeItemTemplate() {
            return new DataTemplate(() => new ViewCell { View = new EmployeeItemView() });
        }

        /// <summary>
        /// Unlike the other templates, this one returns the view itself rather than a ViewCell, so
        /// it suits layouts that host plain views, not a ListView.
        /// </summary>
        private static DataTemplate CreateEmployeeTemplate() {
            return new DataTemplate(() => {
                var view = new EmployeeView();
                // Binds the card to its own item, so each card shows the item it was created for.
                view.SetBinding(BindingContextProperty, ".");
                // Cards always hide the divider.
                view.SetValue(EmployeeView.IsDividerVisibleProperty, false);
                return view;
            });
        }

        private static DataTemplate CreateDepartmentItemTemplate() {
            return new DataTemplate(() => new DepartmentItemView());
        }
    }
}
