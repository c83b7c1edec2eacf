/*
 * Fluent builder for entry popups: each setter writes to the inherited Instance and returns the
 * builder, so calls chain, as in SetEntryTitle(a).SetEntryPlaceholder(b).
 */
namespace SoltaRia.Definitions.ViewModelLinking
{

    public class EntryPopupDialogVMLinkBuilder : PopupDialogVMLinkBuilder<EntryPopupDialogVMLinkBuilder, EntryPopupDialogVMLink>
    {
        public EntryPopupDialogVMLinkBuilder SetEntryTitle(string title)
        {
            Instance.EntryTitle = title;
            return this;
        }

        public EntryPopupDialogVMLinkBuilder SetEntryPlaceholder(string placeholder)
        {
            Instance.EntryPlaceholder = placeholder;
            return this;
        }
    }
}
