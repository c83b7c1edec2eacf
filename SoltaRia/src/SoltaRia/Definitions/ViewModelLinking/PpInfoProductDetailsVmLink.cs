using DataModel.Responses.PpInfo;

namespace SoltaRia.Definitions.ViewModelLinking
{
    /// <summary>
    /// The product whose details page is opened.
    /// </summary>
    public class PpInfoProductDetailsVmLink
    {
        public PpInfoProductDetailsVmLink(PpInfoProductDescription favouriteProduct)
        {
            FavouriteProduct = favouriteProduct;
        }

        public PpInfoProductDescription FavouriteProduct { get; }
    }
}
