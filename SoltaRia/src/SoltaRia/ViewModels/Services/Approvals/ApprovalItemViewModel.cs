/*
 * Wraps one ApprovalModel for display. The constructor maps its source system to a human-facing
 * system type and description once, and the other properties read through to the model on each
 * access. Selection state and the tap command are set by the caller after construction and raise
 * change notifications through ReactiveUI.Fody weaving. IsMatch lets a list filter items by free
 * text.
 */
using DataModel.Approval;
using DataModel.Enums.Approval;
using TalvoNex.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Approvals
{
    public class ApprovalItemViewModel : BaseViewModel
    {
        public ApprovalItemViewModel(ApprovalModel approval)
        {
            ApprovalItem = approval
                ?? throw new ArgumentException(nameof(approval));

            // Remedy records whose Id starts with "RA" count as ServiceDesk, and the check is
            // ordinal, so case-sensitive. For example, "RA100" gives ServiceDesk, while "INC5" or
            // a null Id gives Remedy. Systems not listed here map to null.
            ApprovalHumanSystemType? type = ApprovalItem.System switch
            {
                SystemType.Bpm => ApprovalHumanSystemType.Bpm,
                SystemType.Remedy => ApprovalItem.Id?.StartsWith("RA", StringComparison.Ordinal) == true
                    ? ApprovalHumanSystemType.ServiceDesk
                    : ApprovalHumanSystemType.Remedy,
                SystemType.ServiceDesk => ApprovalHumanSystemType.ServiceDesk,
                SystemType.BReferent => ApprovalHumanSystemType.BossReferent,
                SystemType.OEBS => ApprovalHumanSystemType.Oebs,
                SystemType.IMS => ApprovalHumanSystemType.Ims,
                _ => null
            };

            HumanSystemType = type;

            // Stays null when no system type was mapped.
            HumanSystemName = type.HasValue
                ? type.Value.GetEnumDescription()
                : null;
        }

        public ApprovalModel ApprovalItem { get; }

        public string HumanSystemName { get; }

        public ApprovalHumanSystemType? HumanSystemType { get; }

        [Reactive] public ICommand ApprovalTapCommand { get; set; }

        public string Id => ApprovalItem.Id;

        public SystemType System => ApprovalItem.System;

        public string InitiatorLogin => ApprovalItem.Initiator_Login;

        public string InitiatorName => ApprovalItem.Initiator_Name;

        public string Date
        {
            get
            {
                // DateTime.MinValue marks an unset date and yields an empty string rather than a
                // formatted minimum date.
                if (ApprovalItem.CreationDate == DateTime.MinValue)
                    return string.Empty;

                return $"{ApprovalItem.CreationDate.ToLocalTime():d MMMM yyyy, HH:mm}";
            }
        }

        public string ExpiredDate
        {
            get
            {
                // Follows the same unset rule and local-time format as Date, with a fixed word
                // placed before the deadline.
                if (ApprovalItem.Deadline == DateTime.MinValue)
                    return string.Empty;

                return $"до {ApprovalItem.Deadline.ToLocalTime():d MMMM yyyy, HH:mm}";
            }
        }
        [Reactive]
        public bool Selected { get; set; }

        [Reactive]
        public bool Selectable { get; set; }

        public bool IsMatch(string searchText)
        {
            // Returns true if any of the four fields contains the text, ignoring case. Null fields
            // never match, and an empty search text matches any item with at least one non-null
            // field.
            return ApprovalItem.Title?.Contains(searchText, StringComparison.OrdinalIgnoreCase) == true
                || ApprovalItem.Description?.Contains(searchText, StringComparison.OrdinalIgnoreCase) == true
                || ApprovalItem.Initiator_Login?.Contains(searchText, StringComparison.OrdinalIgnoreCase) == true
                || ApprovalItem.Initiator_Name?.Contains(searchText, StringComparison.OrdinalIgnoreCase) == true;
        }
    }
}
