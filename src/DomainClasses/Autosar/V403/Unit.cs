/*
 * Represents one unit of measure as a model element and moves it to and from XML. The two SI
 * numbers each pair a value field with a has-flag, so a value that was never set can be told apart
 * from zero. Reading an unset value throws. Optional children (variation point, display name) take
 * this unit as their ParentElement when they are assigned. The physical dimension reference is
 * created on first read. ReadFromXml matches child elements in one fixed order, and WriteAsXml
 * emits this class's own elements in that same order after the base content. AcceptVisitor
 * descends into the children within the visitor's depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class Unit : AutosarIdentifiableObject, IUnit, IArPackage_Element
    {
        /// <summary>
        /// Null until assigned or read from a VARIATION-POINT element.
        /// </summary>
        private VariationPoint _variationPoint;
        private SingleLanguageUnitNames _displayName;
        /// <summary>
        /// Holds a value only while _hasFactorSiToUnit is true, because the default 0 is not a set
        /// value.
        /// </summary>
        private double _factorSiToUnit;
        /// <summary>
        /// Set by the FactorSiToUnit setter. The HasFactorSiToUnit setter can clear it on its own
        /// without touching the stored double.
        /// </summary>
        private bool _hasFactorSiToUnit;
        private double _offsetSiToUnit;
        private bool _hasOffsetSiToUnit;
        /// <summary>
        /// Created lazily by PhysicalDimensionRef, with this unit as its parent.
        /// </summary>
        private PhysicalDimensionObjectRef _physicalDimensionRef;

        public Unit()
        {
        }

        public Unit(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public Unit(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// A non-null value gets this unit as its ParentElement. Assigning null only clears the
        /// field, and any earlier child keeps the parent it had.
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

        public SingleLanguageUnitNames DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Setting marks the value as present. Reading it before any set, or after
        /// HasFactorSiToUnit was set to false, throws AutosarPropertyValueNotSetException.
        /// </summary>
        public double FactorSiToUnit
        {
            get
            {
                if (!HasFactorSiToUnit)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Unit.FactorSiToUnit' failed. A value must be assigned first.");
                }
                return _factorSiToUnit;
            }
            set
            {
                _factorSiToUnit = value;
                HasFactorSiToUnit = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the stored factor: the getter then throws and WriteAsXml
        /// leaves out FACTOR-SI-TO-UNIT.
        /// </summary>
        public bool HasFactorSiToUnit
        {
            get
            {
                return _hasFactorSiToUnit;
            }
            set
            {
                _hasFactorSiToUnit = value;
            }
        }

        /// <summary>
        /// Same scheme as FactorSiToUnit: the setter raises HasOffsetSiToUnit, and the getter
        /// throws while that flag is false.
        /// </summary>
        public double OffsetSiToUnit
        {
            get
            {
                if (!HasOffsetSiToUnit)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Unit.OffsetSiToUnit' failed. A value must be assigned first.");
                }
                return _offsetSiToUnit;
            }
            set
            {
                _offsetSiToUnit = value;
                HasOffsetSiToUnit = true;
            }
        }

        public bool HasOffsetSiToUnit
        {
            get
            {
                return _hasOffsetSiToUnit;
            }
            set
            {
                _hasOffsetSiToUnit = value;
            }
        }

        /// <summary>
        /// Never returns null. The first read creates an empty reference owned by this unit. For
        /// that reason WriteAsXml decides whether to emit it from its TargetPath.
        /// </summary>
        public PhysicalDimensionObjectRef PhysicalDimensionRef
        {
            get
            {
                if (_physicalDimensionRef == null)
                {
                    _physicalDimensionRef = new PhysicalDimensionObjectRef(this);
                }
                return _physicalDimensionRef;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one. The property setter makes this
        /// unit its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Replaces any existing display name with a fresh one whose parent is this unit.
        /// </summary>
        public SingleLanguageUnitNames AddNewDisplayName()
        {
            DisplayName = new SingleLanguageUnitNames();
            return DisplayName;
        }

        /// <summary>
        /// The visitor sees this unit first, then CurrentLevel is raised and each present child is
        /// visited only while the level stays below MaxLevel. For example, with CurrentLevel 0 and
        /// MaxLevel 1, the level becomes 1 and no child is visited.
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
            // An empty Annotations collection is skipped, because the test is on Count.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.DisplayName != null))
                this.DisplayName.AcceptVisitor(visitor);
            // Reading PhysicalDimensionRef creates it if it is absent, so the reference is visited
            // even when it has no target path.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PhysicalDimensionRef != null))
                this.PhysicalDimensionRef.AcceptVisitor(visitor);
            // Undoes the increment so the caller's level is the same after this subtree as before
            // it.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The base content is written first, then this unit's optional elements in the order
        /// ReadFromXml expects them.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DisplayName != null)
            {
                xmlWriter.WriteStartElement("DISPLAY-NAME", XmlFormatHelpers.NamespaceUrl);
                DisplayName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The test is on the has-flag, not the value, so a factor that was explicitly set to 0
            // is still written.
            if (HasFactorSiToUnit == true)
            {
                xmlWriter.WriteStartElement("FACTOR-SI-TO-UNIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(FactorSiToUnit));
                xmlWriter.WriteEndElement();
            }
            if (HasOffsetSiToUnit == true)
            {
                xmlWriter.WriteStartElement("OFFSET-SI-TO-UNIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(OffsetSiToUnit));
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is left out, so the lazily created empty
            // reference produces no element.
            if ((this.PhysicalDimensionRef != null) && (string.IsNullOrEmpty(this.PhysicalDimensionRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("PHYSICAL-DIMENSION-REF", XmlFormatHelpers.NamespaceUrl);
                PhysicalDimensionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this unit's start element. Attributes are read first, then the
        /// children in one fixed order. A child that is unknown or out of order is not consumed and
        /// is reported at the final check. On return the reader is on this element's end tag, or on
        /// the empty element itself.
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
            // Moves back from the last attribute to the element, so IsEmptyElement and Read refer
            // to the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so every property keeps its current value.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            // Steps onto the first child node.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // An end tag is also accepted here, so an element with start and end tags but
                    // no text passes the check. Any other node is reported through
                    // HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the
                    // SHORT-NAME end tag.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // A new object replaces any earlier value and reads its own element. The Read that
                // follows moves on to the next sibling.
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
                        // Each annotation is created with this unit as its parent and is added
                        // before it is read.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element. Only the
                    // ANNOTATIONS end tag is valid at that point.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag, or past a self-closing ANNOTATIONS.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISPLAY-NAME")
            {
                DisplayName = new SingleLanguageUnitNames();
                DisplayName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FACTOR-SI-TO-UNIT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The value goes through the FactorSiToUnit setter, so HasFactorSiToUnit
                    // becomes true. Text that is not a number makes the reader throw.
                    FactorSiToUnit = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-SI-TO-UNIT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the OffsetSiToUnit setter, so HasOffsetSiToUnit becomes true.
                    OffsetSiToUnit = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-DIMENSION-REF")
            {
                // The lazily created reference is filled in place rather than replaced, so it
                // keeps this unit as its parent.
                PhysicalDimensionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Anything left that is not an end tag, such as an unknown child or one out of the
            // expected order, is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
