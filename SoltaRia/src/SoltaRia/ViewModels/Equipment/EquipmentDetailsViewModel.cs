/*
 * Shows the details of one equipment item passed in through an EquipmentInfoVMLink. Prepare stores
 * the item. If the item has an owner, Prepare also builds an owner row whose tap opens that
 * employee's details page. The other public properties read EquipmentItem each time they are
 * accessed, so they return null, false or an empty list until Prepare has set it. Tapping a data
 * field copies its value to the clipboard and shows a short platform alert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using DataModel.Responses.Equipment;
using FFImageLoading.Svg.Forms;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Extensions;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Directory;
using Xamarin.Essentials;
using Xamarin.Forms;
using PageType = SoltaRia.Definitions.Enums.PageType;
using TalvoNex.Extensions;

namespace SoltaRia.ViewModels.Equipment
{
    public class EquipmentDetailsViewModel : PageVM
    {
        #region Private propeties

        /// <summary>
        /// Built once in the constructor and attached to the owner row in Prepare, so the row's tap
        /// runs this view model's navigation.
        /// </summary>
        private ICommand _ownerTapCommand { get; }

        #endregion

        #region Constructors

        public EquipmentDetailsViewModel(
            INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService,
            IAnalyticsService analyticsService) : base(
            navigationService, dialogService, debuggerService, analyticsService)
        {
            State = PageStateType.Default;

            _ownerTapCommand = new Command<EmployeeItemViewModel>(async item =>
            {
                // Execute on a Xamarin.Forms Command does not check CanExecute itself, so the
                // handler re-checks the base CommandCanExecute result and returns early when it is
                // false.
                if (!_ownerTapCommand.CanExecute(item))
                    return;

                State = PageStateType.MinorLoading;

                // The employee details page is given the owner's login as its navigation
                // parameter.
                await NavigationService.NavigateAsync(PageType.EmployeeDetailsPage, item.Login);

                State = PageStateType.Default;
            }, item => CommandCanExecute());

            // The command parameter is the value half of an EquipmentDataFields pair, and that
            // string is what gets copied.
            DataFieldTapCommand = new Command<string>(async value =>
            {
                await Clipboard.SetTextAsync(value);

                DialogService.ShowPlatformShortAlert("Скопировано в буфер");
            });
        }

        #endregion

        #region Public propeties

        public EquipmentResponse EquipmentItem { get; private set; }

        /// <summary>
        /// A new list is built on every read, always in the same order. For example, an item with
        /// only SerialNumber and EnsCode set gives two pairs, serial first and code second.
        /// </summary>
        public List<KeyValuePair<string, string>> EquipmentDataFields
        {
            get
            {
                var collection = new List<KeyValuePair<string, string>>();
                
                AddFieldIfNotNull(collection, "Серийный номер", EquipmentItem?.SerialNumber);
                AddFieldIfNotNull(collection, "Инвентарный номер", EquipmentItem?.InventoryNumber);
                AddFieldIfNotNull(collection, "Код ЕНС", EquipmentItem?.EnsCode);
                AddFieldIfNotNull( collection, "Код СА", EquipmentItem?.SaCode);

                return collection;
            }
        }

        public SvgImageSource EquipmentIcon => EquipmentItem?.GetEquipmentIcon();

        public string EquipmentName => EquipmentItem?.Type.GetEnumDescription();

        /// <summary>
        /// True only when both logins are equal and neither is blank. If both are null they compare
        /// equal, but the blank checks still make the result false.
        /// </summary>
        public bool IsUser => EquipmentItem?.User?.Login == UserContext.Login &&
                              !string.IsNullOrWhiteSpace(EquipmentItem?.User?.Login) &&
                              !string.IsNullOrWhiteSpace(UserContext?.Login);

        public bool IsOwner => EquipmentItem?.Owner?.Login == UserContext.Login &&
                               !string.IsNullOrWhiteSpace(EquipmentItem?.Owner?.Login) &&
                               !string.IsNullOrWhiteSpace(UserContext?.Login);

        /// <summary>
        /// Stays null unless Prepare received an item with an owner; IsOwnerHasData reports exactly
        /// that.
        /// </summary>
        public EmployeeItemViewModel Owner { get; private set; }

        public bool IsOwnerHasData => Owner != null;

        #endregion

        #region Public methods

        public override void Prepare(object parameter)
        {
            base.Prepare(parameter);

            // Any other parameter type is ignored, which leaves EquipmentItem and Owner unset.
            if (parameter is EquipmentInfoVMLink equipmentLink)
            {
                EquipmentItem = equipmentLink.EquipmentItem;

                if (equipmentLink.EquipmentItem?.Owner != null)
                {
                    // Marked IsLast because this is the only employee row the page creates.
                    Owner = new EmployeeItemViewModel(equipmentLink.EquipmentItem.Owner)
                    {
                        IsLast = true
                    };

                    Owner.EmployeeTapCommand = _ownerTapCommand;
                }
            }
        }

        #endregion

        #region Private methods

        private void AddFieldIfNotNull(List<KeyValuePair<string, string>> collection, string name, string value)
        {
            // Both the label and the value must be non-blank, so a value that is empty or only
            // whitespace is left out.
            if (!string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(value))
                collection.Add(new KeyValuePair<string, string>(name, value));
        }

        #endregion

        #region ICommands

        public ICommand DataFieldTapCommand { get; }

        #endregion
    }
}
