/*
 * Wraps one product description as a list row item, exposing the product itself and its type
 * description, which is null when Type is null.
 */
using DataModel.Responses.PpInfo;

namespace SoltaRia.ViewModels.Services.PpInfo
{
    public class PpInfoProductDescriptionEntityViewModel
    {
        public PpInfoProductDescriptionEntityViewModel(PpInfoProductDescription favourite)
        {
            Favourite = favourite;
        }

        public PpInfoProductDescription Favourite { get; }
        
        public string Type => Favourite.Type?.Description;
    }
}
