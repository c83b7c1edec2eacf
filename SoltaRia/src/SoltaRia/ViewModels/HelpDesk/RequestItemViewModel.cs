/*
 * Holds the state of the request list area on the requests page: its items, its own page state,
 * the pull-to-refresh flag and two commands that the owning page assigns. Every property setter
 * raises change notification, so bound views follow replaced values.
 */
using SoltaRia.Definitions.Enums;
using SoltaRia.ViewModels.Base;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace SoltaRia.ViewModels.HelpDesk
{
    public class RequestItemViewModel : BaseViewModel
    {
        private PageStateType _state;

        /// <summary>
        /// Starts as an empty collection, so the owning page can Clear it before the first load.
        /// </summary>
        private ObservableCollection<RequestListItemViewModel> _requestCollection = new ObservableCollection<RequestListItemViewModel>();

        private bool _requestCollectionIsRefreshing;

        public ICommand PageStateCommand
        {
            get;
            set;
        }

        public ICommand RequestCollectionRefreshCommand
        {
            get;
            set;
        }

        public PageStateType BaseState
        {
            get => _state;
            set
            {
                _state = value;
                OnPropertyChanged();
            }
        }
        public ObservableCollection<RequestListItemViewModel> RequestCollection
        {
            get => _requestCollection;
            set
            {
                _requestCollection = value;
                OnPropertyChanged();
            }
        }
        public bool RequestCollectionIsRefreshing
        {
            get => _requestCollectionIsRefreshing;
            set
            {
                _requestCollectionIsRefreshing = value;
                OnPropertyChanged();
            }
        }
    }
}
