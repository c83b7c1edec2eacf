/*
 * Holds a suggestion's title and details, each raising a change notification when set, and a
 * command for taps that raises none when replaced.
 */
using System.Windows.Input;

namespace SoltaRia.ViewModels.Common
{
    public class SuggestionsCollectionViewModel : BaseViewModel
    {
        string _suggestionTitle;
        string _suggestionDetails;

        public ICommand SuggestionTappedCommand
        {
            get;
            set;
        }

        public string SuggestionTitle
        {
            get => _suggestionTitle;
            set
            {
                _suggestionTitle = value;
                OnPropertyChanged();
            }
        }

        public string SuggestionDetails
        {
            get => _suggestionDetails;
            set
            {
                _suggestionDetails = value;
                OnPropertyChanged();
            }
        }
    }
}
