/*
 * Defines the view model for one tappable service tile, plus a comparer that treats two tiles as
 * equal when their models carry the same service type, so tiles can be de-duplicated by type.
 */
using System.Collections.Generic;
using System.Windows.Input;
using SoltaRia.Definitions.Models;
namespace SoltaRia.ViewModels.Services
{
    public class ServiceItemViewModel : BaseViewModel
    {
        public ICommand ServiceTapCommand { get; set; }
        public AppServiceModel AppServiceModel { get; set; }
    }

    public class ServiceItemViewModelComparer : IEqualityComparer<ServiceItemViewModel>
    {
        public bool Equals(ServiceItemViewModel x, ServiceItemViewModel y)
        {
            // A null on either side gives false, so even two nulls are unequal; two tiles whose
            // models are both null compare as equal.
            if ((object)x == null || (object)y == null)
                return false;

            var isEquals = x.AppServiceModel?.AppServiceType == y.AppServiceModel?.AppServiceType;
            return isEquals;
        }

        public int GetHashCode(ServiceItemViewModel obj)
        {
            // A null item, model or type hashes to zero.
            return ((object)obj?.AppServiceModel?.AppServiceType)?.GetHashCode() ?? default;
        }
    }
}
