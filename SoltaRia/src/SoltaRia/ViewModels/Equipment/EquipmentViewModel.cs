/*
 * Lists the current user's equipment and opens a details page for a tapped item. On the first
 * appearance, OnAppearing loads the equipment through IEquipmentLogic. It wraps each result in an
 * EquipmentItemViewModel that shares one tap command, and that command navigates to the details
 * page with an EquipmentInfoVMLink. An info toolbar button raises BottomSheetShouldAppearEvent,
 * and the close command raises BottomSheetShouldDismissEvent. The sheet content comes from
 * InfoCollection, which holds two title and explanation pairs describing the owner and user
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Components.ViewControls.Base;
using TalvoNex.Core.Logic.Definitions.Enums;
using TalvoNex.Core.Logic.Definitions.Exceptions;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using Xamarin.Forms;
using PageType = SoltaRia.Definitions.Enums.PageType;
using TalvoNex.Extensions.Mobile;

namespace SoltaRia.ViewModels.Equipment
{
    public class EquipmentViewModel : PageVM, Interfaces.IBaseBottomSheetAppearHandler, Interfaces.IBaseBottomSheetDismissHandler
    {
        #region Events

        public event EventHandler BottomSheetShouldDismissEvent;

        public event EventHandler BottomSheetShouldAppearEvent;

        #endregion

        #region Fields

        private readonly IEquipmentLogic _equipmentLogic;

        /// <summary>
        /// Created empty here so that the Clear call in OnAppearing works before the first load.
        /// </summary>
        private ObservableCollection<EquipmentItemViewModel> _equipmentCollection =
            new ObservableCollection<EquipmentItemViewModel>();

        #endregion

        #region Constructors

        public EquipmentViewModel(INavigationService navigationService, IDialogService dialogService,
            IDebuggerService debuggerService, IAnalyticsService analyticsService, 
            IEquipmentLogic equipmentLogic) 
            : base(navigationService, dialogService, debuggerService, analyticsService)
        {
            _equipmentLogic = equipmentLogic;

            // The handler re-checks CanExecute because Command.Execute does not enforce it.
            EquipmentItemTapCommand = new Command<EquipmentItemViewModel>(async item =>
            {
                if (!EquipmentItemTapCommand.CanExecute(item))
                    return;

                State = Definitions.Enums.PageStateType.MinorLoading;

                await NavigationService.NavigateAsync(PageType.EquipmentDetailsPage, new EquipmentInfoVMLink(item.Item));

                State = Definitions.Enums.PageStateType.Default;
            }, item => CommandCanExecute());

            // One builder is reused for both texts. The first text uses AppendLine and so ends
            // with a newline. Clear empties the builder before the second text is appended, and
            // each ToString call runs in initializer order.
            var sBuilder = new StringBuilder();

            InfoCollection = new List<Tuple<string, string>>
            {
                new Tuple<string, string>("«Я владелец»", sBuilder.AppendLine("Это оборудование, закрепленное за вами в учетной системе OEBS.").ToString()),
                new Tuple<string, string>("«Я пользователь»", sBuilder.Clear().Append("Это оборудование, которое вы использовали за последние семь дней. ")
                    .Append("Под использованием подразумевается авторизация в системе с вашим логином и паролем. ")
                    .Append("В некоторых случаях владельцем этого оборудования может быть другой сотрудник.").ToString()),
            };

            // Raised with null event arguments; whoever handles the event closes the sheet.
            CloseInfoButtonCommand = new Command(() => BottomSheetShouldDismissEvent?.Invoke(this, null));

            SetToolbarItems();
        }

        #endregion

        #region Properties

        public ObservableCollection<EquipmentItemViewModel> EquipmentCollection
        {
            get => _equipmentCollection;
            // Raises a change notification because OnAppearing replaces the whole collection
            // rather than adding items one by one.
            set
            {
                _equipmentCollection = value;
                OnPropertyChanged(nameof(EquipmentCollection));
            }
        }

        public ICommand EquipmentItemTapCommand { get; }

        public ICommand CloseInfoButtonCommand { get; }

        public IEnumerable<Tuple<string, string>> InfoCollection { get; }

        #endregion

        public override async Task OnAppearing()
        {
            // Skips loading when PageDidAppear is already true, so the list is not refetched on
            // later appearances.
            if (PageDidAppear)
                return;

            State = Definitions.Enums.PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask(new ViewModelPerformableAction(async () =>
            {
                // Cleared before the request, so a failed request leaves the list empty rather
                // than stale.
                EquipmentCollection.Clear();

                var response =
                    await _equipmentLogic.GetMyEquipment(CancellationToken);

                // A null or empty response is thrown as a NoContent LogicException, which the
                // ExceptionHandler receives along with this view model.
                if (response == null || !response.Any())
                    throw new LogicException(LogicExceptionType.NoContent);

                // Each row is given the current login as it is at this moment, plus the shared tap
                // command.
                EquipmentCollection = new ObservableCollection<EquipmentItemViewModel>(response
                                          .Select(x => new EquipmentItemViewModel(x, UserContext?.Login)
                                          {
                                              TapCommand = EquipmentItemTapCommand
                                          }) ??
                                      new List<EquipmentItemViewModel>());

                // Reached only when loading succeeds; failures leave the state to the exception
                // handler.
                State = Definitions.Enums.PageStateType.Default;
            }), this);

            await base.OnAppearing();
        }

        #region Private methods

        private void SetToolbarItems()
        {
            var infoIcon = AppSvgImage.IcInfo;

            // The info icon is tinted black before it is placed in the single toolbar item.
            infoIcon.SetTintColor(Color.Black);

            ToolbarItems = new ObservableCollection<BaseToolbarItem>
            {
                new BaseToolbarItem(infoIcon)
                {
                    Command = new Command(() => BottomSheetShouldAppearEvent?.Invoke(this, null))
                }
            };
        }

        #endregion
    }
}
