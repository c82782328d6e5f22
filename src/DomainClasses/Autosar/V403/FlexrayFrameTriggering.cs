/*
 * Holds one FlexRay frame triggering of an AUTOSAR model and converts it to and from XML. It keeps
 * references to frame ports, a frame and PDU triggerings, an optional variation point, a list of
 * absolutely scheduled timings, and three string settings that are checked whenever they are
 * assigned. The collections and the frame reference are created on first read with this object as
 * owner, so their getters never return null. AcceptVisitor, WriteAsXml and ReadFromXml handle the
 * members in the same fixed order, and the reader depends on that order because each child element
 * is optional and is looked for only once.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Specifies the timing on an flexray bus. NOTE: According to AUTOSAR standard
    /// it is not admissible to specify frame triggerings on CAN, LIN or FlexRay bus
    /// that belong to Ecuinstances in the scope of the Diagnostics. This has to be
    /// supervised by the user.
    /// </summary>
    public class FlexrayFrameTriggering: AutosarIdentifiableObject, IFlexrayFrameTriggering, IPhysicalChannel_FrameTriggering
    {
        /// <summary>
        /// Null until FramePortRefs is first read; from then on the getter returns this same
        /// instance.
        /// </summary>
        private IFramePortObjectRefCollection _framePortRefs;
        /// <summary>
        /// Created on first read of FrameRef, so even reading the property to check it leaves an
        /// empty reference here.
        /// </summary>
        private FrameObjectRef _frameRef;
        private IPduTriggeringRefConditionalCollection _pduTriggerings;
        private VariationPoint _variationPoint;
        private IFlexrayAbsolutelyScheduledTimingCollection
            _absolutelyScheduledTimings;
        /// <summary>
        /// The three string settings stay null until assigned, and WriteAsXml leaves out an element
        /// whose field is null.
        /// </summary>
        private string _allowDynamicLSduLength;
        private string _messageId;
        private string _payloadPreambleIndicator;

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFrameTriggering"/> class.
        /// </summary>
        public FlexrayFrameTriggering()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFrameTriggering"/> class with a parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public FlexrayFrameTriggering(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFrameTriggering"/> class with a given
        /// name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public FlexrayFrameTriggering(string shortName): base(shortName)
        {
        }

        /// <summary>
        /// Created on demand, so reading this property (even only to check Count) allocates an
        /// empty collection owned by this triggering.
        /// </summary>
        public IFramePortObjectRefCollection FramePortRefs
        {
            get
            {
               // Items added to the returned collection are kept because later reads return the
               // instance stored here.
               if (_framePortRefs == null)
               {
                  _framePortRefs = new FramePortObjectRefCollection(this);
               }
        
               return _framePortRefs;
            }
        }

        /// <summary>
        /// Never returns null; a fresh reference with an empty target is created on first access
        /// and then reused.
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

        /// <summary>
        /// Lazily created like FramePortRefs; reading it in AcceptVisitor or WriteAsXml creates an
        /// empty collection if none exists yet.
        /// </summary>
        public IPduTriggeringRefConditionalCollection PduTriggerings
        {
            get
            {
               if (_pduTriggerings == null)
               {
                  _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
               }
        
               return _pduTriggerings;
            }
        }

        /// <summary>
        /// Unlike the collections, this member is optional and stays null until it is set or read
        /// from XML.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A new variation point is re-parented to this triggering; assigning null clears
                // the member without touching any parent.
                if(value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Lazily created with this object as owner, so Count can be checked without a null test.
        /// </summary>
        public IFlexrayAbsolutelyScheduledTimingCollection
            AbsolutelyScheduledTimings
        {
            get
            {
               if (_absolutelyScheduledTimings == null)
               {
                  _absolutelyScheduledTimings 
                     = new FlexrayAbsolutelyScheduledTimingCollection(this);
               }
        
               return _absolutelyScheduledTimings;
            }
        }

        /// <summary>
        /// Stored as a string rather than a bool so the text is written back exactly as it was read
        /// or assigned.
        /// </summary>
        public string AllowDynamicLSduLength
        {
            get { return _allowDynamicLSduLength; }
            set 
            {
                // A value that fails the boolean facet check throws, and the previous value is
                // kept because the field is assigned only after the check.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message names the element path, so a failure while reading a file shows
                    // which triggering held the bad text.
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath 
                        + ".AllowDynamicLSduLength is invalid or out of range."
                        );
                }
        
                _allowDynamicLSduLength = value;
            }
        }

        /// <summary>
        /// Kept as text; CheckPositiveIntegerFacets decides what is accepted, and the string is not
        /// converted to a number.
        /// </summary>
        public string MessageId
        {
            get { return _messageId; }
            set 
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath 
                        + ".MessageId is invalid or out of range."
                        );
                }
        
                // Reached only after validation, so the stored text always passed the
                // positive-integer check.
                _messageId = value;
            }
        }

        /// <summary>
        /// If the flag is set, the frame header contains the "payload preamble indicator".
        /// NOTE: Only if the flag is set, the TP messages can be identified by the
        /// FLEXRAY-PAYLOAD-PREAMBLE-INDICATION as described in concept "TP_Communication"
        /// </summary>
        public string PayloadPreambleIndicator
        {
            get { return _payloadPreambleIndicator; }
            set 
            {
                // Uses the same boolean facet check as AllowDynamicLSduLength, and it also runs
                // when the value comes from ReadFromXml.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + ElementPath 
                        + ".PayloadPreambleIndicator is invalid or out of range."
                        );
                }
        
                _payloadPreambleIndicator = value;
            }
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="VariationPoint"/> class and assigns it to the <see cref="VariationPoint"/> property.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new instance gets this triggering as its
            // parent; any earlier variation point is replaced.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this node first, then the level is raised so every child is visited
            // one level deeper.
            visitor.Visit(this);
            visitor.CurrentLevel++;
        
            // Each child is visited only while CurrentLevel is below MaxLevel; for example, if
            // MaxLevel is 1 and this node is visited at level 0, the level becomes 1 and no child
            // is visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
               LongName.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
               Desc.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
            {
               AdminData.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
               Introduction.AcceptVisitor(visitor);
            }
        
            // Empty collections are skipped by checking Count, because the collection properties
            // are never null.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
               Annotations.AcceptVisitor(visitor);
            }
        
            // Reading FramePortRefs here creates an empty collection if none existed, so visiting
            // has that side effect.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (FramePortRefs.Count > 0))
            {
               FramePortRefs.AcceptVisitor(visitor);
            }
        
            // The getter creates FrameRef on demand, so this branch is taken even when no target
            // has been set.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (FrameRef != null))
            {
               FrameRef.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (PduTriggerings.Count > 0))
            {
               PduTriggerings.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
            {
               VariationPoint.AcceptVisitor(visitor);
            }
        
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AbsolutelyScheduledTimings.Count > 0))
            {
               AbsolutelyScheduledTimings.AcceptVisitor(visitor);
            }
        
        
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // node.
            visitor.CurrentLevel--;
        }

        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own members first; ReadFromXml expects SHORT-NAME through
            // ANNOTATIONS before FRAME-PORT-REFS, so this call has to stay first.
            base.WriteAsXml(xmlWriter);
        
            if (FramePortRefs.Count > 0)
            {
               // Writes one wrapper element and then one FRAME-PORT-REF element per item; the item
               // writes only its content, and the loop writes its tag.
               xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.NamespaceUrl);
               IEnumerator enumerator = FramePortRefs.GetEnumerator();
                  while (enumerator.MoveNext())
                  {
                     // The cast assumes every item is a FramePortObjectRef; an item of another
                     // type implementing the interface would throw InvalidCastException here.
                     FramePortObjectRef curFramePortObjectRef 
                        = (FramePortObjectRef)enumerator.Current;
                     xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        
                     curFramePortObjectRef.WriteAsXml(xmlWriter);
        
                     xmlWriter.WriteEndElement();
                  }
               xmlWriter.WriteEndElement();
        
            }
        
            // FrameRef always exists once read, so a missing frame is recognised by an empty
            // TargetPath, and no empty FRAME-REF element is written.
            if ((FrameRef != null) && (!string.IsNullOrEmpty(FrameRef.TargetPath)))
            {
               xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
               FrameRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
        
            // Written only when at least one entry exists, so an empty list produces no
            // PDU-TRIGGERINGS wrapper at all.
            if (PduTriggerings.Count > 0)
            {
               xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.NamespaceUrl);
               IEnumerator enumerator = PduTriggerings.GetEnumerator();
                  while (enumerator.MoveNext())
                  {
                     // Each entry is cast to the concrete PduTriggeringRefConditional type before
                     // it writes its own content inside PDU-TRIGGERING-REF-CONDITIONAL.
                     PduTriggeringRefConditional curPduTriggeringRefConditional 
                        = (PduTriggeringRefConditional)enumerator.Current;
                     xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
        
                     curPduTriggeringRefConditional.WriteAsXml(xmlWriter);
        
                     xmlWriter.WriteEndElement();
                  }
               xmlWriter.WriteEndElement();
        
            }
        
            // The variation point is optional and is written only when set, after the PDU
            // triggerings and before the timings, matching the read order.
            if (VariationPoint != null)
            {
               xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
               VariationPoint.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
        
            if (AbsolutelyScheduledTimings.Count > 0)
            {
               xmlWriter.WriteStartElement("ABSOLUTELY-SCHEDULED-TIMINGS", XmlFormatHelpers.NamespaceUrl);
               // Timings come after the variation point and before the scalar settings, which is
               // the order ReadFromXml looks for them.
               IEnumerator enumerator = AbsolutelyScheduledTimings.GetEnumerator();
                  while (enumerator.MoveNext())
                  {
                     FlexrayAbsolutelyScheduledTiming curFlexrayAbsolutelyScheduledTiming 
                        = (FlexrayAbsolutelyScheduledTiming)enumerator.Current;
                     xmlWriter.WriteStartElement("FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING", XmlFormatHelpers.NamespaceUrl);
        
                     curFlexrayAbsolutelyScheduledTiming.WriteAsXml(xmlWriter);
        
                     xmlWriter.WriteEndElement();
                  }
               xmlWriter.WriteEndElement();
        
            }
        
            // Checks the field, not validity; a value that was accepted by the setter is written
            // back verbatim.
            if (_allowDynamicLSduLength != null)
            {
               xmlWriter.WriteStartElement("ALLOW-DYNAMIC-L-SDU-LENGTH", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(AllowDynamicLSduLength);
               xmlWriter.WriteEndElement();
        
            }
        
            // MESSAGE-ID is written only when MessageId has been assigned, and the text is copied
            // unchanged.
            if (_messageId != null)
            {
               xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(MessageId);
               xmlWriter.WriteEndElement();
        
            }
        
            // The last element written; ReadFromXml also looks for it last, just before the
            // closing tag.
            if (_payloadPreambleIndicator != null)
            {
               xmlWriter.WriteStartElement("PAYLOAD-PREAMBLE-INDICATOR", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(PayloadPreambleIndicator);
               xmlWriter.WriteEndElement();
        
            }
        
        }

        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // reading of attributes of root element
            while (xmlReader.MoveToNextAttribute())
            {
               // Only the S, T and UUID attributes are kept; any other attribute on the element is
               // passed over without error.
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
        
            // Moves back from the attributes to the element so IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();
        
            // if current element is empty, return immediately
            if (xmlReader.IsEmptyElement)
            {
               // For an empty element nothing else is consumed and the reader stays on the
               // element, so only attribute values are set.
               return;
            }
        
            // Steps into the content; each optional block below checks the current node and, if it
            // matches, leaves the reader on the next sibling.
            xmlReader.Read();
        
            // reading of child elements
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "SHORT-NAME"))
            {
        
               // An empty SHORT-NAME leaves ShortName unchanged; the Read after this block then
               // moves past it.
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  // An end tag is accepted as well as text, so <SHORT-NAME></SHORT-NAME> gives an
                  // empty string instead of a format error.
                  if (xmlReader.NodeType != XmlNodeType.Text
                     && (xmlReader.NodeType != XmlNodeType.EndElement))
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "Text node expected.");
                  }
                  // ReadContentAsString consumes the text and stops on the closing tag, which the
                  // following Read steps over.
                  this.ShortName = xmlReader.ReadContentAsString();
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "LONG-NAME"))
            {
               // A fresh object replaces any earlier LongName; its ReadFromXml is expected to stop
               // on its own end tag, and the Read below moves to the next sibling.
               this.LongName = new MultilanguageLongName();
               LongName.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "DESC"))
            {
               this.Desc = new MultiLanguageOverviewParagraph();
               Desc.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "CATEGORY"))
            {
        
               // Same text-element pattern as SHORT-NAME: an empty CATEGORY keeps the old value,
               // and an immediate end tag yields an empty string.
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  if (xmlReader.NodeType != XmlNodeType.Text
                     && (xmlReader.NodeType != XmlNodeType.EndElement))
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "Text node expected.");
                  }
                  this.Category = xmlReader.ReadContentAsString();
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "ADMIN-DATA"))
            {
               this.AdminData = new AdminData();
               AdminData.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "INTRODUCTION"))
            {
               this.Introduction = new DocumentationBlock();
               Introduction.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "ANNOTATIONS"))
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                     while ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATION"))
                     {
                        // Each annotation is added before it is read, so it stays in the
                        // collection even if reading it fails partway.
                        Annotation curAnnotation = new Annotation(this);
                        this.Annotations.Add(curAnnotation);
                        curAnnotation.ReadFromXml(xmlReader);
        
                        xmlReader.Read();
                     }
        
                  // The loop stops at the first node that is not an ANNOTATION element; anything
                  // other than the closing ANNOTATIONS tag at that point is reported as a format
                  // error.
                  if (xmlReader.NodeType != XmlNodeType.EndElement
                     || xmlReader.LocalName != "ANNOTATIONS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "EndElement node expected for " 
                        + "'ANNOTATIONS'.");
                  }
               }
        
               // Moves past the ANNOTATIONS end tag, or past the whole element when it was empty.
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "FRAME-PORT-REFS"))
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                     while ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FRAME-PORT-REF"))
                     {
                        // Created with this triggering as parent and added before its content is
                        // read, the same way annotations are handled.
                        FramePortObjectRef curFramePortObjectRef 
                           =  new FramePortObjectRef(this);
                        this.FramePortRefs.Add(curFramePortObjectRef);
                        curFramePortObjectRef.ReadFromXml(xmlReader);
        
                        xmlReader.Read();
                     }
                  // An unexpected child inside FRAME-PORT-REFS ends the loop and is reported here
                  // instead of being skipped.
                  if (xmlReader.NodeType != XmlNodeType.EndElement
                     || xmlReader.LocalName != "FRAME-PORT-REFS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "EndElement node expected for " 
                        + "'FRAME-PORT-REFS'.");
                  }
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "FRAME-REF"))
            {
               // The existing lazily created FrameRef is filled in rather than replaced, so
               // references obtained earlier see the value that was read.
               FrameRef.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "PDU-TRIGGERINGS"))
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                     // Only PDU-TRIGGERING-REF-CONDITIONAL children are accepted, in the same form
                     // WriteAsXml produces.
                     while ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL"))
                     {
                        PduTriggeringRefConditional curPduTriggeringRefConditional 
                           =  new PduTriggeringRefConditional(this);
                        this.PduTriggerings.Add(curPduTriggeringRefConditional);
                        curPduTriggeringRefConditional.ReadFromXml(xmlReader);
        
                        xmlReader.Read();
                     }
                  if (xmlReader.NodeType != XmlNodeType.EndElement
                     || xmlReader.LocalName != "PDU-TRIGGERINGS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "EndElement node expected for " 
                        + "'PDU-TRIGGERINGS'.");
                  }
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "VARIATION-POINT"))
            {
               // Assigned through the setter, so the new variation point is parented to this
               // triggering before it reads its content.
               this.VariationPoint = new VariationPoint();
               VariationPoint.ReadFromXml(xmlReader);
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "ABSOLUTELY-SCHEDULED-TIMINGS"))
            {
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                     // Each timing is added to the collection in document order, so writing the
                     // object out again keeps the same sequence.
                     while ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING"))
                     {
                        FlexrayAbsolutelyScheduledTiming curFlexrayAbsolutelyScheduledTiming 
                           =  new FlexrayAbsolutelyScheduledTiming(this);
                        this.AbsolutelyScheduledTimings.Add(curFlexrayAbsolutelyScheduledTiming);
                        curFlexrayAbsolutelyScheduledTiming.ReadFromXml(xmlReader);
        
                        xmlReader.Read();
                     }
                  if (xmlReader.NodeType != XmlNodeType.EndElement
                     || xmlReader.LocalName != "ABSOLUTELY-SCHEDULED-TIMINGS")
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "EndElement node expected for " 
                        + "'ABSOLUTELY-SCHEDULED-TIMINGS'.");
                  }
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "ALLOW-DYNAMIC-L-SDU-LENGTH"))
            {
        
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  if (xmlReader.NodeType != XmlNodeType.Text
                     && (xmlReader.NodeType != XmlNodeType.EndElement))
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "Text node expected.");
                  }
                  // Assigned through the property, so text that fails the boolean facet check
                  // throws AutosarArgumentOutOfRangeException while the file is being read.
                  this.AllowDynamicLSduLength = xmlReader.ReadContentAsString();
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "MESSAGE-ID"))
            {
        
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  if (xmlReader.NodeType != XmlNodeType.Text
                     && (xmlReader.NodeType != XmlNodeType.EndElement))
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "Text node expected.");
                  }
                  // Non-conforming MESSAGE-ID text throws from the setter; an empty MESSAGE-ID
                  // element leaves the previous value in place.
                  this.MessageId = xmlReader.ReadContentAsString();
               }
        
               xmlReader.Read();
            }
        
            if ((xmlReader.NodeType == XmlNodeType.Element) 
               && (xmlReader.LocalName == "PAYLOAD-PREAMBLE-INDICATOR"))
            {
        
               if (!xmlReader.IsEmptyElement)
               {
                  xmlReader.Read();
                  if (xmlReader.NodeType != XmlNodeType.Text
                     && (xmlReader.NodeType != XmlNodeType.EndElement))
                  {
                     XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                        "Text node expected.");
                  }
                  // Validated by the boolean facet check like ALLOW-DYNAMIC-L-SDU-LENGTH; an
                  // element holding only its end tag passes an empty string to that check.
                  this.PayloadPreambleIndicator = xmlReader.ReadContentAsString();
               }
        
               xmlReader.Read();
            }
        
            // Each child is optional but is checked only once, in fixed order, so an unknown or
            // out-of-order element ends up here; for example, MESSAGE-ID before FRAME-REF is read,
            // and the reader then stops on FRAME-REF instead of the end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
