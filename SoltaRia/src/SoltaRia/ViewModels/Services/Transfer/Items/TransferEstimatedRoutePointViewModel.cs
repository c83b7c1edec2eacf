using System;
using DataModel.Responses.Transfer;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// One point of a proposed route. EstimatedDuration is the time to get here from the previous
    /// point (null for the first point and until it is calculated); Time is the expected arrival.
    /// </summary>
    public class TransferEstimatedRoutePointViewModel : BaseViewModel
    {
        public TransferEstimatedRoutePointViewModel(TransferRoutePoint source, int pointNumber, bool isLast)
        {
            Source = source;
            PointNumber = pointNumber;
            IsLast = isLast;
        }

        #region -- Public properties --

        public TransferRoutePoint Source { get; }

        public int PointNumber { get; }

        public bool IsLast { get; }

        public string Address => Source?.ShortAddress ?? Source?.Address;

        [Reactive]
        public TimeSpan? EstimatedDuration { get; set; }

        /// <summary>
        /// Expected arrival as "HH:mm"; null until every leg up to this point is calculated.
        /// </summary>
        [Reactive]
        public string Time { get; set; }

        [Reactive]
        public bool IsSelected { get; set; }

        #endregion
    }
}
