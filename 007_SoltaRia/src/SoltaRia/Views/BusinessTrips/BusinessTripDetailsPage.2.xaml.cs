using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.Converters;
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.BusinessTrips;
using SoltaRia.ViewControls.Base;

namespace SoltaRia.Views.BusinessTrips
{
    public partial class BusinessTripDetailsPage : BasePage
    {
        /// <summary>
        /// Two-way so a state change made on the page flows back to the view model's State, and a
        /// change in State redraws the page.
        /// </summary>
        private static readonly BindableProperty PageStateProperty =
            BindableProperty.Create(nameof(PageState), typeof(PageStateType), typeof(BusinessTripDetailsPage), default(PageStateType), BindingMode.TwoWay);

        private static readonly BindableProperty PageStateRetryCommandProperty =
            BindableProperty.Create(nameof(PageStateRetryCommand), typeof(ICommand), typeof(BusinessTripDetailsPage));

        private Label ticketsFilesTitle;
        private Label residenceFilesTitle;

        private PageStateType PageState
        {
            get => (PageStateType)GetValue(PageStateProperty);
            set => SetValue(PageStateProperty, value);
        }

        private ICommand PageStateRetryCommand
        {
            get => (ICommand)GetValue(PageStateRetryCommandProperty);
            set => SetValue(PageStateRetryCommandProperty, value);
        }

        private View CreateDetailsContent()
        {
            // These bindings resolve against the page's BindingContext, so they only take effect
            // once it holds a BusinessTripDetailsViewModel; before that both properties keep their
            // defaults.
            this.SetBinding(PageStateProperty, nameof(BusinessTripDetailsViewModel.State), BindingMode.TwoWay);
            this.SetBinding(PageStateRetryCommandProperty, nameof(BusinessTripDetailsViewModel.PageStateCommand));

            var goalLabel = new Label();
            goalLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Goal));

            var statusLabel = new Label();
            statusLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Status));
            statusLabel.SetBinding(Label.TextColorProperty, nameof(BusinessTripDetailsViewModel.StatusColor));

            var statusDescriptionLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.StatusDescription));
            var tripNumberLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.TripNumber));
            var oebsNumberLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.OebsNumber));

            var datesLabel = new Label();
            datesLabel.SetBinding(Label.TextProperty, nameof(BusinessTripDetailsViewModel.Dates));

            var authorsLayout = CreateNameList(nameof(BusinessTripDetailsViewModel.Authors));
            var participantsLayout = CreateNameList(nameof(BusinessTripDetailsViewModel.Participants));

            var reportFilesButton = new Button();
            reportFilesButton.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsReportFilesButtonVisible));
            reportFilesButton.SetBinding(Button.CommandProperty, nameof(BusinessTripDetailsViewModel.ReportFilesCommand));

            var reportFilesDeadlineLabel = CreateOptionalTextLabel(nameof(BusinessTripDetailsViewModel.ReportFilesDeadline));

            var transportHeader = new StackLayout();
            var transportTap = new TapGestureRecognizer();
            transportTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(BusinessTripDetailsViewModel.TransportSpoilerTapCommand));
            transportHeader.GestureRecognizers.Add(transportTap);

            var filesIndicator = new ActivityIndicator();
            filesIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy));
            filesIndicator.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy));

            ticketsFilesTitle = new Label();
            // The title hides while the ticket list is null or has no items, so an empty heading
            // never shows.
            ticketsFilesTitle.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.TicketsFiles), converter: new ListIsNotNullOrEmptyConverter());

            var ticketsFilesLayout = new StackLayout();
            ticketsFilesLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(BusinessTripDetailsViewModel.TicketsFiles));
            // The ticket list hides while files load and the indicator shows, so exactly one of
            // the two is visible while IsFilesBusy is bound.
            ticketsFilesLayout.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsFilesBusy), converter: new InvertedBoolConverter());

            residenceFilesTitle = new Label();

            var movementLayout = new StackLayout();
            movementLayout.SetBinding(BindableLayout.ItemsSourceProperty, nameof(BusinessTripDetailsViewModel.MovementCollection));

            // Order here is display order: indicator, ticket title and list, residence title, then
            // movements.
            var transportContent = new StackLayout
            {
                Children = { filesIndicator, ticketsFilesTitle, ticketsFilesLayout, residenceFilesTitle, movementLayout }
            };
            // Two-way lets a change to IsVisible on this section write back to IsTransportOpened;
            // the header tap command is what toggles it.
            transportContent.SetBinding(IsVisibleProperty, nameof(BusinessTripDetailsViewModel.IsTransportOpened), BindingMode.TwoWay);

            return new StackLayout
            {
                Children =
                {
                    goalLabel,
                    statusLabel,
                    statusDescriptionLabel,
                    tripNumberLabel,
                    oebsNumberLabel,
                    datesLabel,
                    authorsLayout,
                    participantsLayout,
                    reportFilesButton,
                    reportFilesDeadlineLabel,
                    transportHeader,
                    transportContent
                }
            };
        }

        /// <summary>
        /// Builds a label that hides itself when the bound text is null or empty, so rows without a
        /// value take no space.
        /// </summary>
        private static Label CreateOptionalTextLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            label.SetBinding(IsVisibleProperty, path, converter: new IsNotNullOrEmptyConverter());
            return label;
        }

        /// <summary>
        /// Builds a vertical list of plain labels, one per item, each showing the item itself
        /// through the "." path; the whole list hides when the source is null or empty.
        /// </summary>
        private static StackLayout CreateNameList(string path)
        {
            var layout = new StackLayout();
            BindableLayout.SetItemTemplate(layout, new DataTemplate(() =>
            {
                var nameLabel = new Label();
                // The "." path binds to the item object, so each item's text comes from its
                // ToString.
                nameLabel.SetBinding(Label.TextProperty, ".");
                return nameLabel;
            }));
            // Two-way on ItemsSource writes the layout's source back to the view model property at
            // the same path.
            layout.SetBinding(BindableLayout.ItemsSourceProperty, path, BindingMode.TwoWay);
            layout.SetBinding(IsVisibleProperty, path, converter: new ListIsNotNullOrEmptyConverter());
            return layout;
        }
    }
}
