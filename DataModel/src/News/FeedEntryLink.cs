using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DataModel.News
{
    /// <summary>
    /// A link element from an Atom feed entry. Each property maps to an XML attribute of the same
    /// lowercase name, so renaming a property breaks deserialization of the feed.
    /// One link of an Atom feed entry, read by XmlSerializer from the Atom namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.w3.org/2005/Atom")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class feedEntryLink
    {

        /// <summary>
        /// Each backing field is read from an XML attribute of the same name; a missing attribute
        /// leaves it null.
        /// </summary>
        private string relField;

        private string hrefField;

        private string typeField;

        private string titleField;

        /// <summary>
        /// The name stays lowercase, since XmlSerializer matches the attribute by the property
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rel
        {
            get
            {
                return this.relField;
            }
            set
            {
                this.relField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string href
        {
            get
            {
                return this.hrefField;
            }
            set
            {
                this.hrefField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
    }
}
