/*
 * Holds the parts of an external-trigger event: a collection of disabled-mode instance refs, a
 * start-on-event runnable ref, an optional variation point and a trigger instance ref. These sit
 * alongside the identifiable-object data from the base class. AcceptVisitor walks these parts
 * under a depth limit. WriteAsXml emits them as child elements after the base content. ReadFromXml
 * parses the attributes and a fixed sequence of optional child elements and must see them in the
 * same order WriteAsXml produces. Children created here get this object as their parent, either
 * through a constructor argument or through the ParentElement assignment in a property setter.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class is a representative for the model element ExternalTriggerOccurredEvent.
    /// For object model diagrams (OMDs) see type SwComponentType.
    /// </summary>
    /// <remarks>
    /// Form the XML file: xml:space="preserve" is eliminated while reading the XML file.
    /// Error messages are handled with the method XmlFormatHelpers::HandleXmlFormatError.
    /// </remarks>
    public class ExternalTriggerOccurredEvent : AutosarIdentifiableObject, IExternalTriggerOccurredEvent, ISwcInternalBehavior_Event
    {
        /// <summary>
        /// The value for the property DisabledModeIrefs.
        /// </summary>
        private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
        
        /// <summary>
        /// The value for the property StartOnEventRef.
        /// </summary>
        private RunnableEntityObjectRef _startOnEventRef;
        
        /// <summary>
        /// The value for the property VariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// The value for the property TriggerIref.
        /// </summary>
        private RTriggerInAtomicSwcInstanceRef _triggerIref;

        /// <summary>
        /// Initializes a new instance of the ExternalTriggerOccurredEvent class.
        /// </summary>
        public ExternalTriggerOccurredEvent()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExternalTriggerOccurredEvent class.
        /// </summary>
        /// <param name="parent">
        /// Reference to the parent AUTOSAR object.
        /// </param>
        public ExternalTriggerOccurredEvent(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExternalTriggerOccurredEvent class.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the identifiable object.
        /// </param>
        public ExternalTriggerOccurredEvent(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Gets the value of the DISABLED-MODE-IREF aggregation.
        /// </summary>
        public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
        {
            get
            {
                // Lazy creation means the getter never returns null, so callers can Add without a
                // null check; any read, even a Count test, leaves an empty collection behind.
                if ((_disabledModeIrefs == null))
                {
                    // The collection is created with this object as its parent, so members added
                    // later can be tied to this event.
                    _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
                }
                
                return _disabledModeIrefs;
            }
        }

        /// <summary>
        /// Gets the value of the START-ON-EVENT-REF aggregation.
        /// </summary>
        public RunnableEntityObjectRef StartOnEventRef
        {
            get
            {
                // The ref is also created on first access, so the getter never yields null; for
                // that reason WriteAsXml decides whether to write it by testing TargetPath rather
                // than null.
                if ((_startOnEventRef == null))
                {
                    // Passing this sets the parent at construction, while VariationPoint and
                    // TriggerIref get their parent through their setters instead.
                    _startOnEventRef = new RunnableEntityObjectRef(this);
                }
                
                return _startOnEventRef;
            }
        }

        /// <summary>
        /// Gets or sets the value of the VARIATION-POINT aggregation.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored first, and a non-null child is then pointed back at this
                // event; assigning null only clears the field.
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Gets or sets the value of the TRIGGER-IREF aggregation.
        /// </summary>
        public RTriggerInAtomicSwcInstanceRef TriggerIref
        {
            get
            {
                return _triggerIref;
            }
            set
            {
                // Same pattern as VariationPoint: a non-null trigger ref gets ParentElement set to
                // this event.
                _triggerIref = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }

        /// <summary>
        /// Creates a new instance as aggregated object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigning through the property rather than the field makes the setter set
            // ParentElement; any existing variation point is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Creates a new instance as aggregated object.
        /// </summary>
        public RTriggerInAtomicSwcInstanceRef AddNewTriggerIref()
        {
            // Goes through the TriggerIref setter so the new ref's parent is set, replacing any
            // earlier ref.
            TriggerIref = new RTriggerInAtomicSwcInstanceRef();
            return TriggerIref;
        }

        /// <summary>
        /// Accepts the surrounding visitor object.
        /// </summary>
        /// <remarks>
        /// The last visitable (not null) attribute or aggregated object calls the visitor.
        /// E.g. this is important for XML format checks based on cardinalities.
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The event itself is visited before the level is raised, so the event counts at the
            // caller's level and its parts count one level deeper.
            visitor.Visit(this);
            // Each part below is visited only while CurrentLevel < MaxLevel; for example, entered
            // at level 0 with MaxLevel 1, the level becomes 1, every test 1 < 1 fails, and only
            // the event itself is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (LongName != null)))
            {
                LongName.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (Desc != null)))
            {
                Desc.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (AdminData != null)))
            {
                AdminData.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (Introduction != null)))
            {
                Introduction.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (Annotations.Count > 0)))
            {
                Annotations.AcceptVisitor(visitor);
            }

            // Testing Count triggers the lazy getter, so visiting creates an empty
            // DisabledModeIrefs collection if none existed.
            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (DisabledModeIrefs.Count > 0)))
            {
                DisabledModeIrefs.AcceptVisitor(visitor);
            }

            // StartOnEventRef is visited whenever the depth allows, even if no target path was
            // set, because the getter always supplies an object.
            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (StartOnEventRef != null)))
            {
                StartOnEventRef.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (VariationPoint != null)))
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel 
                            < visitor.MaxLevel) 
                        && (TriggerIref != null)))
            {
                TriggerIref.AcceptVisitor(visitor);
            }

            // Restoring the level after all parts lets the caller's next sibling be checked
            // against the same depth as this event.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Extends the base implementation by writing all stored objects in XML format.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter to be used.
        /// </param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Base content goes first, then the elements below in the same order ReadFromXml
            // expects them after ANNOTATIONS.
            base.WriteAsXml(xmlWriter);
            // An empty collection produces no DISABLED-MODE-IREFS wrapper at all, rather than an
            // empty one.
            if ((DisabledModeIrefs.Count > 0))
            {
                xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator aggregationEnumerator = DisabledModeIrefs.GetEnumerator();
                while (aggregationEnumerator.MoveNext())
                {
                    // Each member is cast to RModeInAtomicSwcInstanceRef; a member of another type
                    // would raise InvalidCastException here.
                    RModeInAtomicSwcInstanceRef member = ((RModeInAtomicSwcInstanceRef)(aggregationEnumerator.Current));
                    // Each member gets its own DISABLED-MODE-IREF element, and the member writes
                    // only the content inside it.
                    xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                    member.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // A ref with a null or empty TargetPath is omitted, which covers the default object
            // the lazy getter creates.
            if (((StartOnEventRef != null) 
                        && !string.IsNullOrEmpty(StartOnEventRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                StartOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((TriggerIref != null))
            {
                xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.NamespaceUrl);
                TriggerIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Extends the base implementation by reading the stored objects in XML format.
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader to use.
        /// </param>
        /// <remarks>
        /// After the last read access the XmlReader stays at the last node 
        /// that belongs to this object.
        /// </remarks>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "UUID"))
                        {
                            Uuid = xmlReader.ReadContentAsString();
                        }

                    }

                }

            }

            // Returning from the attribute to the element is needed so IsEmptyElement describes
            // the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, and the reader already sits on this
                // object's last node.
                return;
            }

            // Step onto the first child; each block below checks for one optional element in a
            // fixed order and, when it matches, reads it and advances so the next block sees the
            // following sibling.
            xmlReader.Read();
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // An empty SHORT-NAME is skipped without changing ShortName, and the Read below
                // moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // After stepping inside, only text or the closing tag is accepted; anything
                    // else is reported through HandleXmlFormatError.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // On text this reads the value and leaves the reader on the closing tag; on
                    // the closing tag itself it yields an empty string.
                    ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // A new object replaces any previous LongName, and its ReadFromXml leaves the
                // reader on its last node, so the Read below steps past it.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Same text handling as SHORT-NAME: an empty CATEGORY leaves Category
                    // unchanged.
                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each annotation is created with this event as parent and added before
                        // its content is read.
                        Annotation member = new Annotation(this);
                        Annotations.Add(member);
                        member.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an ANNOTATION element, and that
                    // node must be the closing ANNOTATIONS tag.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }

                }

                // Moves past the closing tag or past a self-closing ANNOTATIONS element.
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DISABLED-MODE-IREFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "DISABLED-MODE-IREF")))
                    {
                        // Members are parented to this event and added in document order, so
                        // WriteAsXml later writes them back in the same order.
                        RModeInAtomicSwcInstanceRef member = new RModeInAtomicSwcInstanceRef(this);
                        DisabledModeIrefs.Add(member);
                        member.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Any foreign element inside DISABLED-MODE-IREFS ends the loop and is reported
                    // here.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "DISABLED-MODE-IREFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DISABLED-MODE-IREFS\'.");
                    }

                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "START-ON-EVENT-REF")))
            {
                // Reads into the object the lazy getter supplies rather than a new one, so the ref
                // keeps the parent set at its creation.
                StartOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Assigning through the property sets ParentElement before the content is read.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TRIGGER-IREF")))
            {
                // As with VariationPoint, the setter attaches the new trigger ref to this event
                // before it reads its content.
                TriggerIref = new RTriggerInAtomicSwcInstanceRef();
                TriggerIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the optional children the reader must be on this element's closing tag; an
            // unknown or out-of-order child is not consumed by any block and is reported here,
            // leaving the reader on the offending node.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
            {
                // On well-formed input the reader stays on the closing tag, the last node of this
                // object.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
    }
}
