/*
 * Configures the report creation page: bounds the date picker and tints the calendar icon. While
 * the page is visible, it switches the app-wide Android soft-keyboard mode to pan, and restores
 * resize when the page leaves.
 */
using SoltaRia.ViewModels.Reports;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Application = Xamarin.Forms.Application;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.Views.Reports
{
    public partial class ReportCreatePage
    {
        public ReportCreatePage()
        {
            InitializeComponent();

            reportDatePicker.MinimumDate = new System.DateTime(2020, 03, 01);
            // Today is read once at construction, so future dates are rejected.
            reportDatePicker.MaximumDate = System.DateTime.Today;

            calendarIcon.SetTintColor(AppColor.CloudyBlue);

            descriptionEditor.Focused += (sender, e) =>
            {
                // The scroll is not awaited, so the handler returns before the animation ends.
                mainScrollView.ScrollToAsync(0,0,true);
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            Application.Current.On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Pan);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The setting is app-wide, so other pages get resize back.
            Application.Current.On<Android>().UseWindowSoftInputModeAdjust(WindowSoftInputModeAdjust.Resize);
        }
    }
}
