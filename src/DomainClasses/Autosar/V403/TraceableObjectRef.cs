/*
 * Stores a reference to a traceable element, together with a DEST tag naming the subtype of its
 * target. The Target getter uses that tag to decide how to cast the stored referrable. The setter
 * works the other way: it picks the tag from the runtime type of the value it is given. Each
 * TargetAs* property reads and writes through Target, so typed access and the tag stay in step.
 * WriteAsXml and ReadFromXml move BASE, INDEX and DEST between attributes and properties, and
 * carry the target path as the element's text, turning enum names into hyphenated attribute text
 * and back.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A representation of the metaclass <see cref="TraceableObjectRef"/>.
    /// </summary>
    public class TraceableObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Backing field for Dest. Until Dest is set, either directly, through Target or from a
        /// DEST attribute, it holds the enum's default value.
        /// </summary>
        private TraceableSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceableObjectRef"/> class.
        /// </summary>
        public TraceableObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceableObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public TraceableObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }        
        
        /// <summary>
        /// Setting Dest directly leaves the stored target untouched. It only changes how the Target
        /// getter casts and which DEST value WriteAsXml emits.
        /// </summary>
        public TraceableSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }                
        /// <summary>
        /// The Target getter and setter together keep Dest consistent with the object that
        /// TargetAsReferrable holds.
        /// </summary>
        public ITraceable Target
        {
            get
            {
                // Each branch casts with 'as', so a tag that does not match the stored object
                // yields null. For example, with Dest set to AGE_CONSTRAINT and a StructuredReq
                // stored, the getter returns null.
                if(Dest == TraceableSubtypesEnum.AGE_CONSTRAINT)
                {
                    return this.TargetAsReferrable as AgeConstraint;
                }
                if(Dest == TraceableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as ArbitraryEventTriggering;
                }
                if(Dest == TraceableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as BurstPatternEventTriggering;
                }
                if(Dest == TraceableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as ConcretePatternEventTriggering;
                }
                if(Dest == TraceableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as IEventTriggeringConstraint;
                }
                if(Dest == TraceableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT)
                {
                    return this.TargetAsReferrable as ExecutionOrderConstraint;
                }
                if(Dest == TraceableSubtypesEnum.EXECUTION_TIME_CONSTRAINT)
                {
                    return this.TargetAsReferrable as ExecutionTimeConstraint;
                }
                if(Dest == TraceableSubtypesEnum.LATENCY_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as LatencyTimingConstraint;
                }
                if(Dest == TraceableSubtypesEnum.OFFSET_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as OffsetTimingConstraint;
                }
                if(Dest == TraceableSubtypesEnum.PERIODIC_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as PeriodicEventTriggering;
                }
                if(Dest == TraceableSubtypesEnum.SPORADIC_EVENT_TRIGGERING)
                {
                    return this.TargetAsReferrable as SporadicEventTriggering;
                }
                if(Dest == TraceableSubtypesEnum.STRUCTURED_REQ)
                {
                    return this.TargetAsReferrable as StructuredReq;
                }
                if(Dest == TraceableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as SynchronizationTimingConstraint;
                }
                if(Dest == TraceableSubtypesEnum.TIMING_CONSTRAINT)
                {
                    return this.TargetAsReferrable as ITimingConstraint;
                }
                if(Dest == TraceableSubtypesEnum.TRACEABLE_TEXT)
                {
                    return this.TargetAsReferrable as TraceableText;
                }
                if(Dest == TraceableSubtypesEnum.TRACEABLE)
                {
                    // TRACEABLE is the general tag: any stored object that implements ITraceable
                    // comes back unchanged.
                    return this.TargetAsReferrable as ITraceable;
                }

                // Reached only when Dest holds a value none of the branches above test for.
                return null;
            }
            set
            {
                // The reference is stored before the type tests, so every value, including null,
                // replaces the previous target.
                this.TargetAsReferrable = value;
                if(value is AgeConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.AGE_CONSTRAINT;
                    return;
                }
                if(value is ArbitraryEventTriggering)
                {
                    this.Dest = TraceableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING;
                    return;
                }
                if(value is BurstPatternEventTriggering)
                {
                    this.Dest = TraceableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING;
                    return;
                }
                if(value is ConcretePatternEventTriggering)
                {
                    this.Dest = TraceableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING;
                    return;
                }
                // The concrete classes are tested before the IEventTriggeringConstraint and
                // ITimingConstraint interface checks. An object that matches both a class and an
                // interface therefore gets the class tag. Moving an interface check earlier would
                // change the DEST written for such objects.
                if(value is ExecutionOrderConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT;
                    return;
                }
                if(value is ExecutionTimeConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.EXECUTION_TIME_CONSTRAINT;
                    return;
                }
                if(value is LatencyTimingConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.LATENCY_TIMING_CONSTRAINT;
                    return;
                }
                if(value is OffsetTimingConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.OFFSET_TIMING_CONSTRAINT;
                    return;
                }
                if(value is PeriodicEventTriggering)
                {
                    this.Dest = TraceableSubtypesEnum.PERIODIC_EVENT_TRIGGERING;
                    return;
                }
                if(value is SporadicEventTriggering)
                {
                    this.Dest = TraceableSubtypesEnum.SPORADIC_EVENT_TRIGGERING;
                    return;
                }
                // Reached by IEventTriggeringConstraint implementations that are none of the
                // event-triggering classes tested above.
                if(value is IEventTriggeringConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT;
                    return;
                }
                if(value is StructuredReq)
                {
                    this.Dest = TraceableSubtypesEnum.STRUCTURED_REQ;
                    return;
                }
                if(value is SynchronizationTimingConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT;
                    return;
                }
                if(value is ITimingConstraint)
                {
                    this.Dest = TraceableSubtypesEnum.TIMING_CONSTRAINT;
                    return;
                }
                if(value is TraceableText)
                {
                    this.Dest = TraceableSubtypesEnum.TRACEABLE_TEXT;
                    return;
                }
                // Any other non-null value gets the general TRACEABLE tag. The getter's TRACEABLE
                // branch returns it through the ITraceable cast.
                if(value != null)
                {
                    this.Dest = TraceableSubtypesEnum.TRACEABLE;
                    return;
                }

                // Only a null value gets here; it clears the reference and keeps Dest.
                if (value != null)
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }        
        
        /// <summary>
        /// Each TargetAs* getter casts the result of Target, so it returns null when Dest names a
        /// subtype the stored object does not satisfy, or when the object is of another class. Each
        /// setter goes through Target, so assigning one of these properties also updates Dest.
        /// </summary>
        public AgeConstraint TargetAsAgeConstraint
        {
            get
            {
                return this.Target as AgeConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// Assigning null here clears the reference but keeps the previous Dest, the same as
        /// assigning null to Target.
        /// </summary>
        public ArbitraryEventTriggering TargetAsArbitraryEventTriggering
        {
            get
            {
                return this.Target as ArbitraryEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public BurstPatternEventTriggering TargetAsBurstPatternEventTriggering
        {
            get
            {
                return this.Target as BurstPatternEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public ConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
        {
            get
            {
                return this.Target as ConcretePatternEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public ExecutionOrderConstraint TargetAsExecutionOrderConstraint
        {
            get
            {
                return this.Target as ExecutionOrderConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public ExecutionTimeConstraint TargetAsExecutionTimeConstraint
        {
            get
            {
                return this.Target as ExecutionTimeConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public LatencyTimingConstraint TargetAsLatencyTimingConstraint
        {
            get
            {
                return this.Target as LatencyTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public OffsetTimingConstraint TargetAsOffsetTimingConstraint
        {
            get
            {
                return this.Target as OffsetTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public PeriodicEventTriggering TargetAsPeriodicEventTriggering
        {
            get
            {
                return this.Target as PeriodicEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// With Dest set to TRACEABLE and a SporadicEventTriggering stored, this getter still
        /// returns the object, because the general branch of Target does not filter by class.
        /// </summary>
        public SporadicEventTriggering TargetAsSporadicEventTriggering
        {
            get
            {
                return this.Target as SporadicEventTriggering;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public StructuredReq TargetAsStructuredReq
        {
            get
            {
                return this.Target as StructuredReq;
            }
            set
            {
                this.Target = value;
            }
        }
        
        public SynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint
        {
            get
            {
                return this.Target as SynchronizationTimingConstraint;
            }
            set
            {
                this.Target = value;
            }
        }
        
        /// <summary>
        /// A TraceableText stored under any tag other than TRACEABLE_TEXT or TRACEABLE reads back
        /// as null here.
        /// </summary>
        public TraceableText TargetAsTraceableText
        {
            get
            {
                return this.Target as TraceableText;
            }
            set
            {
                this.Target = value;
            }
        }

        /// <summary>
        /// Write as xml.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own attributes first. XmlWriter accepts attributes only
            // before any content, so every attribute must come before the text written at the end.
            base.WriteAsXml(xmlWriter);
            // BASE and INDEX are optional and are left out when null.
            if(this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if(this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is always written, even when no target has been set. In that case it carries
            // Dest's default value.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the attribute uses hyphens, so
            // SYNCHRONIZATION_TIMING_CONSTRAINT is written as SYNCHRONIZATION-TIMING-CONSTRAINT.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path becomes the element's text content, after all attributes.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Read content from xml reader.
        /// </summary>
        /// <param name="xmlReader">
        /// Xml reader.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read all of the XML attributes for the current element.
            while (xmlReader.MoveToNextAttribute())
            {
                // S and T map to the inherited properties of the same names. Attributes whose
                // names are not tested here are skipped.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    // Attributes are matched by local name only, so a namespace prefix on an
                    // attribute does not affect which branch handles it.
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    // Attribute values are stored as raw strings, with no validation at this
                    // point.
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    // INDEX is kept as a string, the same form in which WriteAsXml writes it back.
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // This reverses the mapping used in WriteAsXml, so PERIODIC-EVENT-TRIGGERING
                    // becomes PERIODIC_EVENT_TRIGGERING. Enum.Parse throws an ArgumentException
                    // for text that names no member of the enum.
                    this.Dest = (TraceableSubtypesEnum)Enum.Parse(typeof(TraceableSubtypesEnum), 
                        xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // EmptyElement doesn't have a endelement so we would receive
            // an xmlformatexception with "Endelememt node excepted."
            // (It would read to the beginning of the next element)
            xmlReader.MoveToElement();
            // A self-closing element has no text and no end tag. The method returns while still
            // positioned on it, and TargetPath keeps its previous value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read next element
            xmlReader.Read();
            // ReadContentAsString consumes the text node and leaves the reader on the following
            // node, which for a well-formed reference is the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // The path is stored as text only; this method does not check whether it points at
                // an existing element.
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // On success the reader stays on the end tag. Callers such as TpAddress.ReadFromXml
            // call Read afterwards to step past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // This check also catches a child element in place of the path text, because the
                // reader is then on an Element node.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
    }
}
