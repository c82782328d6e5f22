/*
 * Holds one data-send-completed event of a software component's internal behaviour and moves it
 * between this object model and AUTOSAR XML. The reference and collection members are created on
 * first access, so their getters return an object owned by this event, while the variation point
 * stays null until it is set. AcceptVisitor walks the inherited descriptive members and then the
 * event's own members, limited by the visitor's depth. WriteAsXml and ReadFromXml emit and expect
 * the child elements in one fixed order, so the two must be changed together whenever an element
 * is added or moved.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Interfaces

    public partial class DataSendCompletedEvent : AutosarIdentifiableObject, IDataSendCompletedEvent, ISwcInternalBehavior_Event, IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Backing fields; the mode reference collection and the two references are filled only by
        /// their getters and are not assigned anywhere else in this class.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        private RunnableEntityObjectRef _startOnEventRef;
        private VariationPoint _variationPoint;
        private VariableAccessObjectRef _eventSourceRef;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public DataSendCompletedEvent()
        {
        }

        /// <summary>
        /// Creates a new instance with the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DataSendCompletedEvent(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DataSendCompletedEvent(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets the 'DISABLED-MODE-IREF' sub-elements.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                // Created on first read with this event as parent, so even a Count check such as
                // the ones in AcceptVisitor and WriteAsXml allocates an empty collection.
                if (_disabledModeIrefs == null)
                {
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }

                return _disabledModeIrefs;
            }
        }

        /// <summary>
        /// Gets the 'START-ON-EVENT-REF' sub-element.
        /// </summary>
        public RunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                if (_startOnEventRef == null)
                {
                    // The reference object starts empty and only reaches the XML output once its
                    // TargetPath holds a non-empty value.
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }

                return _startOnEventRef;
            }
        }

        /// <summary>
        /// Gets or sets the 'VARIATION-POINT' sub-element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The setter takes ownership by pointing the assigned variation point's parent at
                // this event; assigning null only clears the field and leaves the old object's
                // parent as it was.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the 'EVENT-SOURCE-REF' sub-element.
        /// </summary>
        public VariableAccessObjectRef EventSourceRef
        {
            get
            {
                if (_eventSourceRef == null)
                {
                    // Created on demand like StartOnEventRef, and likewise skipped by WriteAsXml
                    // while its TargetPath is null or empty.
                    _eventSourceRef = new VariableAccessObjectRef(this);
                }

                return _eventSourceRef;
            }
        }

        /// <summary>
        /// Adds a new <see cref="VariationPoint" /> to this instance and returns it.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing variation point is replaced, and going through the property setter
            // makes this event the new object's parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
    }
    #endregion
    #region Interface Visitor

    public partial class DataSendCompletedEvent
    {
        /// <summary>
        /// '"Visitor" concept: accepts a visitor and visits itself as well as all child elements'
        /// 
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The event is visited before its children, and the level is raised so each child is
            // checked against MaxLevel one level deeper. For example, a visitor starting at level
            // 0 with MaxLevel 1 sees this event but none of its children, since 1 < 1 fails.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Accept child elements 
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
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            // Reading Count here creates the collection if it did not exist yet, so walking a
            // fresh event leaves an empty collection behind.
            if (visitor.CurrentLevel < visitor.MaxLevel && DisabledModeIrefs.Count > 0)
            {
                DisabledModeIrefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && StartOnEventRef != null)
            {
                StartOnEventRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && EventSourceRef != null)
            {
                EventSourceRef.AcceptVisitor(visitor);
            }
            // Restores the level so that the caller's later siblings are compared at the same
            // depth as this event.
            visitor.CurrentLevel--;
        }
    }
    #endregion
    #region Interface Xml Format

    public partial class DataSendCompletedEvent
    {
        /// <summary>
        /// Writes the whole <see cref="DataSendCompletedEvent"/> instance and all its
        /// sub-elements to the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited identifiable content first; the elements below must
            // follow it in the order ReadFromXml looks for them.
            base.WriteAsXml(xmlWriter);

            if (DisabledModeIrefs.Count > 0)
            {
                // Each mode reference gets its own DISABLED-MODE-IREF wrapper inside one
                // DISABLED-MODE-IREFS container, and the item's WriteAsXml fills only the inside
                // of its wrapper. An empty collection writes nothing at all.
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                foreach (RModeInAtomicSwcInstanceRef r in DisabledModeIrefs)
                {
                    xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                    r.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path counts as absent and is omitted.
            if (StartOnEventRef != null && !string.IsNullOrEmpty(StartOnEventRef.TargetPath))
            {
                xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                StartOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (EventSourceRef != null && !string.IsNullOrEmpty(EventSourceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
                EventSourceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the whole instance of the <see cref="DataSendCompletedEvent"/> class 
        /// and its sub-elements with their instance data from the specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over.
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
            // Moves back from the attributes to the element itself so that IsEmptyElement
            // describes the element. A self-closing event has no children, and the reader is left
            // on it for the caller to advance.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps onto the first child node; every branch below consumes one optional element
            // and then calls Read to land on the next sibling, so elements are matched strictly in
            // sequence.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An element written as an open and close tag with nothing between arrives
                    // here on its EndElement, and ReadContentAsString then yields an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past the whole element when it was
                // self-closing, in which case ShortName keeps its previous value.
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
                        // The annotation is appended before its contents are read, and nothing
                        // clears the collection first, so reading into an event that already has
                        // annotations adds to them.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the closing ANNOTATIONS tag; any other
                    // element inside the list stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
                    {
                        RModeInAtomicSwcInstanceRef item = new RModeInAtomicSwcInstanceRef(this);
                        DisabledModeIrefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
            {
                // Reads into the lazily created reference object rather than a new one, so the
                // reference keeps this event as its parent.
                StartOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point replaces any previous one, and the setter makes this event
                // its parent.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
            {
                EventSourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // On success the reader rests on this event's end tag. An unknown child, or one out of
            // the expected order, is never matched above and ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
