/*
 * Popup dialog settings extended with a settable entry title and placeholder.
 */
namespace SoltaRia.Definitions.ViewModelLinking
{
    public class EntryPopupDialogVMLink : BasePopupDialogVMLink
    {
        public string EntryTitle { get; set; }

        public string EntryPlaceholder { get; set; }
    }
}
