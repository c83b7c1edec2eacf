/*
 * Makes one checkbox per possible value taken from the base field; each toggle flips its box,
 * rebuilds FieldValue from all ticked boxes and raises IsAnyChecked.
 */
using System.Collections.ObjectModel;
using System.Linq;
using DataModel.HelpDesk;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.NewRequest
{
    /// <summary>
    /// A field where several possible values can be ticked; the value is the ticked titles joined with '©',
    /// the separator the request values use.
    /// </summary>
    public class MultiselectFieldItemViewModel : FieldItemViewModel
    {
        public MultiselectFieldItemViewModel(TemplateField field) : base(field)
        {
            // A null list of possible values gives an empty collection; toggles read
            // CheckboxCollection only after the constructor has assigned it.
            CheckboxCollection = new ObservableCollection<CheckboxFieldValueViewModel>(
                (PossibleValuesCollection ?? Enumerable.Empty<string>()).Select(value =>
                {
                    var item = new CheckboxFieldValueViewModel(value);
                    item.ToggleCommand = new Command(() =>
                    {
                        item.Checked = !item.Checked;
                        // Joined in list order, not tick order: with A, B, C, ticking C then A
                        // gives "A©C"; nothing ticked gives an empty string.
                        FieldValue = string.Join("©", CheckboxCollection.Where(checkedItem => checkedItem.Checked).Select(checkedItem => checkedItem.Title));
                        // Computed from the boxes, so its change is raised by hand.
                        OnPropertyChanged(nameof(IsAnyChecked));
                    });

                    return item;
                }));
        }

        public ObservableCollection<CheckboxFieldValueViewModel> CheckboxCollection { get; }

        public bool IsAnyChecked => CheckboxCollection.Any(item => item.Checked);
    }
}
