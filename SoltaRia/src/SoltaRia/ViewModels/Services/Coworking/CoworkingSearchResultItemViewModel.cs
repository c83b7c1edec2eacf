/*
 * Builds one coworking search-result card from a reservation. Only the first possible date is
 * used: each of its start times becomes a period of fixed length with its own tap command, and
 * badges come from the resource type description and the feature names. Tapping a time stores it
 * in SelectedTime and forwards this card to the outer PossibleTimeTapCommand, which the owner
 * assigns after construction. Title, DateText and IsToday are computed on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Extensions;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Models;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using DataResponseModel = DataModel.Responses.Coworking;

namespace SoltaRia.ViewModels.Services.Coworking
{
    using DataModel = global::DataModel.Coworking;

    public class CoworkingSearchResultItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Date of the first possible date, or null when the reservation or its dates are missing;
        /// IsToday and DateText depend on it.
        /// </summary>
        private readonly DateTime? _date;
        private readonly TimeSpan _reservationDuration;

        /// <summary>
        /// Only a time item's tap command sets this, so it stays null until a time is tapped, even
        /// when DefaultTimePeriod exists.
        /// </summary>
        [Reactive] public CoworkingSearchResultItemDateTimePeriodViewModel SelectedTime { get; private set; }

        /// <summary>
        /// <inheritdoc cref="ICommand"/> для нажатия на элемент
        /// </summary>
        /// <example>
        ///     Не нулл-безопасен. Т.е. закидыванием класса не из экземпляра, можно словить ошибку - если свойство <see cref="ICommand"/> будет нулл
        /// </example>
        public ICommand PossibleTimeTapCommand { get; set; }

        public CoworkingSearchResultItemViewModel(DataModel.PossibleResourceReservationsModel possibleResourceReservations, TimeSpan reservationDuration, IEnumerable<DataResponseModel.ResourceType> resourceTypes) 
        {
            PossibleResourceReservations = possibleResourceReservations;
            _reservationDuration = reservationDuration;
            
            // Only the first date is read; the results page splits each reservation into one card
            // per date, so there each card has exactly one.
            _date = possibleResourceReservations?.PossibleDates?.FirstOrDefault()?.Date;
            
            PossibleTimeCollection = possibleResourceReservations?
                                        .PossibleDates?
                                        .FirstOrDefault()?
                                        .FromDates?
                                        .Select(x =>
                                        {
                                            // Each period ends at start plus the search duration,
                                            // e.g. a start of 10:00 with a duration of 01:30 gives
                                            // 10:00–11:30.
                                            var timeItemVM = new CoworkingSearchResultItemDateTimePeriodViewModel(new DateTimePeriodModel(x.FromDate, x.FromDate.Add(_reservationDuration)));
                                            timeItemVM.PossibleTimeTapCommand = new Command(() =>
                                            {
                                                // SelectedTime is set before forwarding so the outer
                                                // command's handler already sees the chosen time.
                                                SelectedTime = timeItemVM;

                                                // The outer command is read at tap time, not at
                                                // construction, which is why assigning it in an
                                                // object initializer still works; if it is unset,
                                                // the tap only records the selection.
                                                PossibleTimeTapCommand?.Execute(this);
                                            });

                                            return timeItemVM;
                                        })
                                        ?.ToList()
                                    ?? new List<CoworkingSearchResultItemDateTimePeriodViewModel>();

            // A time is preselected only when exactly one is offered; with zero or several,
            // DefaultTimePeriod is null.
            DefaultTimePeriod = PossibleTimeCollection.Count == 1
                                    ? PossibleTimeCollection[0]
                                    : null;

            // The first resource type whose Type equals the reservation's ResourceType supplies
            // the description; with no match, or a blank description, no type badge is added.
            var possibleResourceName = resourceTypes?.FirstOrDefault(resource => resource.Type == possibleResourceReservations?.ResourceType)?.Description;
            if (possibleResourceName != null && !string.IsNullOrWhiteSpace(possibleResourceName))
            {
                BadgesCollection.Add(new CoworkingSearchResultItemBadgeViewModel
                {
                    Title = possibleResourceName,
                    TextColor = AppColor.White,
                    BackgroundColor = AppColor.DeepSkyBlue
                });
            }

            // Each feature name becomes one badge after the type badge, in the order given; null
            // or empty Features adds none.
            if ((possibleResourceReservations?.Features?.Any()).GetValueOrDefault())
            {
                foreach (var possibleResourceFeatureName in possibleResourceReservations.Features)
                {
                    BadgesCollection.Add(new CoworkingSearchResultItemBadgeViewModel
                    {
                        Title = possibleResourceFeatureName,
                        TextColor = AppColor.Navy,
                        BackgroundColor = AppColor.PaleGray
                    });
                }
            }
        }

        public IList<CoworkingSearchResultItemBadgeViewModel> BadgesCollection { get; } = new List<CoworkingSearchResultItemBadgeViewModel>();
        
        public DataModel.PossibleResourceReservationsModel PossibleResourceReservations { get; }
        
        /// <summary>
        /// Unlike the constructor, this reads PossibleResourceReservations without a null check.
        /// When GenericFloor is set, it is appended after the name and a comma.
        /// </summary>
        public string Title => PossibleResourceReservations.GenericFloor != null
            ? $"{PossibleResourceReservations.Name}, этаж {PossibleResourceReservations.GenericFloor}"
            : PossibleResourceReservations.Name ?? "";
        
        public bool IsToday => _date?.IsToday() == true;
        
        public string DateText
        {
            get
            {
                if (_date == null)
                {
                    return null;
                }

                // Day number followed by MonthGenitiveName of the date, with a suffix added when
                // the date is today.
                var text = $"{_date.Value.Day} {_date.Value.MonthGenitiveName()}";

                if (IsToday)
                {
                    text += ", сегодня";
                }

                return text;
            }
        }
        
        public IList<CoworkingSearchResultItemDateTimePeriodViewModel> PossibleTimeCollection { get; }

        public CoworkingSearchResultItemDateTimePeriodViewModel DefaultTimePeriod { get; }
    }
}
