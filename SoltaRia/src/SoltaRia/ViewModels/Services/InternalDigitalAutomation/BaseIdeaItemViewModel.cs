/*
 * A base for idea list rows. It keeps the idea response and a tap command set from outside, and
 * computes the status text once from the idea's status and kind.
 */
using System.Windows.Input;
using DataModel.Responses.InternalDigitalAutomation;
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation
{
    public abstract class BaseIdeaItemViewModel : BaseViewModel
    {
        public ICommand TapCommand { get; set; }

        protected BaseIdeaItemViewModel(IdaIdeaItemResponse item)
        {
            Item = item;
            StatusText = item.Status.GetDescriptionOfStatus(item.Kind);
        }

        public IdaIdeaItemResponse Item { get; }
        public string StatusText { get; }
    }
}
