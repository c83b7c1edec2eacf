/*
 * Wraps one contract response so a list of contracts can bind to it through a view model.
 */
using DataModel.Responses.UniversalGateway;

namespace SoltaRia.ViewModels.Services.UniversalGateway
{
    public class UgContractItemViewModel : BaseViewModel
    {
        public UgContractItemViewModel(ContractItemResponse item)
        {
            Item = item;
        }


        /// <summary>
        /// Договор
        /// </summary>
        public ContractItemResponse Item { get; }
    }
}
