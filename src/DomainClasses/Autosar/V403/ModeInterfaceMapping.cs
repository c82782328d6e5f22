/*
 * Models a named mode interface mapping that carries one mode declaration group prototype mapping,
 * and converts it to and from XML. The identifiable base supplies the short name, long name,
 * description, category, admin data, introduction and annotations. This class adds the mode
 * mapping, whose setter makes the mapping point back here as its parent. AcceptVisitor walks the
 * object-valued parts in schema order, and WriteAsXml appends MODE-MAPPING after the base output.
 * ReadFromXml consumes the same children in one fixed order and stops on this element's end tag.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    [ComVisible(false)]
    public class ModeInterfaceMapping 
        : AutosarIdentifiableObject
        , IModeInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping
    {
        /// <summary>
        /// Holds the single mode mapping; null means no MODE-MAPPING element is written.
        /// </summary>
        private ModeDeclarationGroupPrototypeMapping _modeMapping;

        #region Constructors
        public ModeInterfaceMapping() { }
        public ModeInterfaceMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        /// <summary>
        /// Passes the short name on to the identifiable base.
        /// </summary>
        public ModeInterfaceMapping(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Get/sets the ModeMapping.
        ///Encapsulated Object: ModeDeclarationGroupPrototypeMapping
        /// </summary>
        /// <value>the ModeMapping.</value>
        public ModeDeclarationGroupPrototypeMapping ModeMapping
        {
            get
            {
                return this._modeMapping;
            }
            // Assigning null clears the mapping. A non-null value is given this object as
            // ParentElement, which is how AddNewModeMapping and ReadFromXml attach the mappings
            // they create.
            set
            {
                this._modeMapping = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Replaces any existing mapping with a new empty one, attaches it through the setter, and
        /// returns it for the caller to fill.
        /// </summary>
        public ModeDeclarationGroupPrototypeMapping AddNewModeMapping()
        {
            this.ModeMapping = new ModeDeclarationGroupPrototypeMapping();
            return this.ModeMapping;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Callback method to accept visitor objects which implement the IVisitor interface.
        /// </summary>
        /// <param name="visitor">An visitor which shall perform operations on this modelelement.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visit happens before the depth check, so a visitor already at its depth limit still
            // sees this mapping but none of its parts. ShortName and Category are plain strings
            // and are not walked.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Annotations are walked only when the list has entries.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ModeMapping != null)
                {
                    this.ModeMapping.AcceptVisitor(visitor);
                }
            }
            // Restores the depth so sibling objects are visited at the same level.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Persists the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // various attributes and child elements
            base.WriteAsXml(xmlWriter);

            // Written after everything base.WriteAsXml emits, which matches the reader, where
            // MODE-MAPPING is the last child checked.
            if (this.ModeMapping != null)
            {
                xmlWriter.WriteStartElement("MODE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                this.ModeMapping.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read in the attributes.
            while (xmlReader.MoveToNextAttribute())
            {
                // The S, T and UUID attributes are read; any other attribute is skipped.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Returns from the attributes to the element node so that IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // go to first child element
            xmlReader.Read();

            // Each child block below is optional, but the blocks are only matched in this order.
            // An element out of place is left unread and is reported by the final check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // After Read the reader should be on the text or, for an element like
                    // <SHORT-NAME></SHORT-NAME>, on its closing tag; any other node is reported.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Reading the text moves the reader to SHORT-NAME's closing tag. A
                    // self-closing SHORT-NAME skips this block and leaves ShortName unchanged.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past SHORT-NAME's closing tag or past the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // A fresh object replaces any long name already present before it reads its
                // content.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // CATEGORY follows the same text pattern as SHORT-NAME, including leaving the
                    // value unchanged when the element is self-closing.
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is given this mapping as parent and appended before
                        // reading, so annotations keep their document order.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop ends at the first node that is not an ANNOTATION element, and that
                    // node must be the wrapper's end tag.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Moves past the wrapper's end tag or past the self-closing wrapper.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-MAPPING")
            {
                // Assigning through the setter sets the new mapping's parent before it reads its
                // content.
                this.ModeMapping = new ModeDeclarationGroupPrototypeMapping();
                this.ModeMapping.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // final check
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // On success the reader is left on this element's end tag for the caller to step
                // past.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
    #endregion
}
