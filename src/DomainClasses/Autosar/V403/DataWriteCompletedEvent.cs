/*
 * Holds an identifiable element with a collection of mode references, two object references and an
 * optional variation point, and converts it to and from XML. WriteAsXml emits the inherited
 * content and then DISABLED-MODE-IREFS, START-ON-EVENT-REF, VARIATION-POINT and EVENT-SOURCE-REF.
 * ReadFromXml expects the inherited identifiable elements followed by those four in that same
 * order. The collection and both references are created the first time their properties are read,
 * so writing, visiting and reading all work on the same lazily made instances. AcceptVisitor walks
 * the children depth-first and uses the visitor's CurrentLevel and MaxLevel to limit how deep it
 * goes.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DataWriteCompletedEvent .
    /// </summary>
    public class DataWriteCompletedEvent : AutosarIdentifiableObject, IDataWriteCompletedEvent, ISwcInternalBehavior_Event
    {
        
        /// <summary>
        /// Backing field for the Collection DisabledModeIrefs.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        
        /// <summary>
        /// Backing field for Composition StartOnEventRef.
        /// </summary>
        private RunnableEntityObjectRef _startOnEventRef;
        
        /// <summary>
        /// Backing field for Composition VariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Backing field for Composition EventSourceRef.
        /// </summary>
        private VariableAccessObjectRef _eventSourceRef;
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataWriteCompletedEvent"/> class.
        /// </summary>
        public DataWriteCompletedEvent()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataWriteCompletedEvent"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DataWriteCompletedEvent(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataWriteCompletedEvent"/> class.
        /// </summary>
        /// <param name="shortName">Short identifier of the instance.</param>
        public DataWriteCompletedEvent(string shortName)
            : base(shortName)
        {
        }
        
        /// <summary>
        /// Gets the collection of (abstract) 'DataWriteCompletedEvent.DisabledModeIrefs'.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            // The collection is created on first access with this event as its parent, so the
            // getter never returns null. Merely reading Count, as WriteAsXml and AcceptVisitor do,
            // leaves an empty collection attached.
            get
            {
                if (this._disabledModeIrefs == null)
                {
                    this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                return this._disabledModeIrefs;
            }
        }
        
        /// <summary>
        /// Gets the value of the 'StartOnEventRef' aggregation.
        /// </summary>
        public RunnableEntityObjectRef StartOnEventRef
        {
            // The reference is built on first read with this event as its parent, so callers get
            // an empty reference rather than null. Whether it reaches the XML depends only on its
            // TargetPath.
            get
            {
                if (this._startOnEventRef == null)
                {
                    this._startOnEventRef = new RunnableEntityObjectRef(this);
                }
                return this._startOnEventRef;
            }
        }
        
        /// <summary>
        /// Gets the value of 'DataWriteCompletedEvent.VariationPoint'.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Adopts the assigned point by making this event its parent. Assigning null clears
                // the field but leaves the ParentElement of the previous point unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the 'EventSourceRef' aggregation.
        /// </summary>
        public VariableAccessObjectRef EventSourceRef
        {
            // Created lazily like StartOnEventRef. ReadFromXml fills this same instance instead of
            // replacing it.
            get
            {
                if (this._eventSourceRef == null)
                {
                    this._eventSourceRef = new VariableAccessObjectRef(this);
                }
                return this._eventSourceRef;
            }
        }
        
        /// <summary>
        /// Sets the value of the 'DataWriteCompletedEvent.VariationPoint' to a new added new.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigns through the setter so the new point gets this event as its parent. Any
            // existing point is dropped.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visitor support, calls <see cref="IVisitor.Visit(DomainClasses.Autosar.Foundation.IXmlFormat)" /> and iterates in aggregated elements.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The event itself is visited at the caller's level, and the level is then raised for
            // its children. Each child is visited only while CurrentLevel is below MaxLevel.
            // Example: entered with CurrentLevel 0 and MaxLevel 1, the event is visited, the level
            // becomes 1, no child qualifies, and the level goes back to 0.
            visitor.Visit(this);
            ++visitor.CurrentLevel;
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
                // Annotations is visited as one collection, and only when it holds items.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading this property here creates the empty collection if it does not exist
                // yet.
                if (this.DisabledModeIrefs.Count > 0)
                {
                    this.DisabledModeIrefs.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Because the getter creates the reference when it is missing, this branch is
                // taken and the reference is visited even when it has no TargetPath.
                if (this.StartOnEventRef != null)
                {
                    this.StartOnEventRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // As with StartOnEventRef, the getter guarantees an instance, so the reference is
                // always visited while the depth allows.
                if (this.EventSourceRef != null)
                {
                    this.EventSourceRef.AcceptVisitor(visitor);
                }
            }
            // Restores the level so that elements visited after this one see the depth they were
            // called with.
            --visitor.CurrentLevel;
        }
        
        /// <summary>
        /// Serializes an object to its xml string representation.
        /// </summary>
        /// <param name="xmlWriter">Open XmlWriter to serialize to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited content goes first, and the four elements below follow in the order
            // ReadFromXml checks for them. Written in another order, an element would be left
            // unconsumed by ReadFromXml and would reach HandleXmlFormatError.
            base.WriteAsXml(xmlWriter);
            // The wrapper is written only for a non-empty collection. On reading, an absent
            // wrapper leaves the collection empty, so both cases round-trip the same way.
            if (this.DisabledModeIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.DisabledModeIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item must be an RModeInAtomicSwcInstanceRef, or the cast throws
                    // InvalidCastException. The item writes only its own content inside the
                    // DISABLED-MODE-IREF element opened here.
                    RModeInAtomicSwcInstanceRef val = (RModeInAtomicSwcInstanceRef)enumerator.Current;
                    xmlWriter.WriteStartElement("DISABLED-MODE-IREF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    val.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.StartOnEventRef != null)
            {
                // The getter always supplies a reference, so the element is left out exactly when
                // TargetPath is null or empty.
                if (!string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("START-ON-EVENT-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.StartOnEventRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // VariationPoint stays null until it is assigned, so this null check decides whether
            // the element appears.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.EventSourceRef != null)
            {
                // Same rule as START-ON-EVENT-REF: the element is written only when the reference
                // has a non-empty TargetPath.
                if (!string.IsNullOrEmpty(this.EventSourceRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("EVENT-SOURCE-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.EventSourceRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Reads the internal state from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes. Any other attribute is skipped without error.
            while (xmlReader.MoveToNextAttribute())
            {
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
            // Returns from the attributes to the element so that IsEmptyElement describes the
            // element itself. For a self-closing element nothing more is read, and the reader
            // stays on that element.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child. From here each optional element is checked in a fixed
            // order and, when it matches, consumed so that the reader ends on the node after it.
            xmlReader.Read();
            // SHORT-NAME
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // A self-closing SHORT-NAME is skipped by the single Read below, and ShortName
                // keeps its value. Otherwise the reader moves to the text, or straight to the end
                // tag when there is no text, and the Read below steps past that end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.LongName
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The child readers used here finish on the child's end tag, or on the child
                // itself when it is self-closing. In both cases one Read afterwards moves to the
                // next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.Desc
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.Category
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.AdminData
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.Introduction
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.Annotations
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation gets this event as its parent and is added before it
                        // reads itself. The loop stops at the first node that is not an ANNOTATION
                        // element, and that node must be the ANNOTATIONS end tag.
                        Annotation child = new Annotation(this);
                        this.Annotations.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.DisabledModeIrefs
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREF"))
                    {
                        RModeInAtomicSwcInstanceRef child = new RModeInAtomicSwcInstanceRef(this);
                        // Items are appended to the existing collection. Reading into an instance
                        // that already holds mode references therefore keeps the old ones.
                        this.DisabledModeIrefs.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DISABLED-MODE-IREFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DISABLED-MODE-IREFS\'.");
                    }
                }
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.StartOnEventRef
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "START-ON-EVENT-REF"))
            {
                // Reads into the lazily created reference rather than into a new object, so its
                // parent stays this event.
                this.StartOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A new point replaces any earlier one and gets this event as its parent through
                // the setter before it reads.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DataWriteCompletedEvent.EventSourceRef
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-SOURCE-REF"))
            {
                this.EventSourceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the last optional element the reader must be on this event's end tag. An
            // unknown child, or one out of order, lands here and is passed to
            // HandleXmlFormatError. On success the reader is left on the end tag for the caller to
            // step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
