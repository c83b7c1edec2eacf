/*
 * Wraps one EquipmentResponse as a list row. It exposes the item's icon and whether the login
 * given at construction matches the item's user or owner. TapCommand is assigned by the owning
 * list after construction.
 */
using System.Windows.Input;
using DataModel.Responses.Equipment;
using FFImageLoading.Svg.Forms;
using SoltaRia.Definitions.Extensions;

namespace SoltaRia.ViewModels.Equipment
{
    public class EquipmentItemViewModel : BaseViewModel
    {
        private readonly string _currentUserLogin;

        public ICommand TapCommand { get; set; }

        public EquipmentItemViewModel(EquipmentResponse item, string currentUserLogin)
        {
            Item = item;
            _currentUserLogin = currentUserLogin;
        }

        public EquipmentResponse Item { get; }

        public SvgImageSource EquipmentIcon => Item?.GetEquipmentIcon();

        /// <summary>
        /// A null current login never matches a non-blank login, so both flags are false when no
        /// user login is known.
        /// </summary>
        public bool IsUser => Item?.User?.Login == _currentUserLogin && !string.IsNullOrWhiteSpace(Item?.User?.Login);

        public bool IsOwner =>
            Item?.Owner?.Login == _currentUserLogin && !string.IsNullOrWhiteSpace(Item?.Owner?.Login);
    }
}
