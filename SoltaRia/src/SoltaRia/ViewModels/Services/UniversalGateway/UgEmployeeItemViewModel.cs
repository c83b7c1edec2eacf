/*
 * Wraps one employee response so a list of employees can bind to it through a view model.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgEmployeeItemViewModel : BaseViewModel
    {
        public UgEmployeeItemViewModel(EmployeeResponse item)
        {
            Item = item;
        }


        /// <summary>
        /// Сотрудник
        /// </summary>
        public EmployeeResponse Item { get; }
    }
}
