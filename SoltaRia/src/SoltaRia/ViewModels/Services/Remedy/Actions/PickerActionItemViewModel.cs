/*
 * Wraps one remap target for display, and the parent picker assigns ItemTapCommand so that taps
 * reach it.
 */
using System.Windows.Input;
using SoltaRia.Definitions.Models;

namespace SoltaRia.ViewModels.Services.Remedy.Actions;

public class PickerActionItemViewModel : BaseViewModel
{
    public PickerActionItemViewModel(IncidentRemapModel item)
    {
        RemapModel = item;
    }

    public ICommand ItemTapCommand { get; set; }

    public IncidentRemapModel RemapModel { get; }
}
