// Not in the build (see README): members of this page that came from first-commit pieces written for
// another form of the page: they bind named elements of a XAML file that never existed (SetDynamicBind,
// TextBlock, Border) and use types that exist nowhere (ICoworkingAPIService, IInputViewController,
// SoltaRia.Views.Interfaces). The page that is built is the one its InitializeComponent makes in code.
using System;
using SoltaRia.ViewControls.Base;
using SoltaRia.ViewModels.Services.Coworking;
using SoltaRia.Views.Interfaces;
using XamEffects;
using Xamarin.Forms;

namespace SoltaRia.Views.Services.Coworking
{
    public partial class CoworkingReservationPage : BasePage
    {
        /// <summary>
        /// Builds the page for one reservation: the view model gets the id and the coworking
        /// service resolved from DependencyService, and becomes the context after
        /// InitializeComponent. This constructor does not subscribe OnBindingContextChanged, so
        /// only the override below reacts to the context.
        /// </summary>
        public CoworkingReservationPage(Guid reservationId)
        {
            InitializeComponent();
            this.BindingContext = new CoworkingReservationViewModel(
                reservationId,
                coworkingAPIService: DependencyService.Get<ICoworkingAPIService>());
        }

        public CoworkingReservationPage()
        {
            InitializeComponent();

            // Subscribes once per page. Each later change of BindingContext reruns the handler
            // below, which rebinds the named elements to the new view model.
            BindingContextChanged += OnBindingContextChanged;
        }

        private void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            // The as-cast gives null for any context that is not a CoworkingReservationViewModel,
            // and every binding below takes this vm as its source.
            var vm = BindingContext as CoworkingReservationViewModel;

            TextBlockTitle.SetDynamicBind(vm,
                (x => x.CoworkingName));
            TextBlockTitle.SetDynamicBind(vm,
               (x => x.Name));

            CollectionViewHeadingBadges.SetDynamicBind(vm,
               (x => x.HeadingBadges));

            CollectionViewHeadingBadges.SetDynamicBind(vm,
               (x => x.HeadingBadges));

            // Binds visibility to IsPeriod through BoolToNegativeConverter, with vm as the
            // explicit source; GridDateTimePeriod below binds the same flag without a converter.
            GridDateSingle.SetBinding(VisualElement.IsVisibleProperty,
                new Binding(nameof(CoworkingReservationViewModel.IsPeriod),
                    converter: new SoltaRia.Converters.BoolToNegativeConverter(),
                    source: vm));

            TextBlockDate.SetDynamicBind(vm,
                (x => x.Date),
                TextBlock.TextProperty);

            TextBlockTimeFrom.SetDynamicBind(vm,
                (x => x.TimeFrom),
                TextBlock.TextProperty);

            TextBlockTimeTo.SetDynamicBind(vm,
                (x => x.TimeTo),
                TextBlock.TextProperty);

            GridDateTimePeriod.SetDynamicBind(vm,
                (x => x.IsPeriod),
                VisualElement.IsVisibleProperty);

            LabelDateTimeFrom.SetDynamicBind(vm,
                (x => x.DateTimeFrom),
                Label.TextProperty);

            LabelDateTimeTo.SetDynamicBind(vm,
                (x => x.DateTimeTo),
                Label.TextProperty);

            TextBlockPlace.SetDynamicBind(vm,
                (x => x.CoworkingAddress),
                TextBlock.TextProperty);

            // Tapping the address grid runs AddressTapCommand with CoworkingAddress as the
            // parameter; BorderMetro below uses the same command, with Metro as its context.
            GridAddress.SetDynamicBind(vm,
                (x => x.AddressTapCommand),
                Commands.TapProperty);
            GridAddress.SetDynamicBind(vm,
                (x => x.CoworkingAddress),
                Commands.TapParameterProperty);

            BorderMetro.SetDynamicBind(vm,
                (x => x.AddressTapCommand),
                Border.CommandProperty);
            BorderMetro.SetDynamicBind(vm,
                (x => x.Metro),
                Border.ContextProperty);
            // The set lambda writes a value coming back from the border into Metro.Color as a
            // string; the metro station name and duration below follow the same pattern.
            BorderMetro.SetDynamicBind(vm,
                (x => x.Metro.Color),
                Border.BackgroundColorProperty,
                set: (c, v) => c.Metro.Color = (string)v);

