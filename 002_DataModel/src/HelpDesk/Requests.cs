using System;

namespace DataModel.HelpDesk
{
	/// <summary>
	/// Response envelope with Status, Message and Error beside the Data payload.
	/// </summary>
	public class RequestsModel
	{
		public string Status { get; set; }
		public string Message { get; set; }
		public RequestsData Data { get; set; }
		public string Error { get; set; }
	}

	public class RequestsData
	{
		public Request[] Requests { get; set; }
	}

	/// <summary>
	/// One submitted request. Most members are nullable, so absent fields stay null rather than
	/// false or 0.
	/// </summary>
	public class Request
	{
		/// <summary>
		/// Dates arrive as objects with a DateTime member, which is why DateModel is used instead
		/// of DateTime.
		/// </summary>
		public DateModel Created { get; set; }
		public String Description { get; set; }
		public String RDescriptionDetail { get; set; }
		public String RScore { get; set; }
		public Boolean? IsRequestIT { get; set; }
		public String RemedyID { get; set; }
		public String RDecision { get; set; }
		public Boolean? IsApprover { get; set; }
		public Boolean? IsRecipient { get; set; }
		public Boolean? IsAuthor { get; set; }
		public Boolean? IsSubscriber { get; set; }
		public DateModel DateReceiptApproval { get; set; }
		public String ApproversComments { get; set; }
		public Int64? Type { get; set; }
		public DateModel RDateDecision { get; set; }
		public DateModel RDueDate { get; set; }
		public DateModel AccessStopDateTime { get; set; }
		public Boolean? HasAttachments { get; set; }
		public String AccessRequestClosingRemedyId { get; set; }
		public Int64? Status_Value { get; set; }
		public String Guid { get; set; }
		public Int64? Id { get; set; }
		public Boolean? IsRemoveAccess { get; set; }
		/// <summary>
		/// Binding is by property name, so renaming this member changes which field fills it.
		/// </summary>
		public Boolean? CanAnySubscibe { get; set; }
		public Int64? TemplateType_Value { get; set; }
		public String InfoSystem_Name { get; set; }
		public String InfoSystemRole_Name { get; set; }
		public String Author_AdLogin { get; set; }
		public String Author_Name { get; set; }
		public String Impact_Value { get; set; }
		public String StatusName { get; set; }
	}

	public class DateModel
	{
		public DateTime DateTime { get; set; }
	}
}
