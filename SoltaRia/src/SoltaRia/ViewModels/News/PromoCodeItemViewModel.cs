using System.Windows.Input;
using DataModel.Sales;

namespace SoltaRia.ViewModels.News
{
    /// <summary>
    /// One promo code card; its button runs TapCommand with the card.
    /// </summary>
    public class PromoCodeItemViewModel : BaseViewModel
    {
        public PromoCodeItemViewModel(PromoCodeResponse promoCode, ICommand tapCommand)
        {
            PromoCode = promoCode;
            TapCommand = tapCommand;
        }

        public PromoCodeResponse PromoCode { get; }

        public ICommand TapCommand { get; }
    }
}
