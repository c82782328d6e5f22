/*
 * Models an error with a shortname, optional documentation children and an optional error code,
 * and converts it between XML and memory. ReadFromXml fills the object from a reader positioned on
 * its start tag. WriteAsXml writes the content back, with ERROR-CODE after whatever the base class
 * writes. AcceptVisitor walks the documentation children down to the visitor's depth limit. Every
 * assignment of the error code passes through the validating ErrorCode setter, including during
 * reading, so a bad value in the XML stops the read with an exception.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This is the representation of Autosars ApplicationError.
    /// </summary>
    public class ApplicationError : AutosarIdentifiableObject, IApplicationError
    {
        /// <summary>
        /// Backing text for ErrorCode; null means no code has been set, and WriteAsXml then leaves
        /// out the ERROR-CODE element.
        /// </summary>
        private string _errorCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationError"/> class which is not attached to any autosar object.
        /// </summary>
        public ApplicationError(): base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationError"/> class by using its enclosing ar package.
        /// </summary>
        /// <param name="parent">The enclosing Autosar object</param>
        public ApplicationError(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationError"/> class by using its short name.
        /// </summary>
        /// <param name="shortName">The shortname of the new element</param>
        public ApplicationError(string shortName) : base(shortName) {}
    
        public string ErrorCode
        {
            get { return _errorCode; }
            set
            {
                // A value is stored only when DomainClassHelpers.CheckIntegerFacets accepts it;
                // otherwise the previous code stays in place and the exception names this object's
                // element path.
                if (DomainClassHelpers.CheckIntegerFacets(value))
                {
                    _errorCode = value;
                }
                else
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".ErrorCode is invalid or out of range.");
                }
            }
        }

        /// <summary>
        /// Used to visit a Autosar object tree for reading or writing properties depending on the used visitor object.
        /// </summary>
        /// <param name="visitor">The visitor to use for visiting</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The visitor has already seen this object; raising the level makes the children count
            // one step deeper.
            visitor.CurrentLevel += 1;
            // Each child is visited only while the raised level is still below MaxLevel; with
            // MaxLevel 1 and CurrentLevel 0 the level becomes 1, 1 < 1 fails, and only this object
            // itself is reported.
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Annotations is handed to the visitor only when it holds at least one entry.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count>0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            // Restores the level so the caller's remaining children are visited at the depth they
            // started with.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the object to an XmlWriter including all childs.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Only the content is written here, not the enclosing start and end tags; ERROR-CODE
            // comes last, which is also the last child ReadFromXml looks for.
            base.WriteAsXml(xmlWriter);
            if (_errorCode != null)
            {
                xmlWriter.WriteStartElement("ERROR-CODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ErrorCode);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads in the object from an XmlReader including all childs.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes S, T and UUID are copied; any other attribute is skipped without error.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Moves back from the attributes to the element so IsEmptyElement and the next Read
            // refer to the element itself.
            xmlReader.MoveToElement();
            // For a self-closing element nothing more is read and the reader stays on it.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Children are matched in one fixed order, each at most once; one that appears out of
            // that order is not matched by any later check and ends in the format error at the
            // bottom.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Text or EndElement is accepted, so an empty pair such as an opening and
                    // closing SHORT-NAME with nothing between passes the check.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // After the text has been read the reader sits on the SHORT-NAME end tag, which
                // this Read steps past; for a self-closing SHORT-NAME it skips the whole element
                // and ShortName keeps its previous value.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child gets a fresh object that reads itself; the Read afterwards
                // moves past the node that child's reading stopped on.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation gets this object as parent and is added before it reads
                        // itself; existing entries are kept, so a second read appends.
                        Annotation arObj = new Annotation(this);
                        Annotations.Add(arObj);
                        arObj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on the ANNOTATIONS end tag; any other
                    // element inside it is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag, or past the whole element when it was
                // self-closing.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ERROR-CODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the setter runs the range check, so an invalid code aborts
                    // reading with AutosarArgumentOutOfRangeException.
                    ErrorCode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // On success the reader is left on this element's end tag; moving past it is up to the
            // caller, as this method does for its own children.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
