/*
 * Holds the documentation part of a user-defined transformation com spec (description, category,
 * introduction and admin data) and maps it to and from its XML element. Assigning a non-null child
 * object links it back to this instance as its parent. WriteAsXml writes the base content first,
 * then each child that is set, in a fixed order. ReadFromXml takes the S and T attributes, then
 * reads the optional children in that same order in one forward pass and requires the reader to
 * end on the element's closing tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// User-defined transformer settings of a port (USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS, AUTOSAR
    /// 4.2 and later): the describable part only.
    /// </summary>
    public class UserDefinedTransformationComSpecProps : AutosarObject, IUserDefinedTransformationComSpecProps, IDescribable
    {
        private MultiLanguageOverviewParagraph _desc;
        private DocumentationBlock _introduction;
        private AdminData _adminData;

        public UserDefinedTransformationComSpecProps()
        {
        }

        public UserDefinedTransformationComSpecProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Setting a non-null value makes this object its ParentElement. Setting null only clears
        /// the field and leaves the earlier value's parent as it was. Introduction and AdminData
        /// follow the same rule.
        /// </summary>
        public MultiLanguageOverviewParagraph Desc
        {
            get { return _desc; }
            set
            {
                _desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public string Category { get; set; }

        public DocumentationBlock Introduction
        {
            get { return _introduction; }
            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public AdminData AdminData
        {
            get { return _adminData; }
            set
            {
                _adminData = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The describable part first, then the settings in the schema's order, the one ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A null Category writes no CATEGORY element, while an empty string writes a CATEGORY
            // element with no text.
            if (Category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.NamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element node, where IsEmptyElement applies. For a
            // self-closing element no child is read and the reader stays on it, since there is no
            // closing tag to reach.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps onto the first child. Each optional child below is read only if it is the
            // current node, so a child that is out of order is not matched and falls through to
            // the final check.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                // Steps past the closing DESC tag, on which the child's reader is expected to
                // stop, as this method stops on its own.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // Example: for <CATEGORY>X</CATEGORY> the Read lands on the text,
                // ReadContentAsString returns X and leaves the reader on the closing tag, and the
                // Read after this block moves to the next sibling. For <CATEGORY/> the Category
                // stays unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An element or any other node inside CATEGORY is reported as a format error.
                    // An end tag that follows at once, as in <CATEGORY></CATEGORY>, is let
                    // through.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reader must finish on this element's closing tag; a child that is unknown or out of
            // order ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
