/*
 * Packs one to three discount items into a single row entry. The constructors chain from three
 * arguments to two to one, so each passed item is stored and flagged IsMultiRowView. Slots that
 * are not passed stay null, and the visibility flags report which slots are filled.
 */
namespace SoltaRia.ViewModels.News.Items
{
    public class MultiRowDiscountViewModel
    {
        public MultiRowDiscountViewModel(DiscountItemViewModel discount1, DiscountItemViewModel discount2, DiscountItemViewModel discount3) : this(discount1, discount2)
        {
            Discount3 = discount3;
            Discount3.IsMultiRowView = true;
        }

        public MultiRowDiscountViewModel(DiscountItemViewModel discount1, DiscountItemViewModel discount2) : this(discount1)
        {
            Discount2 = discount2;
            Discount2.IsMultiRowView = true;
        }

        public MultiRowDiscountViewModel(DiscountItemViewModel discount1)
        {
            Discount1 = discount1;
            Discount1.IsMultiRowView = true;
        }

        public DiscountItemViewModel Discount1 { get; set; }

        public DiscountItemViewModel Discount2 { get; set; }

        public DiscountItemViewModel Discount3 { get; set; }

        /// <summary>
        /// The visibility flags read the current slot values. The class raises no change
        /// notification, so a later reassignment is not announced to bindings.
        /// </summary>
        public bool Discount1IsVisible => Discount1 != null;

        public bool Discount2IsVisible => Discount2 != null;

        public bool Discount3IsVisible => Discount3 != null;
    }
}
