/*
 * Wraps one product-cause response as a checkable row. IsChecked is reactive, so selection changes
 * notify the view, and Title shows the response's ProductName.
 */
using DataModel.Responses.Remedy;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions.Interfaces;

namespace SoltaRia.ViewModels.Services.Remedy.Actions;

public class ProductCauseItemViewModel : BaseViewModel, IChecked
{
    public ProductCauseItemViewModel(RemedyProductCauseItemResponse productCauseResponse)
    {
        ItemResponse = productCauseResponse;
    }

    [Reactive]
    public bool IsChecked { get; set; }

    public RemedyProductCauseItemResponse ItemResponse { get; }

    public string Title => ItemResponse.ProductName;
}
