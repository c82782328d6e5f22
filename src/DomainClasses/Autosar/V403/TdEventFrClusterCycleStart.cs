/*
 * Holds an identifiable element's optional variation point and occurrence expression, two
 * references and a cycle repetition number kept as text, and moves them between objects and XML.
 * Children assigned through the setters or the AddNew methods get this object as ParentElement.
 * The reference getters create their objects on first access, so callers never see them null.
 * WriteAsXml emits the inherited content and then the children in a fixed order. ReadFromXml
 * consumes that same order with each element optional, so elements arriving in another order are
 * left unread and end at the final EndElement check. AcceptVisitor walks the same children,
 * bounded by the visitor's depth counter.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// ShortName, LongName, Desc, Category, AdminData, Introduction, Annotations and the S, T and
    /// Uuid properties used below are not declared here and come from the base class.
    /// </summary>
    public class TdEventFrClusterCycleStart : AutosarIdentifiableObject, ITdEventFrClusterCycleStart, ITimingExtension_TimingDescription
    {
        private VariationPoint _variationPoint;

        private TdEventOccurrenceExpression _occurrenceExpression;

        private EcuInstanceObjectRef _ecuInstanceRef;

        /// <summary>
        /// Stored as text rather than as a number. Null means never set, or read from an empty
        /// element, and only then is CYCLE-REPETITION left out of the XML.
        /// </summary>
        private string _cycleRepetition;

        private FlexrayClusterObjectRef _frClusterRef;

        public TdEventFrClusterCycleStart()
        {
        }

        /// <summary>
        /// Hands the parent to the base class, so the object is attached before any child is added
        /// to it.
        /// </summary>
        public TdEventFrClusterCycleStart(IAutosarObjectBase parent)
            :
                base(parent)
        {
        }

        public TdEventFrClusterCycleStart(string shortName)
            :
                base(shortName)
        {
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Null clears the child. A non-null value is re-parented to this object, whatever
                // parent it had before.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public TdEventOccurrenceExpression OccurrenceExpression
        {
            get
            {
                return _occurrenceExpression;
            }
            set
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first access and never null afterwards, so merely reading it from
        /// AcceptVisitor or WriteAsXml allocates an empty reference. For this reason WriteAsXml
        /// tests TargetPath rather than null.
        /// </summary>
        public EcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        public string CycleRepetition
        {
            get
            {
                return _cycleRepetition;
            }
            set
            {
                // Validation runs before the field changes, so a rejected value leaves the
                // previous one in place. The exception message carries ElementPath to locate the
                // offending element.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath + ".CycleRepetition is invalid or out of range.");
                }
                _cycleRepetition = value;
            }
        }

        public FlexrayClusterObjectRef FrClusterRef
        {
            get
            {
                if (_frClusterRef == null)
                {
                    _frClusterRef = new FlexrayClusterObjectRef(this);
                }
                return _frClusterRef;
            }
        }

        /// <summary>
        /// Goes through the setter, so the new variation point gets this object as parent and any
        /// earlier one is dropped from this object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        public TdEventOccurrenceExpression AddNewOccurrenceExpression()
        {
            OccurrenceExpression = new TdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before the children and lowered at the end, so every child is
            // visited one level deeper. Example: with MaxLevel 1 and CurrentLevel 0, this object
            // is visited, the level becomes 1, 1 < 1 fails for every child, and the level drops
            // back to 0.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && OccurrenceExpression != null)
            {
                OccurrenceExpression.AcceptVisitor(visitor);
            }
            // The null test always passes because the getter creates the reference when it is
            // missing. This ref and FrClusterRef are therefore visited whenever depth allows, even
            // with no target path.
            if(visitor.CurrentLevel < visitor.MaxLevel && EcuInstanceRef != null)
            {
                EcuInstanceRef.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && FrClusterRef != null)
            {
                FrClusterRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited part goes first. The blocks below follow the order ReadFromXml checks
            // for, so reordering them breaks reading the output back.
            base.WriteAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (OccurrenceExpression != null)
            {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty target path means no reference was given, so the element is omitted.
            if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_cycleRepetition != null)
            {
                xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(CycleRepetition);
                xmlWriter.WriteEndElement();
            }
            if (FrClusterRef != null && !string.IsNullOrEmpty(FrClusterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FR-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                FrClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the closing tag; the
        /// caller must advance past it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are copied; any other attribute is passed over
            // without error.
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
            // Returns from the attributes to the element itself, so IsEmptyElement describes the
            // element and not an attribute.
            xmlReader.MoveToElement();
            // A self-closing element has no children. The reader stays on it, and every property
            // keeps the value it had before the call.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps to the first child. Each block below consumes one optional element including
            // its closing tag, leaving the reader on the next sibling.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // For an element written as an open tag followed directly by its close tag,
                    // the reader lands on the EndElement, and that is accepted. Any other node
                    // type is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString stops on the closing tag, and the Read after this block
                    // steps past it.
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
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
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element)
                           && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is parented and added before it reads itself. Entries
                        // are appended to whatever Annotations already holds, so reading twice
                        // accumulates them.
                        Annotation annotation_ = new Annotation(this);
                        Annotations.Add(annotation_);
                        annotation_.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop ends on anything other than another ANNOTATION; only the
                    // ANNOTATIONS closing tag is accepted at that point.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
            {
                OccurrenceExpression = new TdEventOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-INSTANCE-REF"))
            {
                // Reads into the lazily created reference instead of a new object, so an existing
                // reference is overwritten in place.
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-REPETITION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the setter, so text failing CheckIntegerFacets raises
                    // AutosarArgumentOutOfRangeException mid-read, after the earlier properties
                    // have already been filled.
                    CycleRepetition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FR-CLUSTER-REF"))
            {
                FrClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An unknown element, or one out of the expected order, is not consumed by any block
            // above and reaches this check instead of the closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
