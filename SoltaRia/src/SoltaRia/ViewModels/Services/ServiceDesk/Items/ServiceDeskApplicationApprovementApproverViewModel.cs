/*
 * Turns one login of an approval stage item into the display values for one row: status colour,
 * icon, description and delegate or auto markers. It keeps only the parent stage item and the
 * login. Every property re-reads the parent's status, decider, delegate and change log on each
 * access, and logins are matched case-insensitively.
 */
using System.Linq;
using Xamarin.Forms;

namespace SoltaRia.ViewModels.Services.ServiceDesk.Items
{
	public class ServiceDeskApplicationApprovementApproverViewModel
	{
		private readonly ServiceDeskApplicationApprovementStageItemViewModel _parent;
		private readonly string _login;

		public ServiceDeskApplicationApprovementApproverViewModel(ServiceDeskApplicationApprovementStageItemViewModel parent, string login)
		{
			_login = login;
			_parent = parent;
		}

		/// <summary>
		/// The auto_approve sentinel login is hidden, so an auto-approved row shows no user login.
		/// </summary>
		public string ApproverLogin => IsAutoApprover ? null : _login;

		public Color ApproverImageBackground => IsAutoApprover ? AppColor.IceBlue : AppColor.White;

		/// <summary>
		/// True only when the parent has a non-blank delegate-for login and this login made the
		/// decision; e.g. DelegateFor "x", ApprovedBy "Ann" and login "ann" give true.
		/// </summary>
		public bool IsDelegate =>
			string.IsNullOrWhiteSpace(_parent.DelegateFor)
				? false
				: _parent.ApprovedBy?.Equals(_login, System.StringComparison.OrdinalIgnoreCase) ?? false;

		public bool IsAutoApprover => _login?.Equals("auto_approve", System.StringComparison.OrdinalIgnoreCase) ?? false;

		/// <summary>
		/// A decided stage shows the icon only on the deciding login's row; a waiting stage shows
		/// it on every row except one that added another approver.
		/// </summary>
		public bool IsStatusIconVisible => _parent.Status switch
		{
			ServiceDeskApplicationApprovementStageItemStatusType.Approved when IsTargetApprover => true,
			ServiceDeskApplicationApprovementStageItemStatusType.Rejected when IsTargetApprover => true,
			ServiceDeskApplicationApprovementStageItemStatusType.Waiting when !IsAdderOfApprover => true,
			_ => false
		};

		public Color StatusColor =>
			_parent.Status switch
			{
				ServiceDeskApplicationApprovementStageItemStatusType.Approved => AppColor.TextButtonGreen,
				ServiceDeskApplicationApprovementStageItemStatusType.Rejected => AppColor.ReddishOrange,
				ServiceDeskApplicationApprovementStageItemStatusType.Waiting => AppColor.GreyChateau,
				_ => Color.Transparent,
			};

		public FFImageLoading.Svg.Forms.SvgImageSource StatusIcon =>
			_parent.Status switch
			{
				ServiceDeskApplicationApprovementStageItemStatusType.Approved => AppSvgImage.IcCheckedCircle,
				ServiceDeskApplicationApprovementStageItemStatusType.Rejected => AppSvgImage.IcCloseCircle,
				ServiceDeskApplicationApprovementStageItemStatusType.Waiting => AppSvgImage.IcClockCircle,
				_ => null
			};

		public string StatusDescription => IsAddedApprover ? _parent.CommonStatusDescription : null;

		/// <summary>
		/// A null change log counts as not added; IsAdderOfApprover below applies the same rule to
		/// the AddedBy side of each entry.
		/// </summary>
		public bool IsAddedApprover =>
			_parent.ApproverLog?.Any(log => _login.Equals(log.Login, System.StringComparison.OrdinalIgnoreCase))
			?? false;

		public bool IsAdderOfApprover =>
			_parent.ApproverLog?.Any(log => _login.Equals(log.AddedBy, System.StringComparison.OrdinalIgnoreCase))
			?? false;

		private bool IsTargetApprover => _parent.ApprovedBy?.Equals(_login, System.StringComparison.OrdinalIgnoreCase) ?? false;
	}
}
