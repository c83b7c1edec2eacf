/*
 * XmlSerializer mappings for two rule documents whose root element is data. RuleModel holds Rule,
 * ParentFieldId and Items of Item entries, while RuleVisibleModel holds Rule and Items of
 * RuleVisibleItem entries. The attributes fix the element names, so renaming a property leaves the
 * XML shape unchanged.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DataModel.HelpDesk
{
	[XmlRoot(ElementName = "Item")]
	public class Item
	{
		[XmlElement(ElementName = "ParentValue")]
		public string ParentValue
		{
			get;
			set;
		}

		[XmlElement(ElementName = "FieldValue")]
		public string FieldValue
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Desc")]
		public string Desc
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Comment")]
		public string Comment
		{
			get;
			set;
		}
	}

	[XmlRoot(ElementName = "Items")]
	public class Items
	{
		/// <summary>
		/// XmlElement on the list maps each Item child straight to an entry, with no extra wrapping
		/// element inside Items.
		/// </summary>
		[XmlElement(ElementName = "Item")]
		public List<Item> Item
		{
			get;
			set;
		}
	}

	[XmlRoot(ElementName = "data")]
	public class RuleModel
	{
		[XmlElement(ElementName = "Rule")]
		public string Rule
		{
			get;
			set;
		}

		[XmlElement(ElementName = "ParentFieldId")]
		public string ParentFieldId
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Items")]
		public Items Items
		{
			get;
			set;
		}
	}

	/// <summary>
	/// These XmlRoot names repeat those of Item and Items. They take effect only when the type is
	/// the document root, not when it is nested.
	/// </summary>
	[XmlRoot(ElementName = "Item")]
	public class RuleVisibleItem
	{
		[XmlElement(ElementName = "FieldId")]
		public string FieldId
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Mode")]
		public string Mode
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Value")]
		public string Value
		{
			get;
			set;
		}
	}

	[XmlRoot(ElementName = "Items")]
	public class RuleVisibleItems
	{
		[XmlElement(ElementName = "Item")]
		public List<RuleVisibleItem> Item
		{
			get;
			set;
		}
	}

	[XmlRoot(ElementName = "data")]
	public class RuleVisibleModel
	{
		[XmlElement(ElementName = "Rule")]
		public string Rule
		{
			get;
			set;
		}

		[XmlElement(ElementName = "Items")]
		public RuleVisibleItems Items
		{
			get;
			set;
		}
	}
}
