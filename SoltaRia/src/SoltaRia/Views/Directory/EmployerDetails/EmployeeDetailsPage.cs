/*
 * Builds the employee contact section in code and places it in the contactDetails element created
 * by InitializeComponent. Each field becomes a row whose label text, visibility and tap command
 * are bound by path, so values come from the binding context the rows inherit. The mobile row also
 * has an SMS button, shown under the same condition as the number.
 */
using SoltaRia.ViewControls.Base;
using SoltaRia.Views.Directory.View;
using Xamarin.Essentials;
using Xamarin.Forms;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Directory.EmployerDetails
{
    using View = Xamarin.Forms.View;

    public partial class EmployeeDetailsPage : BasePage
    {
        public EmployeeDetailsPage()
        {
            InitializeComponent();
            // InitializeComponent must run first, because contactDetails only exists after it.
            contactDetails.Content = CreateContactDetails();
        }

        /// <summary>
        /// Shared by every row and by the SMS button; it turns a null or empty value into false, so
        /// the bound element hides.
        /// </summary>
        private static readonly IValueConverter HasValueConverter = new IsNotNullOrEmptyConverter();

        private View CreateContactDetails()
        {
            var details = new StackLayout();
            details.Children.Add(CreateDetailRow("SelectedAccount.User.Phone", "SelectedAccount.User.Phone", nameof(EmployeeDetailsViewModel.PhoneTapCommand)));
            // The mobile row is wrapped in a horizontal stack so the SMS button can sit at its
            // end.
            var mobile = new StackLayout { Orientation = StackOrientation.Horizontal };
            mobile.Children.Add(CreateDetailRow("SelectedAccount.User.OtherPhones", "SelectedAccount.User.OtherPhones", nameof(EmployeeDetailsViewModel.OtherPhoneTapCommand)));
            // The mobile number also takes an SMS.
            var sms = new ImageButton { Source = AppSvgImage.IcMessageBubble, HorizontalOptions = LayoutOptions.EndAndExpand };
            sms.SetBinding(ImageButton.CommandProperty, nameof(EmployeeDetailsViewModel.SmsTapCommand));
            // Hidden whenever there is no other phone, matching the row beside it.
            sms.SetBinding(VisualElement.IsVisibleProperty, "SelectedAccount.User.OtherPhones", converter: HasValueConverter);
            mobile.Children.Add(sms);
            details.Children.Add(mobile);
            details.Children.Add(CreateDetailRow("SelectedAccount.User.Email", "SelectedAccount.User.Email", nameof(EmployeeDetailsViewModel.EmailTapCommand)));
            // The text comes from the account's birthday property, but visibility follows the
            // user's birthday, so these two paths differ.
            details.Children.Add(CreateDetailRow("SelectedAccount.EmployeeBirthday", "SelectedAccount.User.Birthday", nameof(EmployeeDetailsViewModel.BirthdayTapCommand)));
            details.Children.Add(CreateDetailRow("SelectedAccount.User.Address", "SelectedAccount.User.Address", nameof(EmployeeDetailsViewModel.OpenAddressOptionsCommand)));
            details.Children.Add(CreateDetailRow("SelectedAccount.User.Login", "SelectedAccount.User.Login", nameof(EmployeeDetailsViewModel.CopyLoginCommand)));
            details.Children.Add(CreateDetailRow("SelectedAccount.User.TableNumber", "SelectedAccount.User.TableNumber", nameof(EmployeeDetailsViewModel.CopyTableNumberCommand)));
            // A null command path leaves this row with no tap handler.
            details.Children.Add(CreateDetailRow("SelectedAccount.User.ProductMember", "SelectedAccount.User.ProductMember", null));
            return details;
        }

        private static View CreateDetailRow(string textPath, string visibilityPath, string commandPath)
        {
            var valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, textPath);

            var row = new StackLayout();
            row.Children.Add(valueLabel);
            // Visibility is bound on the whole row, so an empty value hides the label and its tap
            // area together.
            row.SetBinding(VisualElement.IsVisibleProperty, visibilityPath, converter: HasValueConverter);

            if (commandPath != null)
            {
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
                row.GestureRecognizers.Add(tap);
            }

            return row;
        }
    }
}
