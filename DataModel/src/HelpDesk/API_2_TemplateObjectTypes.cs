/*
 * Plain data types for one template record. Value is the root: it holds the template's type, its
 * group and parent group, its fields, and its info system and role. Each TemplateField wraps a
 * Field, which in turn holds a Type. Every value-type member is nullable, so members missing from
 * the input stay null instead of becoming 0 or false.
 */
using System;
using System.Collections.Generic;

namespace DataModel.HelpDesk
{
		/// <summary>
		/// Template kind, referenced by Value.TemplateType.
		/// </summary>
		public class TemplateType
		{
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public Int64? Value { get; set; }
			public Int64? MaxRoutingStages { get; set; }
			public String AliasName { get; set; }
		}

		/// <summary>
		/// Value uses this group record twice, as TemplateGroup and as Parent. Path and PathIds are
		/// plain strings and are not split here.
		/// </summary>
		public class TemplateGroup
		{
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public String Description { get; set; }
			public String WarningText { get; set; }
			public String DeniedText { get; set; }
			public Int64? Order { get; set; }
			public Boolean? IsArchive { get; set; }
			public Boolean? IsDeleted { get; set; }
			public String Comment { get; set; }
			public String Path { get; set; }
			public String PathIds { get; set; }
			public Boolean? UniqueAccessRights { get; set; }
			public String TimeStamp { get; set; }
		}

		/// <summary>
		/// Inside namespace DataModel.HelpDesk, an unqualified Type means this class rather than
		/// System.Type, even with using System. Code here that needs System.Type must write it in
		/// full.
		/// </summary>
		public class Type
		{
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public Int64? Value { get; set; }
			public Boolean? IsHidden { get; set; }
		}

		/// <summary>
		/// Field definition wrapped by TemplateField. Its Type member is the class above, not
		/// System.Type.
		/// </summary>
		public class Field
		{
			public Type Type { get; set; }
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public Boolean? IsRequired { get; set; }
			public Boolean? IsPublic { get; set; }
			public String DefaultValue { get; set; }
			public String Example { get; set; }
			public String Comment { get; set; }
			public String Description { get; set; }
			public String Settings { get; set; }
			public String ValidationPattern { get; set; }
			public String Guid { get; set; }
			public Boolean? IsDeleted { get; set; }
			public Boolean? IsRightsDepend { get; set; }
			public Boolean? IsSystem { get; set; }
			public Boolean? IsPropagable { get; set; }
			public String AdminComment { get; set; }
			public Boolean? IsHidden { get; set; }
			public Boolean? IsAddToDescription { get; set; }
		}

		/// <summary>
		/// Places a Field in a template with an Order. It carries rule text in RuleVisible and
		/// RuleFilter, plus rule objects typed as RuleModel and RuleVisibleModel.
		/// </summary>
		public class TemplateField
		{
			public Field Field { get; set; }
			public Int64? Id { get; set; }
			public Int64? Order { get; set; }
			public String RuleVisible { get; set; }
			public String RuleFilter { get; set; }
			public RuleModel Rule { get; set; }
			public RuleVisibleModel RuleVisibleObject { get; set; }
		}

		/// <summary>
		/// InfoSystem and InfoSystemRole have the same members but are separate types, so one
		/// cannot be assigned to the other.
		/// </summary>
		public class InfoSystem
		{
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public String RemedyId { get; set; }
			public Boolean? IsDeleted { get; set; }
		}

		public class InfoSystemRole
		{
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public String RemedyId { get; set; }
			public Boolean? IsDeleted { get; set; }
		}

		/// <summary>
		/// Root template record that ties the types above together. TemplateModel.Value holds a
		/// list of these.
		/// </summary>
		public class Value
		{
			public TemplateType TemplateType { get; set; }
			public TemplateGroup TemplateGroup { get; set; }
			public TemplateGroup Parent { get; set; }
			public List<TemplateField> TemplateFields { get; set; }
			public InfoSystem InfoSystem { get; set; }
			public InfoSystemRole InfoSystemRole { get; set; }
			public Int64? Id { get; set; }
			public String Name { get; set; }
			public String TaskName { get; set; }
			public Int64? Order { get; set; }
			public Boolean? IsArchive { get; set; }
			public String DeniedText { get; set; }
			public String WarningText { get; set; }
			public String ExecutorsInstruction { get; set; }
			public String Description { get; set; }
			public String PublishPortal { get; set; }
			public Boolean? IsDeleted { get; set; }
			/// <summary>
			/// CreatedDate, EditedDate and ValidationDate are plain nullable DateTime values,
			/// unlike the DateModel wrappers used in Requests.cs.
			/// </summary>
			public DateTime? CreatedDate { get; set; }
			public DateTime? EditedDate { get; set; }
			public String KeyWords { get; set; }
			public String Comment { get; set; }
			public String AddAccessComment { get; set; }
			public String RemoveAccessComment { get; set; }
			public String NotifyUsers { get; set; }
			public String Approvers { get; set; }
			public String InheritedProps { get; set; }
			public Boolean? IsTemporary { get; set; }
			public String DefaultTaskReturnGroup { get; set; }
			public Boolean? CanAnySubscibe { get; set; }
			public String WebFormURL { get; set; }
			public String OperationCatalogAll { get; set; }
			public String LinkedItem { get; set; }
			public Int64? ApproveTime { get; set; }
			public Int64? NotificationRepetitions { get; set; }
			public Int64? FirstNotificationRepeatition { get; set; }
			public String OperationCatalog_Id { get; set; }
			public Boolean? ValidationSuccessful { get; set; }
			public String ValidationMessage { get; set; }
			public DateTime? ValidationDate { get; set; }
			/// <summary>
			/// RequestCounter is Int64? here, int? on Template in SearchModel.cs and long on
			/// Templatesinfo in TopModel.cs.
			/// </summary>
			public Int64? RequestCounter { get; set; }
			public Int64? RecipientMode { get; set; }
		}
}
