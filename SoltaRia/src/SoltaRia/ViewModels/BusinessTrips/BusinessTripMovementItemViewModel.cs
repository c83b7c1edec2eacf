/*
 * Presents one ticket movement of a business trip. The constructor builds detail rows from the
 * ticket info, and the comment becomes a link row. IsFirst, Position and IsActive call the
 * movements delegate on every read, so they reflect whatever collection the owner holds at that
 * moment. IsPast and IsActive also read the current time from the date-time service, so their
 * values change over time without any notification.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DataModel.Responses.Blink;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using TalvoNex.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.BusinessTrips
{
    /// <summary>
    /// One movement (ticket) of a business trip, in the manner of <see cref="BusinessTripResidenceItemViewModel"/>.
    /// </summary>
    public class BusinessTripMovementItemViewModel : BaseViewModel
    {
        private readonly BlinkOrderMovement _source;
        /// <summary>
        /// Returns the owner's collection of all movements of the trip. It is called on every use
        /// instead of being stored.
        /// </summary>
        private readonly Func<ObservableCollection<BusinessTripMovementItemViewModel>> _movements;
        private readonly IDateTimeService _dateTimeService;

        public BusinessTripMovementItemViewModel(
            BlinkOrderMovement source,
            Func<ObservableCollection<BusinessTripMovementItemViewModel>> movements,
            IDateTimeService dateTimeService)
        {
            _source = source;
            _movements = movements;
            _dateTimeService = dateTimeService;

            RowCollection = new ObservableCollection<BusinessTripRowItemViewModel>();

            // Rows appear in the order of these calls: carrier, flight, train, class, price,
            // comment. A null Info or null field skips its row through the null-conditional chain.
            Info?.Carrier?.ThenIfNotEmpty(carrier => RowCollection.Add(new BusinessTripRowItemViewModel("Перевозчик", carrier)));
            Info?.FlightNumber?.ThenIfNotEmpty(flight => RowCollection.Add(new BusinessTripRowItemViewModel("Рейс", flight)));
            Info?.TrainNumber?.ThenIfNotEmpty(train => RowCollection.Add(new BusinessTripRowItemViewModel("Поезд", train)));
            Info?.TransportClass?.ThenIfNotEmpty(transportClass => RowCollection.Add(new BusinessTripRowItemViewModel("Класс", transportClass)));
            Info?.Price?.ThenIfNotEmpty(price => RowCollection.Add(new BusinessTripRowItemViewModel("Цена", price)));
            // The comment uses the link row type, so links in it are shown with the link template.
            Info?.Comment?.ThenIfNotEmpty(comment => RowCollection.Add(new BusinessTripLinkItemViewModel("Дополнительно", comment)));
        }

        #region -- Public properties --

        public ObservableCollection<BusinessTripRowItemViewModel> RowCollection { get; }

        public bool IsFirst => _movements().FirstOrDefault() == this;

        /// <summary>
        /// Uses the server's position if one is given, otherwise the index in the collection, then
        /// shows it 1-based, so index 0 becomes 1. An item missing from the collection gets IndexOf
        /// -1, which gives 0.
        /// </summary>
        public int Position => (_source.Position ?? _movements().IndexOf(this)) + 1;

        /// <summary>
        /// A movement counts as past one hour after its arrival. Without an arrival date, the
        /// fallback near DateTime.MaxValue keeps the difference negative, so the movement never
        /// counts as past.
        /// </summary>
        public bool IsPast => _dateTimeService.Now - (Info?.ArrivalDate ?? DateTime.MaxValue.AddDays(-1)) >= TimeSpan.FromHours(1);

        /// <summary>
        /// A movement is active when it is not past and the previous one is past or absent. For the
        /// first item, ElementAtOrDefault(-1) is null and `?.IsPast != false` is true. Take three
        /// movements where only the first is past: just the second is active.
        /// </summary>
        public bool IsActive => !IsPast && _movements().ElementAtOrDefault(_movements().IndexOf(this) - 1)?.IsPast != false;

        public string DepartureDate => Info?.DepartureDate?.DisplayTicketDate();

        public string DeparturePlace => _source.From?.RusName;

        public string ArrivalDate => Info?.ArrivalDate?.DisplayTicketDate();

        public string ArrivalPlace => _source.To?.RusName;

        /// <summary>
        /// A flight number means a plane, a train number a train; anything else is shown as a car.
        /// </summary>
        public ImageSource TransportIcon => !string.IsNullOrEmpty(Info?.FlightNumber)
            ? AppSvgImage.IcAirplane
            : !string.IsNullOrEmpty(Info?.TrainNumber) ? AppSvgImage.IcTrainFast : AppSvgImage.IcCar;

        #endregion

        /// <summary>
        /// Every ticket-based property reads through this chain. A missing payment, ticket or info
        /// makes those properties null, or falls back as IsPast does.
        /// </summary>
        private BlinkOrderTicketInfo Info => _source.Payment?.Ticket?.Info;
    }
}
