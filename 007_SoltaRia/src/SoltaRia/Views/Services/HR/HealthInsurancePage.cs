using System.Windows.Input;

using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.HR.HealthInsurance;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.HR {
    [XamlFilePath("Views/Services/HR/HealthInsurancePage.xaml")]
    public partial class HealthInsurancePage : BasePage {
        #region  МЕДИЦИНСКИЕ КАТЕГОРИИ

        /// <summary>
        /// Builds the row template for the medical category list. The same selectCommand instance
        /// is wired into both tap recognizers, so tapping the colour marker or the title runs the
        /// same command.
        /// </summary>
        private static DataTemplate CreateMedicalCategoryTemplate(ICommand selectCommand) {
            return new DataTemplate(() => {
                var indicator = new BoxView();
                indicator.SetBinding(BoxView.ColorProperty, nameof(HealthInsuranceMedicalCategoryItemViewModel.Color));

                var indicatorTap = new TapGestureRecognizer { Command = selectCommand };
                // The "." path binds the parameter to the row's whole binding context, so the
                // command gets the category item itself rather than one of its properties.
                indicatorTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                indicator.GestureRecognizers.Add(indicatorTap);

                var title = new Label();
                title.SetBinding(Label.TextProperty, nameof(HealthInsuranceMedicalCategoryItemViewModel.Title));

                // The title gets its own recognizer because a gesture on the indicator doesn't
                // cover the label beside it.
                var titleTap = new TapGestureRecognizer { Command = selectCommand };
                titleTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                title.GestureRecognizers.Add(titleTap);

                return new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    Children = { indicator, title }
                };
            });
        }

        #endregion
    }
}
