/*
 * Wraps one order status as a toggle item: the constructor sets the starting check state,
 * TapCommand flips IsChecked, and Title and StatusColor are read from Source, so Source must not
 * be null.
 */
using System.Windows.Input;
using DataModel.Responses.Transfer;
using ReactiveUI.Fody.Helpers;
using SoltaRia.Definitions.Extensions;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Transfer.Items
{
    /// <summary>
    /// One status of the transfer order filters; tapping toggles it.
    /// </summary>
    public class TransferStatusItemViewModel : BaseViewModel
    {
        public TransferStatusItemViewModel(TransferOrderStatus source, bool isChecked)
        {
            Source = source;
            IsChecked = isChecked;

            // Only toggles this item; the rule that a single status stays checked is enforced by
            // the filters page's subscriptions.
            TapCommand = new Command(() => IsChecked = !IsChecked);
        }

        public TransferOrderStatus Source { get; }

        public string Title => Source.Description;

        public Color StatusColor => Source.Type.GetGeneralStatusColor();

        public ICommand TapCommand { get; }

        [Reactive]
        public bool IsChecked { get; set; }
    }
}
