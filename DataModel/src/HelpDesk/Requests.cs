using System;
using Newtonsoft.Json;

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
	/// Help-desk request record. The flags are nullable, so null means the server sent no value
	/// rather than false.
	/// One submitted request. Most members are nullable, so absent fields stay null rather than
	/// false or 0.
	/// </summary>
	public class Request
	{
		/// <summary>
		/// краткое описание
		/// Dates arrive as objects with a DateTime member, which is why DateModel is used instead
		/// of DateTime.
		/// </summary>
		public DateModel Created { get; set; }
		public String Description { get; set; }
		/// <summary>
		/// дополнительное описание
		/// </summary>
		public String RDescriptionDetail { get; set; }
		/// <summary>
		/// NumberScore
		/// </summary>
		public String RScore { get; set; }
		/// <summary>
		///Заявка для SD или ОЭВТ
		/// </summary>
		public Boolean? IsRequestIT { get; set; }
		/// <summary>
		/// RemedyId
		/// </summary>
		public String RemedyID { get; set; }
		/// <summary>
		///Решение ответственного по согласованию
		/// </summary>
		public String RDecision { get; set; }
		/// <summary>
		///Coгласовант
		/// </summary>
		public Boolean? IsApprover { get; set; }
		/// <summary>
		///Получатель
		/// </summary>
		public Boolean? IsRecipient { get; set; }
		/// <summary>
		///Автор
		/// </summary>
		public Boolean? IsAuthor { get; set; }
		/// <summary>
		///Подписчик
		/// </summary>
		public Boolean? IsSubscriber { get; set; }
		/// <summary>
		///Дата получения согласования
		/// </summary>
		public DateModel DateReceiptApproval { get; set; }
		/// <summary>
		/// комментарии согласованта
		/// </summary>
		public String ApproversComments { get; set; }
		/// <summary>
		/// Тип заявки
		/// 1 - запрос значения
		/// 2 - подача заявки
		/// 3 - отключение заявки
		/// </summary>
		public Int64? Type { get; set; }
		/// <summary>
		///RDateDecision (Plan)
		/// </summary>
		public DateModel RDateDecision { get; set; }
		/// <summary>
		///RDueDate (Plan)
		/// </summary>
		public DateModel RDueDate { get; set; }
		/// <summary>
		/// A wrapped date with no doc comment, like the other DateModel fields here.
		/// </summary>
		public DateModel AccessStopDateTime { get; set; }
		/// <summary>
		/// проверка наличия вложения в заявке
		/// </summary>
		public Boolean? HasAttachments { get; set; }
		public String AccessRequestClosingRemedyId { get; set; }
		/// <summary>
		/// Raw status number, with StatusName as its display text.
		/// </summary>
		public Int64? Status_Value { get; set; }
		/// <summary>
		/// Text identifier, separate from the numeric Id.
		/// </summary>
		public String Guid { get; set; }
		/// <summary>
		/// уникальный номер в реестре заявок
		/// </summary>
		public Int64? Id { get; set; }
		/// <summary>
		/// Флаг типа заявки "запрос удаления доступа"
		/// </summary>
		public Boolean? IsRemoveAccess { get; set; }
		/// <summary>
		/// Явл-ся ли текущий пользователь согласованто хотя бы одной из заявок.
		/// Заполняется т.к. в случае заявок с несколькими согласованными будет показана последняя из них.
		/// Binding is by property name, so renaming this member changes which field fills it.
		/// </summary>
		public Boolean? CanAnySubscibe { get; set; }
		/// <summary>
		/// Ремедиевский TemplateType
		/// </summary>
		public Int64? TemplateType_Value { get; set; }
		/// <summary>
		/// Ремедиевский InfoSystem
		/// </summary>
		public String InfoSystem_Name { get; set; }
		/// <summary>
		/// Ремедиевский InfoSystemRole
		/// </summary>
		public String InfoSystemRole_Name { get; set; }
		/// <summary>
		/// AD_Login
		/// </summary>
		public String Author_AdLogin { get; set; }
		/// <summary>
		/// ФИО создателя
		/// </summary>
		public String Author_Name { get; set; }
		/// <summary>
		/// Степень влияния
		/// </summary>
		public String Impact_Value { get; set; }
		/// <summary>
		/// Display name of the status.
		/// </summary>
		public String StatusName { get; set; }
	}

	/// <summary>
	/// Wraps a date because the service sends dates as an object with a DateTime field.
	/// </summary>
	public class DateModel
	{
		public DateTime DateTime { get; set; }
	}
}
