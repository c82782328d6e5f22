/*
 * Represents a named group of units: an optional variation point plus a list of references to Unit
 * elements. The group can be read from XML, written to XML and visited. The reference list is
 * created on first access with this group as its parent, so callers can use it without a null
 * check. ReadFromXml consumes the shared header elements, then VARIATION-POINT and UNIT-REFS in
 * that order. WriteAsXml emits those two after the base content, and leaves out UNIT-REFS when the
 * list is empty.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class UnitGroup : AutosarIdentifiableObject, IUnitGroup, IArPackage_Element
    {
        /// <summary>
        /// Null until assigned or read from a VARIATION-POINT element.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Created lazily by UnitRefs.
        /// </summary>
        private IUnitObjectRefCollection _unitRefs;

        public UnitGroup()
        {
        }

        public UnitGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public UnitGroup(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// A non-null value gets this group as its ParentElement. Assigning null leaves any earlier
        /// child's parent as it was.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null. The first read creates an empty UnitObjectRefCollection owned by
        /// this group.
        /// </summary>
        public IUnitObjectRefCollection UnitRefs
        {
            get
            {
                if (_unitRefs == null)
                {
                    _unitRefs = new UnitObjectRefCollection(this);
                }
                return _unitRefs;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one that has this group as its
        /// parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Uses the same depth scheme as Unit: visit this group, raise CurrentLevel, visit each
        /// present child only while the level is below MaxLevel, then restore the level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
                this.AdminData.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor);
            // Reading UnitRefs here creates the list if it is missing, but an empty list is not
            // visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UnitRefs.Count > 0))
                this.UnitRefs.AcceptVisitor(visitor);
            // Restores the caller's level so sibling elements are visited at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The base content comes first, then VARIATION-POINT and UNIT-REFS, in the order
        /// ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing, not a self-closing UNIT-REFS element. Reading the
            // output back also leaves the list empty.
            if (UnitRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("UNIT-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (UnitObjectRef item in UnitRefs)
                {
                    // UnitObjectRef.WriteAsXml writes only attributes and path text, so this
                    // method has to supply the UNIT-REF element around each one.
                    xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the group's start element. It leaves the reader on the group's end
        /// tag, or on the element itself when it is self-closing. Children that are unknown or out
        /// of order reach the final end-tag check and are reported there.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S, T and UUID are passed over.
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
            // Returns from the last attribute to the element before checking whether it is empty.
            xmlReader.MoveToElement();
            // A self-closing group has no children to read.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            // Steps onto the first child node.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // An end tag is accepted as well as text, so a SHORT-NAME with start and end
                    // tags but no text passes.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past a self-closing SHORT-NAME.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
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
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this group as its parent and is added
                        // before it is read.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only the ANNOTATIONS end tag may follow the last ANNOTATION.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reading UnitRefs here creates the list on demand, so the new references have
            // somewhere to go.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REFS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
                    {
                        // Each reference is created with this group as its parent and is added to
                        // the list. It then reads its own attributes and path text.
                        UnitObjectRef item = new UnitObjectRef(this);
                        UnitRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not UNIT-REF. Only the UNIT-REFS
                    // end tag is valid there.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "UNIT-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'UNIT-REFS'.");
                    }
                }
                // Steps past the UNIT-REFS end tag, or past a self-closing UNIT-REFS, to the next
                // sibling.
                xmlReader.Read();
            }
            // Anything left that is not an end tag is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
