/*
 * Holds an identifiable element's optional variation point and occurrence expression, three
 * references and an optional enum event type, and moves them between objects and XML. Assigned
 * children get this object as ParentElement, while the reference getters create their objects on
 * first access and so never return null. The event type pairs a value field with a HasTdEventType
 * flag, and its getter throws until a value is assigned. WriteAsXml emits the children in the same
 * fixed order that ReadFromXml consumes them, with each element optional. AcceptVisitor walks the
 * children within the visitor's depth limit.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The identifying and documentation properties read and visited below, such as ShortName, Desc
    /// and Annotations, are inherited from the base class.
    /// </summary>
    public class TdEventFrame : AutosarIdentifiableObject, ITdEventFrame, ITimingExtension_TimingDescription
    {
        private VariationPoint _variationPoint;

        private TdEventOccurrenceExpression _occurrenceExpression;

        private EcuInstanceObjectRef _ecuInstanceRef;

        private FrameObjectRef _frameRef;

        private PhysicalChannelObjectRef _physicalChannelRef;

        /// <summary>
        /// Meaningful only while _hasTdEventType is true. An enum has no null, so until a value is
        /// assigned this holds the type's default member.
        /// </summary>
        private TdEventFrameTypeEnum _tdEventType;

        /// <summary>
        /// Marks whether TdEventType holds a given value; only this flag decides whether the getter
        /// throws and whether TD-EVENT-TYPE is written.
        /// </summary>
        private bool _hasTdEventType;

        public TdEventFrame()
        {
        }

        /// <summary>
        /// Passes the parent to the base class, so the object is attached before any child or
        /// reference is created.
        /// </summary>
        public TdEventFrame(IAutosarObjectBase parent)
            :
                base(parent)
        {
        }

        public TdEventFrame(string shortName)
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
                _variationPoint = value;
                // A non-null child is re-parented to this object; null simply clears it.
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
        /// Created on first access together with this object as its parent, and never null
        /// afterwards.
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

        /// <summary>
        /// Like the other two references, this object exists after any read of the property, even
        /// when no target path is ever set.
        /// </summary>
        public FrameObjectRef FrameRef
        {
            get
            {
                if (_frameRef == null)
                {
                    _frameRef = new FrameObjectRef(this);
                }
                return _frameRef;
            }
        }

        public PhysicalChannelObjectRef PhysicalChannelRef
        {
            get
            {
                if (_physicalChannelRef == null)
                {
                    _physicalChannelRef = new PhysicalChannelObjectRef(this);
                }
                return _physicalChannelRef;
            }
        }

        public TdEventFrameTypeEnum TdEventType
        {
            get
            {
                // Keeps the default enum value from passing as a real one. Callers should test
                // HasTdEventType before reading.
                if (!HasTdEventType)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'TdEventFrame.TdEventType' failed. A value must be assigned first.");
                }

                return _tdEventType;
            }

            set
            {
                _tdEventType = value;
                // Any assignment marks the property as set, including assigning the enum's default
                // member.
                HasTdEventType = true;
            }
        }

        public bool HasTdEventType
        {
            get { return _hasTdEventType; }
            // Setting false hides the value again without resetting the field. Setting true
            // without assigning exposes whatever the field holds, which starts out as the enum
            // default.
            set { _hasTdEventType = value; }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // Through the setter, so the new child gets this object as parent and replaces any
            // earlier one.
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
            // The level rises before the children and falls after them, so children are one level
            // deeper. Example: with MaxLevel 2 and CurrentLevel 0, the level becomes 1, each child
            // passes 1 < 2, and inside each child the level reaches 2, so their own children are
            // cut off.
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
            // These three reference checks always pass because the getters create the objects. The
            // visits therefore happen whenever depth allows, even for references without a target.
            if(visitor.CurrentLevel < visitor.MaxLevel && EcuInstanceRef != null)
            {
                EcuInstanceRef.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && FrameRef != null)
            {
                FrameRef.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && PhysicalChannelRef != null)
            {
                PhysicalChannelRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited content comes first, and the blocks below match ReadFromXml's order;
            // TD-EVENT-TYPE must stay last for the output to read back.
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
            if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference is written only when its target path is non-empty, so a ref created just
            // by reading the property produces no element.
            if (FrameRef != null && !string.IsNullOrEmpty(FrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                FrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (PhysicalChannelRef != null && !string.IsNullOrEmpty(PhysicalChannelRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
                PhysicalChannelRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only a value that has been set is written, so an unset type leaves the element out
            // instead of emitting the default member.
            if (HasTdEventType)
            {
                xmlWriter.WriteStartElement("TD-EVENT-TYPE", XmlFormatHelpers.NamespaceUrl);
                // Member names use underscores where the XML text uses hyphens. A member named X_Y
                // is written as X-Y, and ReadFromXml reverses the mapping.
                xmlWriter.WriteString(TdEventType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the element's start tag and returns with it on the closing tag,
        /// which the caller must step past.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Copies only the S, T and UUID attributes; any other attribute is ignored.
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
            // Moves back from the attributes so IsEmptyElement refers to the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no content, so nothing past the attributes is read and
            // the reader stays on that tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An open tag immediately followed by its close tag lands on the EndElement,
                    // which is accepted. Any other non-text node is a format error.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString stops on the closing tag; the Read after the block moves
                    // past it.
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
                        // Each annotation gets this object as parent and is added before reading.
                        // Entries accumulate on top of any already in Annotations.
                        Annotation annotation_ = new Annotation(this);
                        Annotations.Add(annotation_);
                        annotation_.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element; only the
                    // ANNOTATIONS closing tag may follow.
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
                // The three reference blocks read into the lazily created objects instead of
                // replacing them, so earlier reference data is overwritten in place.
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-REF"))
            {
                FrameRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF"))
            {
                PhysicalChannelRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens become underscores before Enum.Parse, which matches names
                    // case-sensitively and throws ArgumentException when the text names no member.
                    // An empty element skips this line and leaves both the value and
                    // HasTdEventType as they were.
                    TdEventType =
                        (TdEventFrameTypeEnum)System.Enum.Parse(typeof(TdEventFrameTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }
            // An element the blocks above did not expect, or one out of order, stays unread and is
            // caught by this check.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
