/*
 * Models a periodic event triggering: an event reference, an optional minimum inter-arrival time,
 * jitter and period, an optional variation point and trace references. It converts this object to
 * and from XML. The setters and the AddNew helpers attach each assigned child to this object
 * through ParentElement, while the event reference and the trace collection are created on first
 * read. AcceptVisitor walks the same children, limited in depth by the visitor's level counter.
 * WriteAsXml and ReadFromXml share one child order: the reader accepts each element only at its
 * fixed place and reports any node left over through XmlFormatHelpers.HandleXmlFormatError.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V403{
    using System.CodeDom;
    using System.Dynamic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The identity fields (short name, long name, description, category, admin data, introduction,
    /// annotations) come from the base class, and ReadFromXml fills them directly; this class adds
    /// the six fields below.
    /// </summary>
    public  class PeriodicEventTriggering : AutosarIdentifiableObject, IPeriodicEventTriggering, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement {

        /// <summary>
        /// Stays null until TraceRefs is first read; the getter then creates it with this object as
        /// owner, so callers never see null.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;        
        private VariationPoint _variationPoint;        
        /// <summary>
        /// Created by the EventRef getter on first access and then kept, so every later read and
        /// parse uses the same instance.
        /// </summary>
        private TimingDescriptionEventObjectRef _eventRef;        
        /// <summary>
        /// A null value means the time is absent: WriteAsXml omits its element and AcceptVisitor
        /// skips it; the same holds for jitter and period.
        /// </summary>
        private MultidimensionalTime _minimumInterArrivalTime;        
        private MultidimensionalTime _jitter;        
        private MultidimensionalTime _period;
    
        public  PeriodicEventTriggering()
        {
        }
    
        public  PeriodicEventTriggering(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        public  PeriodicEventTriggering(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Never returns null, because the first read builds an empty collection bound to this
        /// object; this is why WriteAsXml and AcceptVisitor can test Count without a null check.
        /// </summary>
        public  ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
            }
        }
            
        /// <summary>
        /// Assigning a non-null value parents it to this object; assigning null only clears the
        /// field and leaves the old value's ParentElement as it was.
        /// </summary>
        public  VariationPoint VariationPoint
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
        /// There is no setter, so ReadFromXml fills this instance in place rather than replacing
        /// it.
        /// </summary>
        public  TimingDescriptionEventObjectRef EventRef
        {
            get
            {
                if (_eventRef == null)
                {
                    _eventRef = new TimingDescriptionEventObjectRef(this);
                }
                return _eventRef;
            }
        }
            
        /// <summary>
        /// Follows the same parenting rule as VariationPoint: a non-null value gets ParentElement
        /// set to this object.
        /// </summary>
        public  MultidimensionalTime MinimumInterArrivalTime
        {
            get
            {
                return _minimumInterArrivalTime;
            }
            set
            {
                _minimumInterArrivalTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
            
        public  MultidimensionalTime Jitter
        {
            get
            {
                return _jitter;
            }
            set
            {
                _jitter = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
            
        public  MultidimensionalTime Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one, parented through the setter, and
        /// returns it; the old value is dropped, not merged.
        /// </summary>
        public  VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Like the other AddNew helpers, this discards any previous value and returns the new,
        /// already parented instance.
        /// </summary>
        public  MultidimensionalTime AddNewMinimumInterArrivalTime()
        {
            MinimumInterArrivalTime = new MultidimensionalTime();
            return MinimumInterArrivalTime;
        }

        public  MultidimensionalTime AddNewJitter()
        {
            Jitter = new MultidimensionalTime();
            return Jitter;
        }

        public  MultidimensionalTime AddNewPeriod()
        {
            Period = new MultidimensionalTime();
            return Period;
        }

        /// <summary>
        /// Visits this object first, then its children one level deeper. The counter is raised
        /// before the depth test and lowered on exit, so siblings see the same level. For example,
        /// on entry with CurrentLevel 0 and MaxLevel 1, this object is visited and the level
        /// becomes 1. The test 1 &lt; 1 fails, so no child is visited, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
                // Empty collections are skipped, so the visitor only sees lists that hold items.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
                if (TraceRefs.Count > 0)
                {
                    TraceRefs.AcceptVisitor(visitor);
                }
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
                // The EventRef getter creates the reference on demand, so this branch runs
                // whenever the depth test passes, even if no target was ever set.
                if (EventRef != null)
                {
                    EventRef.AcceptVisitor(visitor);
                }
                if (MinimumInterArrivalTime != null)
                {
                    MinimumInterArrivalTime.AcceptVisitor(visitor);
                }
                if (Jitter != null)
                {
                    Jitter.AcceptVisitor(visitor);
                }
                if (Period != null)
                {
                    Period.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the inherited content through base.WriteAsXml first, then this class's children
        /// in the order ReadFromXml expects. The caller writes the start and end tags of this
        /// object's own element, just as this method does for each child.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                // Each reference gets its own TRACE-REF wrapper, matching the reader loop that
                // collects TRACE-REF elements until some other node appears.
                foreach (TraceableObjectRef traceableObjectRef in TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    traceableObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is left out, so a reference created
            // merely by reading EventRef does not produce an empty EVENT-REF element.
            if ((EventRef != null) && (!string.IsNullOrEmpty(EventRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                EventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MinimumInterArrivalTime != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.NamespaceUrl);
                MinimumInterArrivalTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Jitter != null)
            {
                xmlWriter.WriteStartElement("JITTER", XmlFormatHelpers.NamespaceUrl);
                Jitter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Period != null)
            {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.NamespaceUrl);
                Period.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It leaves the reader on the matching end
        /// tag, or on the start tag itself when the element is self-closing, and the caller's next
        /// Read steps past it. Every child parsed below relies on that same contract.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over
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
            // Moves back from the attributes to the element node, so that IsEmptyElement and the
            // next Read act on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so all fields keep their current values.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // The inherited fields from SHORT-NAME to ANNOTATIONS are parsed inline here rather
            // than through a base call; each is optional but accepted only in this order.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // After this Read the reader sits on the text, or directly on the end tag when
                    // nothing lies between the tags. ReadContentAsString then returns the text or
                    // an empty string and stops on the end tag, which the Read below steps past.
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past </SHORT-NAME>, or past a self-closing <SHORT-NAME/>, in which case
                // ShortName keeps its value.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each annotation is parented to this object and added to the list before
                        // its own content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The list ends at the first node that is not an ANNOTATION element; if that
                    // node is anything but the closing ANNOTATIONS tag, it is reported as a format
                    // error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Steps past </ANNOTATIONS>, or past a self-closing <ANNOTATIONS/>, which adds
                // nothing.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF")))
                    {
                        // Follows the same pattern as annotations: each TRACE-REF becomes a
                        // TraceableObjectRef owned by this object and is added before it is read.
                        TraceableObjectRef traceRef = new TraceableObjectRef(this);
                        TraceRefs.Add(traceRef);
                        traceRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TRACE-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TRACE-REFS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-REF")))
            {
                // Reads into the instance the EventRef getter creates or already holds, instead of
                // building a new one.
                EventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME")))
            {
                // A new MultidimensionalTime replaces any earlier value, and the setter parents it
                // before it is filled; jitter and period follow the same pattern.
                MinimumInterArrivalTime = new MultidimensionalTime();
                MinimumInterArrivalTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "JITTER")))
            {
                Jitter = new MultidimensionalTime();
                Jitter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIOD")))
            {
                Period = new MultidimensionalTime();
                Period.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any child left unconsumed, such as an unknown element or one out of the order above,
            // leaves the reader on an Element node and is reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }    
    }
}
#pragma warning restore 1591
