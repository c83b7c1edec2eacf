/*
 * Adapts one medical provider response for display by exposing its name and address. It also turns
 * each of the response's categories into a category item view model.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.Responses.HR;

namespace SoltaRia.ViewModels.Services.HR.HealthInsurance
{
    public class HealthInsuranceMedicalItemViewModel : BaseViewModel
    {
        private readonly HealthInsuranceMedicalResponse _value;

        public HealthInsuranceMedicalItemViewModel(HealthInsuranceMedicalResponse value)
        {
            _value = value;

            // The null-conditional short-circuits the whole chain, so a null Categories list
            // leaves CategoriesCollection null rather than empty. Otherwise items keep the
            // response's order.
            CategoriesCollection = _value.Categories
                ?.Select(category => new HealthInsuranceMedicalCategoryItemViewModel(category))
                .ToList();
        }

        public IList<HealthInsuranceMedicalCategoryItemViewModel> CategoriesCollection { get; }

        public string Name => _value.Name;

        public string Address => _value.Address;
    }
}
