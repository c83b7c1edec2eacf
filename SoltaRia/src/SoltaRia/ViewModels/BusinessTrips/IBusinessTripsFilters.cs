/*
 * Filter state for the business trip list: a start and end date, the chosen statuses, and a
 * command to reload with them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using DataModel.Responses.Blink;

namespace SoltaRia.ViewModels.BusinessTrips
{
    public interface IBusinessTripsFilters
    {
        DateTime? DateStart { get; set; }

        DateTime? DateEnd { get; set; }

        IEnumerable<BlinkOrderStatus> Statuses { get; set; }

        ICommand RefreshCommand { get; }
    }
}
