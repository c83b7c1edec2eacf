using System;
using System.Threading.Tasks;
using SoltaRia.Behaviors;
using SoltaRia.Definitions.Constants;
using SoltaRia.ViewControls.Extended;
using SoltaRia.ViewModels.Directory.EmployeeDetails;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.Views.Directory.View;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Views.Services.Coworking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CoworkingSearchView : ContentView
    {
        /// <summary>
        /// One template instance is shared by every list using this view; LoadAttendeeTemplate runs
        /// per row to build fresh controls.
        /// </summary>
        private static readonly DataTemplate AttendeeTemplate = new DataTemplate(LoadAttendeeTemplate);

        public CoworkingSearchView()
        {
            InitializeComponent();
        }

        private static object LoadAttendeeTemplate()
        {
            var removeButton = new ContentView
            {
                VerticalOptions = LayoutOptions.Fill,
                InputTransparent = false,
                Margin = new Thickness(
                    0, 0,
                    -10, 0),
                Padding = new Thickness(12, 0),

                Content = new ExtendedSvgCachedImage
                {
                    WidthRequest = 14,
                    HeightRequest = 14,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    Source = AppSvgImage.IcClose,
                    TintColor = AppColor.CloudyBlue
                }
            };

            // Only enabled attendees show the close icon, so disabled rows cannot be removed.
            removeButton.SetBinding(
                VisualElement.IsVisibleProperty,
                nameof(SelectableEmployeeItemViewModel.IsEnabled));

            removeButton.SetValue(
                TouchEffect.NativeAnimationProperty,
                true);
            if (Device.RuntimePlatform == Device.Android)
            {
                removeButton.SetValue(
                    TouchEffect.NativeAnimationColorProperty,
                    AppColor.RippleEffectWhite);
            }

            // The row's own binding context is the attendee, so the command is found on the
            // nearest ancestor whose context is a CoworkingSearchViewModel.
            removeButton.SetBinding(
                TouchEffect.CommandProperty,
                new Binding
                {
                    Source = new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(CoworkingSearchViewModel)),
                    Path = nameof(CoworkingSearchViewModel.RemoveAttendeeCommand),
                });
            // Path "." passes the attendee item itself to the remove command.
            removeButton.SetBinding(
                TouchEffect.CommandParameterProperty,
                new Binding
                {
                    Path = ".",
                });

            var template = new EmployeeView
            {
                AdditionalContent = removeButton
            };

            template.SetBinding(
                EmployeeView.EmployeeLoginProperty,
                nameof(SelectableEmployeeItemViewModel.Login));

            // Tapping the row opens that person through the ancestor view model, independent of
            // the remove tap area.
            template.SetBinding(
                EmployeeView.TapCommandProperty,
                new Binding
                {
                    Source = new RelativeBindingSource(
                        RelativeBindingSourceMode.FindAncestorBindingContext,
                        typeof(CoworkingSearchViewModel)),
                    Path = nameof(CoworkingSearchViewModel.AttendeeTapCommand),
                });
            template.SetBinding(
                EmployeeView.TapCommandParameterProperty,
                new Binding
                {
                    Path = ".",
                });

            template.SetValue(EmployeeView.IsDividerVisibleProperty, true);

            return template;
        }

        /// <summary>
        /// Once expanded, options stay visible; nothing here collapses them again.
        /// </summary>
        private void OnExpandButtonTapped(object sender, EventArgs e)
        {
            this.MoreOptions.IsVisible = true;
            this.ExpandOptionsButton.IsVisible = false;
        }

        private void OnAttendeeEntryCompleted(object sender, EventArgs e)
        {
            Task.Run(
                async () =>
                {
                    // The short delay lets the Completed handling finish before focus is requested
                    // again; focusing inside the handler itself may be undone as the entry gives
                    // up focus.
                    await Task.Delay(TimeSpan.FromMilliseconds(10));

                    // Focus must be set on the UI thread, and this continuation runs on a
                    // thread-pool thread.
                    Device.BeginInvokeOnMainThread(
                        () => this.AttendeeEntry.Focus());
                });
        }
    }
}
