/*
 * Wraps one approver record for display in an ordered list of approvers. FioFrom and FioTo are
 * each split at their first comma into a title and a subtitle. Status selects the role colour and
 * the status text colour, and StatusDate becomes a formatted string. Each item keeps a reference
 * to the shared collection it sits in, so IsFirst and IsLast are worked out against that
 * collection's current ends on every read.
 */
namespace SoltaRia.ViewModels.BusinessTrips
{
    using System.Linq;
    using DataModel.Responses.Blink;
    using ReactiveUI.Fody.Helpers;
    using System.Collections.ObjectModel;
    using DynamicData.Binding;
    using System.Windows.Input;
    using TalvoNex.Extensions;
    using Xamarin.Forms;

    public class BusinessTripApproverViewModel : BaseViewModel
    {
        private readonly BlinkOrderApprover _approver;
        private readonly ObservableCollection<BusinessTripApproverViewModel> _collection;

        public BusinessTripApproverViewModel(BlinkOrderApprover approver, ObservableCollection<BusinessTripApproverViewModel> collection)
        {
            _approver = approver;
            _collection = collection;

            // Split with a count of 2 keeps everything after the first comma together; "A B, X, Y"
            // gives title "A B" and subtitle "X, Y" after trimming. A null value leaves both parts
            // null, and a value with no comma leaves the subtitle null through ElementAtOrDefault.
            var splittedFio = _approver.FioFrom?.Split(',', 2);
            var splittedFioTo = _approver.FioTo?.Split(',', 2);

            FioTitle = splittedFio?.ElementAtOrDefault(0)?.Trim();
            FioSubtitle = splittedFio?.ElementAtOrDefault(1)?.Trim();
            FioToTitle = splittedFioTo?.ElementAtOrDefault(0)?.Trim();
            FioToSubtitle = splittedFioTo?.ElementAtOrDefault(1)?.Trim();

            // The private setter means only this command changes IsCommentExpanded; [Reactive]
            // raises the change notification on each flip.
            ToggleCommentCommand = new Command(() => IsCommentExpanded = !IsCommentExpanded);
        }

        public ICommand ToggleCommentCommand
        {
            get;
        }

        [Reactive]
        public bool IsCommentExpanded
        {
            get;
            private set;
        }

        public string FioTitle
        {
            get;
        }

        public string FioSubtitle
        {
            get;
        }

        public string FioToTitle
        {
            get;
        }

        public string FioToSubtitle
        {
            get;
        }

        /// <summary>
        /// An empty collection makes FirstOrDefault null, so this is false rather than throwing.
        /// </summary>
        public bool IsFirst => _collection.FirstOrDefault() == this;

        public bool IsLast => _collection.LastOrDefault() == this;

        public string Role => _approver.Role;

        /// <summary>
        /// StatusTextColor uses the same status strings, but the two that map to CloudyBlue here
        /// map to GreyChateau there. Any unlisted status, including null, falls to Yellow.
        /// </summary>
        public Color RoleColor => _approver.Status switch
        {
            "Согласовано" => AppColor.TextButtonGreen,
            "Переназначено" => AppColor.Yellow,
            "Делегировано" => AppColor.CloudyBlue,
            "Отклонено" => AppColor.ReddishOrange,
            "Назначена задача" => AppColor.CloudyBlue,
            _ => AppColor.Yellow
        };

        public string Status => _approver.Status;

        public Color StatusTextColor => _approver.Status switch
        {
            "Согласовано" => AppColor.TextButtonGreen,
            "Переназначено" => AppColor.Yellow,
            "Делегировано" => AppColor.GreyChateau,
            "Отклонено" => AppColor.ReddishOrange,
            "Назначена задача" => AppColor.GreyChateau,
            _ => AppColor.Yellow
        };

        /// <summary>
        /// The "/" in the pattern is the culture's date separator, so the printed separator depends
        /// on DefaultSettings.CurrentCultureInfo.
        /// </summary>
        public string StatusDate =>
            _approver.StatusDate == null
                ? null
                : _approver.StatusDate.Value.ToString("dd/MM/yyyy HH:mm", DefaultSettings.CurrentCultureInfo) + " мск";

        public string Comment => _approver.Comment;
    }
}