            LabelMetroName.SetDynamicBind(vm,
                (x => x.Metro.Station),
                set: (c, v) => c.Metro.Station = (string)v);
            LabelMetroTime.SetDynamicBind(vm,
                (x => x.Metro.Duration),
                set: (c, v) => c.Metro.Duration = (int?)v);

            // The resource block shows only while HasScheme is true, and a tap on it runs
            // OpenSchemeCommand with ResourceId.
            LayoutResource.SetDynamicBind(vm,
                (x => x.HasScheme),
                StackLayout.IsVisibleProperty);

            LayoutResource.SetDynamicBind(vm,
                (x => x.OpenSchemeCommand),
                Commands.TapProperty);
            LayoutResource.SetDynamicBind(vm,
                (x => x.ResourceId),
                Commands.TapParameterProperty);

            LabelResourceFloor.SetDynamicBind(vm,
                (x => x.Floor),
                TextBlock.TextProperty);

            LabelResourceOwner.SetDynamicBind(vm,
                (x => x.Alias),
                TextBlock.TextProperty);

            // The container binds the same OpenSchemeCommand, but with no tap parameter.
            LayoutResourceContainer.SetDynamicBind(vm,
                (x => x.OpenSchemeCommand),
                Commands.TapProperty);

            CollectionViewDescriptionBadges.SetDynamicBind(vm,
               (x => x.DescriptionBadges));

            CollectionViewDescriptionBadges.SetDynamicBind(vm,
               (x => x.DescriptionBadges));

            // Parking details show while IsParking is true; GridParticipants below binds the same
            // flag through BoolToNegativeConverter.
            GridParking.SetDynamicBind(vm,
               (x => x.IsParking),
               Grid.IsVisibleProperty);

            CollectionViewParking.SetDynamicBind(vm,
               (x => x.ParkingDetailsCollection));

            GridParticipants.SetBinding(Grid.IsVisibleProperty,
                new Binding(nameof(CoworkingReservationViewModel.IsParking),
                    converter: new SoltaRia.Converters.BoolToNegativeConverter(),
                    source: vm));

            // Hides a zero count: 0 gives an empty string, and 3 gives (3).
            TextBlockParticipantsCount.SetDynamicBind(vm,
                (x => x.TotalParticipantCount),
                TextBlock.TextProperty,
                stringFormat: x => x == 0 ? string.Empty
                : $"({x})");

            // A blank or whitespace login gives null; any other login gets an @ prefix, so abc
            // shows as @abc. TextBlockOwner below gets the bare login.
            LabelOwner.SetDynamicBind(vm,
                (x => x.InitiatorLogin),
                Label.TextProperty,
                stringFormat: x => string.IsNullOrWhiteSpace(x)
                ? null : $"@{x}");

            TextBlockOwner.SetDynamicBind(vm,
                (x => x.InitiatorLogin),
                TextBlock.TextProperty,
                stringFormat: x => string.IsNullOrWhiteSpace(x)
                ? null : x);

            // A tap on the owner grid runs EmployeeTapCommand with InitiatorLogin as the
            // parameter.
            GridResourceOwner.SetDynamicBind(vm,
                (x => x.EmployeeTapCommand),
                Commands.TapProperty);

            GridResourceOwner.SetDynamicBind(vm,
                (x => x.InitiatorLogin),
                Commands.TapParameterProperty);

            TextBlockOwner.SetDynamicBind(vm,
                (x => x.InitiatorLogin));

            CollectionViewAttendees.SetDynamicBind(vm,
               (x => x.Attendees));

            CollectionViewAttendees.SetDynamicBind(vm,
               (x => x.Attendees));

            BoxViewAttendees.SetDynamicBind(vm,
               (x => x.Attendees));

            // GridActions, and everything inside it, is visible only while IsInitiator is true.
            GridActions.SetDynamicBind(vm,
                (x => x.IsInitiator),
                Grid.IsVisibleProperty);
        }

        /// <summary>
        /// This override takes no parameters. base.OnBindingContextChanged raises
        /// BindingContextChanged, so the handler subscribed in the parameterless constructor runs
        /// first and the cancel command is adjusted after it.
        /// </summary>
        protected override void OnBindingContextChanged ()
        {
            base.OnBindingContextChanged();

            // Casts CancelReservationCommand to IInputViewController and turns on its
            // ValidateCanExecute for each new context.
            var coworkingReservationViewModel = BindingContext as CoworkingReservationViewModel;
            ((IInputViewController)coworkingReservationViewModel.CancelReservationCommand).ValidateCanExecute = true;
        }
    }
}
