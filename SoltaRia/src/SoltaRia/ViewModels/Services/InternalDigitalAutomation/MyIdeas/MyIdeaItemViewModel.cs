/*
 * Item view model for one of the user's own ideas. It adds delete and edit commands, which the
 * list page assigns after construction.
 */
using System.Windows.Input;
using DataModel.Responses.InternalDigitalAutomation;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.MyIdeas
{
    public class MyIdeaItemViewModel : BaseIdeaItemViewModel
    {
        public ICommand DeleteCommand { get; set; }

        public ICommand EditCommand { get; set; }
        
        public MyIdeaItemViewModel(IdaIdeaItemResponse item) : base(item)
        {
            
        }
    }
}
