/*
 * Wraps one approval stage item and expands its approver logins into row view models that each
 * point back here. The constructor first narrows the logins. For each login it may emit the login
 * that added it, the login itself and, for a delegate-for login with a decision, the decider.
 * Status comes from the success flag, date and decider, and the description texts follow from it
 * plus the auto and delegate flags.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DataModel.Responses.ServiceDesk;
using TalvoNex.Extensions;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationApprovementStageItemViewModel : BaseViewModel
	{
		private readonly ServiceDeskApplicationApprovementStageItem _source;

		public ServiceDeskApplicationApprovementStageItemViewModel(ServiceDeskApplicationApprovementStageItem source)
		{
			// Set first, since GetPreparedApproversCollection reads Status, which reads _source.
			_source = source;

			var approversCollection = GetPreparedApproversCollection(source);

			// ToList runs the lazy BuildViewModels iterators now, fixing the row list at
			// construction; a null login list leaves it null.
			ApproversCollection = approversCollection?
				.Select(approverLogin => BuildViewModels(approverLogin))
				.SelectMany(items => items)
				.ToList();

			ToggleCommentCommand = new Command(() => IsCommentExpanded = !IsCommentExpanded);
		}

		public ICommand ToggleCommentCommand { get; }

		public IList<ServiceDeskApplicationApprovementApproverViewModel> ApproversCollection { get; }

		[Reactive]
		public bool IsCommentExpanded { get; private set; }

		public string ApprovedBy => _source.ApprovedBy;

		public string DelegateFor => _source.DelegateFor;

		public IEnumerable<ServiceDeskApplicationApprovementApproverChangeLog> ApproverLog => _source.ApproverLog;

		public ServiceDeskApplicationApprovementStageItemStatusType Status
		{
			get
			{
				// Decided only when the success flag, the date and a non-blank decider are all
				// present; e.g. IsSuccess false with no date is still Waiting.
				if (_source.IsSuccess.HasValue
					&& _source.Date.HasValue
					&& !string.IsNullOrWhiteSpace(_source.ApprovedBy))
				{
					return _source.IsSuccess.Value
						? ServiceDeskApplicationApprovementStageItemStatusType.Approved
						: ServiceDeskApplicationApprovementStageItemStatusType.Rejected;
				}

				return ServiceDeskApplicationApprovementStageItemStatusType.Waiting;
			}
		}

		public string StatusDescription => IsAddedApprover ? "Добавлен новый согласующий" : CommonStatusDescription;

		public string CommonStatusDescription
		{
			get
			{
				return Status switch
				{
					ServiceDeskApplicationApprovementStageItemStatusType.Approved when IsPerformedAuto => $"Автосогласовано — {Date}",
					ServiceDeskApplicationApprovementStageItemStatusType.Approved when IsPerformedByDelegate => $"Согласовано делегатом — {Date}",
					ServiceDeskApplicationApprovementStageItemStatusType.Approved => $"Согласовано — {Date}",
					ServiceDeskApplicationApprovementStageItemStatusType.Rejected when IsPerformedByDelegate => $"Отклонено делегатом — {Date}",
					ServiceDeskApplicationApprovementStageItemStatusType.Rejected => $"Отклонено — {Date}",
					ServiceDeskApplicationApprovementStageItemStatusType.Waiting => "Ожидает согласования",
					_ => string.Empty
				};
			}
		}

		/// <summary>
		/// Counts approvers other than the delegate-for login; a null list yields null, and null
		/// &gt; 1 is false.
		/// </summary>
		public bool IsGroup =>
			_source.Approvers?
				.Where(approver => !approver.Equals(_source.DelegateFor, System.StringComparison.OrdinalIgnoreCase))
				.Count() > 1;

		public string Comment => _source.Comment;

		public bool IsDashedLineVisible => IsAddedApprover;

		private bool IsPerformedAuto => _source.IsPerformedAuto == true;

		private bool IsPerformedByDelegate => _source.IsPerformedByDelegate == true;

		/// <summary>
		/// True when any built row is an added approver; this drives both the dashed line and the
		/// added-approver description.
		/// </summary>
		private bool IsAddedApprover => ApproversCollection?.Any(approver => approver.IsAddedApprover) ?? false;

		private string Date => _source.Date?.ToLocalTime().ToString("dd.MM.yyyy H:mm", DefaultSettings.CurrentCultureInfo);

		private IEnumerable<ServiceDeskApplicationApprovementApproverViewModel> BuildViewModels(
			string approverLogin)
		{
			// A matching log entry puts the adder's row before the added login's row.
			var log = _source.ApproverLog?.FirstOrDefault(log => log.Login == approverLogin);

			if (log is not null)
			{
				yield return new ServiceDeskApplicationApprovementApproverViewModel(this, log.AddedBy);
			}

			yield return new ServiceDeskApplicationApprovementApproverViewModel(this, approverLogin);

			// For the delegate-for login, the decider's row follows once a decider and a success
			// flag exist.
			if (approverLogin == _source.DelegateFor && !string.IsNullOrWhiteSpace(_source.ApprovedBy))
			{
				if (_source.IsSuccess.HasValue)
				{
					yield return new ServiceDeskApplicationApprovementApproverViewModel(this, _source.ApprovedBy);
				}
			}
		}

		private IEnumerable<string> GetPreparedApproversCollection(ServiceDeskApplicationApprovementStageItem source)
		{
			// A delegate-handled stage that is waiting or rejected keeps only the delegate-for
			// login; otherwise all approvers stay.
			if (source.IsPerformedByDelegate == true && !string.IsNullOrWhiteSpace(source.DelegateFor))
			{
				if (Status is ServiceDeskApplicationApprovementStageItemStatusType.Waiting
					or ServiceDeskApplicationApprovementStageItemStatusType.Rejected)
				{
					return source.Approvers?.Where(approverLogin => approverLogin == source.DelegateFor);
				}
			}

			return source.Approvers;
		}
	}
}
