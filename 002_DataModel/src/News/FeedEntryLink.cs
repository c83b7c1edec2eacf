using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DataModel.News
{
    /// <summary>
    /// A link element from an Atom feed entry. Each property maps to an XML attribute of the same
    /// lowercase name, so renaming a property breaks deserialization of the feed.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]

    [XmlType(AnonymousType = true, Namespace = "http://www.w3.org/2005/Atom")]
    public class feedEntryLink
    {
        
        [XmlAttribute()]
        public string rel { get; set; }

        
        [XmlAttribute()]
        public string href { get; set; }


        [XmlAttribute()]
        public string type { get; set; }

        
        [XmlAttribute()]
        public string title { get; set; }
    }
}
