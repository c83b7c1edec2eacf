/*
 * A picker page's view model, marked obsolete. Prepare takes a PickerPageVMLink and wraps each of
 * its strings in a PickerActionItemViewModel that carries the shared ItemTapCommand. Tapping an
 * item raises the link's callback with that item, then navigates back. Any other parameter makes
 * the page navigate back at once.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.Hotline
{
    [System.Obsolete("Use SoltaRia.Views.Common.PickerFieldView")]
    public class PickerViewModel : PageVM
    {
        #region -- Private Fields --
        private string _title;

        /// <summary>
        /// Set by Prepare. ItemTapCommand reads it, so it must be assigned before any item is
        /// tapped.
        /// </summary>
        private PickerPageVMLink _vmLinkModel;
        #endregion
        #region -- Public properties --

        public ICommand SearchItemsCommand { get; }
        public ICommand ItemTapCommand { get; }

        private ObservableCollection<PickerActionItemViewModel> _itemsCollection = new ();
        public ObservableCollection<PickerActionItemViewModel> ItemsCollection
        {
            get => _itemsCollection;
            set
            {
                _itemsCollection = value;
                OnPropertyChanged();
            }
        }
            
        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged();
            }
        }
        #endregion

       
        #region == Constructors ==
        public PickerViewModel(INavigationService navigationService, 
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {

            ItemTapCommand = new Command<PickerActionItemViewModel>(async item =>
            {
                // The callback runs before navigating back, so the caller's topic is already
                // updated when its page reappears.
                _vmLinkModel.InvokeCallBackEvent(item);
                await NavigationService.NavigateBackAsync();
            });
        }
        #endregion

        public override async void Prepare(object parameter)
        {
            base.Prepare(parameter);

            if (parameter is PickerPageVMLink)
            {
                _vmLinkModel = (PickerPageVMLink)parameter;
                Title = _vmLinkModel.Title;

                // A null Items list produces an empty collection. Each wrapper gets the same
                // ItemTapCommand instance.
                ItemsCollection = new ObservableCollection<PickerActionItemViewModel>(_vmLinkModel.Items?.Select(item => new PickerActionItemViewModel(item){ItemTapCommand = ItemTapCommand})
                    ?? new List<PickerActionItemViewModel>());

                // Default is set only on this path.
                State = Definitions.Enums.PageStateType.Default;
            }
            else
            {
                await NavigationService.NavigateBackAsync();
            }
        }
    }
}
