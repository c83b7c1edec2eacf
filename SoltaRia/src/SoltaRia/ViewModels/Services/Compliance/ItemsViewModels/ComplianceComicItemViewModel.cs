/*
 * Pairs one compliance comic response item, fixed at construction, with a tap command that the
 * caller assigns afterwards.
 */
using DataModel.Responses.Compliance;
using DynamicData.Binding;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Compliance.ItemsViewModels
{
    public class ComplianceComicItemViewModel : BaseViewModel
    {
        public ComplianceComicItemViewModel(ComplianceComicItemResponse item)
        {
            Item = item;
        }

        public ComplianceComicItemResponse Item { get; }

        public ICommand TapCommand { get; set; }
    }
}
