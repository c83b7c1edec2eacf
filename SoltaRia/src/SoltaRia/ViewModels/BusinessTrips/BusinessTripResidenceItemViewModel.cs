/*
 * Turns one hotel stay of an order into heading rows (city, then hotel) and body rows (price, then
 * comment) for display. It also works out whether the stay is past or active and what its position
 * is. The list of sibling items comes from a delegate that is called on every evaluation, so
 * IsFirst, Position and IsActive always reflect the list at the moment they are read.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DataModel.Responses.Blink;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using Xamarin.Forms;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public class BusinessTripResidenceItemViewModel : BaseViewModel
    {
        private readonly BlinkOrderResidence _source;
        private readonly Func<ObservableCollection<BusinessTripResidenceItemViewModel>> _hotels;
        private readonly IDateTimeService _dateTimeService;
        
        public ObservableCollection<BusinessTripIconItemViewModel> HeadingRowCollection { get; }
        public ObservableCollection<BusinessTripRowItemViewModel> BodyRowCollection { get; }
        public bool IsNotRequired => _source.PaymentType == BlinkOrderPaymentType.NotRequired;
        public bool IsFirst => _hotels().FirstOrDefault() == this;
        /// <summary>
        /// An explicit Position from the source wins; otherwise the index in the list is used, and
        /// one is added in both cases. For example, the third item without a Position gives index
        /// 2, shown as 3. An item that is not in the list gives -1 + 1 = 0.
        /// </summary>
        public int Position => (_source.Position ?? _hotels().IndexOf(this)) + 1;

        public BusinessTripResidenceItemViewModel(
            BlinkOrderResidence source,
            Func<ObservableCollection<BusinessTripResidenceItemViewModel>> hotels,
            IDateTimeService dateTimeService)
        {
            HeadingRowCollection = new ObservableCollection<BusinessTripIconItemViewModel>();
            BodyRowCollection = new ObservableCollection<BusinessTripRowItemViewModel>();
            _source = source;
            _dateTimeService = dateTimeService;
            _hotels = hotels;
            
            source.City?.RusName?.ThenIfNotEmpty(city =>
            {
                HeadingRowCollection.Add(
                    new BusinessTripIconItemViewModel(AppSvgImage.IcPlacePin, city));
            });
            
            source.Payment?.HotelName?.ThenIfNotEmpty(hotel =>
            {
                HeadingRowCollection.Add(
                    new BusinessTripIconItemViewModel(AppSvgImage.IcHotel, hotel));
            });

            // Only the first heading row, which is the city if present and otherwise the hotel,
            // gets the marker delegate. The delegate reads IsActive each time it is called, not
            // once here.
            HeadingRowCollection.FirstOrDefault()?.Then(item =>
                item.IsMarkerVisibleDelegate = () => IsActive);
            
            source.Payment?.Price?.ThenIfNotEmpty(price =>
            {
                BodyRowCollection.Add(
                    new BusinessTripRowItemViewModel("Цена", price));
            });
            
            source.Payment?.Comment?.ThenIfNotEmpty(comment =>
            {
                BodyRowCollection.Add(
                    new BusinessTripLinkItemViewModel("Дополнительно", comment));
            });
        }
        
        /// <summary>
        /// A stay becomes past one hour after DateOut. If DateOut is null, the subtraction yields
        /// null, the comparison is false, and the stay never becomes past.
        /// </summary>
        public bool IsPast => _dateTimeService.Now - _source.DateOut >= TimeSpan.FromHours(1);
        /// <summary>
        /// A stay is active when it is not past and the item before it is past. For the first item,
        /// ElementAtOrDefault(-1) gives null, and null != false is true. Example: [A past, B, C]
        /// makes B active and C not.
        /// </summary>
        public bool IsActive => !IsPast && _hotels().ElementAtOrDefault(_hotels().IndexOf(this) - 1)?.IsPast != false;
        public string DateIn => _source.DateIn?.DisplayTicketDate();
        public string DateOut => _source.DateOut?.DisplayTicketDate();
    }
}
