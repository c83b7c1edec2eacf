/*
 * Trims the profile menu to what the mobile application config allows. Apply reads the access
 * flags at each call and removes each disabled item from the given collection in place. Items the
 * rules do not mention, such as Settings, always stay. Calling Apply again after the flags change
 * removes newly disabled items but never adds removed ones back.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Profile;

namespace SoltaRia.Definitions.Models.RoleServiceRules
{
    /// <summary>
    /// Removes the profile menu items the access list disables; the collection is changed in place and returned.
    /// Settings always stays.
    /// </summary>
    public class AccountMenuItemRules : ICollectionRules<ObservableCollection<AccountMenuItemViewModel>>
    {
        /// <summary>
        /// Source of the AccessList flags; they are read on each Apply, not cached here.
        /// </summary>
        private readonly IMobileApplicationConfigService _config;

        public AccountMenuItemRules(IMobileApplicationConfigService config)
        {
            _config = config;
        }

        public ObservableCollection<AccountMenuItemViewModel> Apply(ObservableCollection<AccountMenuItemViewModel> collection)
        {
            // FirstOrDefault gives null when the item is already absent, and that null is what
            // reaches TryRemove.
            if (!_config.AccessList.DiscountsEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.ItemType == ProfilePageMenuItemType.Discounts));

            if (!_config.AccessList.EquipmentEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.ItemType == ProfilePageMenuItemType.Equipment));

            if (!_config.AccessList.MyDutiesEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.ItemType == ProfilePageMenuItemType.Duties));

            // Feedback needs both flags, so it is removed when either FeedbackEnabled or
            // AnyFeedbackEnabled is false.
            if (!_config.AccessList.FeedbackEnabled || !_config.AccessList.AnyFeedbackEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.ItemType == ProfilePageMenuItemType.Feedback));

            if (!_config.AccessList.AboutAppEnabled)
                collection.TryRemove(collection.FirstOrDefault(item => item.ItemType == ProfilePageMenuItemType.AboutApp));

            // Returns the same instance it was given, now changed in place, not a filtered copy.
            return collection;
        }
    }
}
