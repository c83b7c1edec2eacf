using DataModel.Responses.Transfer;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// Read-only point of an existing order: its number in the route and its address.
    /// </summary>
    public class TransferOrderPointViewModel : BaseViewModel
    {
        public TransferOrderPointViewModel(TransferRoutePoint source, int number)
        {
            Source = source;
            Number = number;
        }

        public TransferRoutePoint Source { get; }

        public int Number { get; }

        public string RoutePointAddress => Source?.Address;
    }
}
