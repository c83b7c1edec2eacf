/*
 * Wraps one equipment entry for display, holding a caller-given label, a request-model object
 * created here with IsNew set, and the remove command supplied by the caller.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Remedy
{
    // SoltaRia.ViewModels.Equipment (a namespace) would hide the request model otherwise.
    using Equipment = DataModel.Requests.Remedy.Equipment;

    public class EquipmentViewModel : BaseViewModel
    {
        public string Label { get; }

        public Equipment Data { get; }

        public ICommand RemoveTapCommand { get; }

        public EquipmentViewModel(string label, bool isNew, ICommand removeTapCommand)
        {
            Label = label;
            // Each view model builds its own Equipment instance; only IsNew is set here.
            Data = new Equipment {IsNew = isNew};
            RemoveTapCommand = removeTapCommand;
        }
    }
}
