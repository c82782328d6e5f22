/*
 * Holds a reference to one AUTOSAR feature object together with a Dest kind that names which of
 * the listed types that object is. The object itself lives in the inherited TargetAsReferrable.
 * Assigning Target works out Dest from the object's runtime type. Reading Target casts the stored
 * object back according to Dest. The typed TargetAs properties are thin views over Target, so Dest
 * and the stored object stay in step as long as writes go through them. WriteAsXml and ReadFromXml
 * carry Dest as a DEST attribute, swapping underscores and hyphens, and carry the reference path
 * as the element's text. The collection class points the parent of each added or inserted
 * reference at itself.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// S, T, Base, Index, TargetPath and TargetAsReferrable are used here but not declared, so they
    /// come from the base types. This class adds only the Dest kind, its mapping to and from object
    /// types, and the typed views.
    /// </summary>
    public class AtpFeatureObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Kind of the referenced object. It is filled from the DEST attribute on read and
        /// overwritten by every non-null assignment through the Target setter.
        /// </summary>
        AtpFeatureSubtypesEnum _dest;

        /// <summary>
        /// Leaves the parent unset. The collection's AddNew uses this constructor and then sets the
        /// parent itself.
        /// </summary>
        public AtpFeatureObjectRef()
        { }

        /// <summary>
        /// Hands the parent to the base type so the reference knows its owner from construction.
        /// </summary>
        public AtpFeatureObjectRef(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Assigning Dest directly leaves the stored object alone. If Dest then names a kind the
        /// object does not match, Target and every TargetAs getter return null until the two agree
        /// again.
        /// </summary>
        public AtpFeatureSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// The getter chooses its cast by Dest, not by the object's own type. The setter does the
        /// reverse and derives Dest from the type.
        /// </summary>
        public IIdentifiable Target
        {
            get
            {
                // For example, with Dest R_PORT_PROTOTYPE and an RPortPrototype stored, the object
                // comes back. With Dest TIMING_EVENT and that same object stored, the as-cast
                // fails and the result is null.
                switch (Dest)
                {
                    case AtpFeatureSubtypesEnum.APPLICATION_ARRAY_ELEMENT:
                        return TargetAsReferrable as ApplicationArrayElement;
                    case AtpFeatureSubtypesEnum.APPLICATION_RECORD_ELEMENT:
                        return TargetAsReferrable as ApplicationRecordElement;
                    case AtpFeatureSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE:
                        return TargetAsReferrable as IApplicationCompositeElementDataPrototype;
                    case AtpFeatureSubtypesEnum.ARGUMENT_DATA_PROTOTYPE:
                        return TargetAsReferrable as ArgumentDataPrototype;
                    case AtpFeatureSubtypesEnum.ASSEMBLY_SW_CONNECTOR:
                        return TargetAsReferrable as AssemblySwConnector;
                    case AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT:
                        return TargetAsReferrable as AsynchronousServerCallReturnsEvent;
                    // Interface kinds like this one accept any object that implements the
                    // interface, so they let through more types than the class kinds do.
                    case AtpFeatureSubtypesEnum.AUTOSAR_DATA_PROTOTYPE:
                        return TargetAsReferrable as IAutosarDataPrototype;
                    case AtpFeatureSubtypesEnum.BACKGROUND_EVENT:
                        return TargetAsReferrable as BackgroundEvent;
                    case AtpFeatureSubtypesEnum.BSW_INTERNAL_BEHAVIOR:
                        return TargetAsReferrable as BswInternalBehavior;
                    case AtpFeatureSubtypesEnum.BSW_MODULE_DESCRIPTION:
                        return TargetAsReferrable as BswModuleDescription;
                    case AtpFeatureSubtypesEnum.CLIENT_SERVER_OPERATION:
                        return TargetAsReferrable as ClientServerOperation;
                    case AtpFeatureSubtypesEnum.DATA_PROTOTYPE:
                        return TargetAsReferrable as IDataPrototype;
                    case AtpFeatureSubtypesEnum.DATA_RECEIVED_EVENT:
                        return TargetAsReferrable as DataReceivedEvent;
                    case AtpFeatureSubtypesEnum.DATA_RECEIVE_ERROR_EVENT:
                        return TargetAsReferrable as DataReceiveErrorEvent;
                    case AtpFeatureSubtypesEnum.DATA_SEND_COMPLETED_EVENT:
                        return TargetAsReferrable as DataSendCompletedEvent;
                    case AtpFeatureSubtypesEnum.DATA_WRITE_COMPLETED_EVENT:
                        return TargetAsReferrable as DataWriteCompletedEvent;
                    case AtpFeatureSubtypesEnum.DELEGATION_SW_CONNECTOR:
                        return TargetAsReferrable as DelegationSwConnector;
                    case AtpFeatureSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as ExternalTriggerOccurredEvent;
                    case AtpFeatureSubtypesEnum.INTERNAL_BEHAVIOR:
                        return TargetAsReferrable as IInternalBehavior;
                    case AtpFeatureSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT:
                        return TargetAsReferrable as InternalTriggerOccurredEvent;
                    case AtpFeatureSubtypesEnum.MODE_DECLARATION:
                        return TargetAsReferrable as ModeDeclaration;
                    case AtpFeatureSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE:
                        return TargetAsReferrable as ModeDeclarationGroupPrototype;
                    case AtpFeatureSubtypesEnum.MODE_SWITCHED_ACK_EVENT:
                        return TargetAsReferrable as ModeSwitchedAckEvent;
                    case AtpFeatureSubtypesEnum.OPERATION_INVOKED_EVENT:
                        return TargetAsReferrable as OperationInvokedEvent;
                    case AtpFeatureSubtypesEnum.PARAMETER_DATA_PROTOTYPE:
                        return TargetAsReferrable as ParameterDataPrototype;
                    case AtpFeatureSubtypesEnum.PER_INSTANCE_MEMORY:
                        return TargetAsReferrable as PerInstanceMemory;
                    case AtpFeatureSubtypesEnum.PORT_GROUP:
                        return TargetAsReferrable as PortGroup;
                    case AtpFeatureSubtypesEnum.PORT_PROTOTYPE:
                        return TargetAsReferrable as IPortPrototype;
                    case AtpFeatureSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT:
                        return TargetAsReferrable as PortPrototypeBlueprint;
                    case AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE:
                        return TargetAsReferrable as PPortPrototype;
                    case AtpFeatureSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE:
                        return TargetAsReferrable as RootSwCompositionPrototype;
                    case AtpFeatureSubtypesEnum.R_PORT_PROTOTYPE:
                        return TargetAsReferrable as RPortPrototype;
                    case AtpFeatureSubtypesEnum.RTE_EVENT:
                        return TargetAsReferrable as IRteEvent;
                    case AtpFeatureSubtypesEnum.RUNNABLE_ENTITY:
                        return TargetAsReferrable as RunnableEntity;
                    case AtpFeatureSubtypesEnum.SWC_BSW_MAPPING:
                        return TargetAsReferrable as SwcBswMapping;
                    case AtpFeatureSubtypesEnum.SWC_INTERNAL_BEHAVIOR:
                        return TargetAsReferrable as SwcInternalBehavior;
                    case AtpFeatureSubtypesEnum.SWC_MODE_SWITCH_EVENT:
                        return TargetAsReferrable as SwcModeSwitchEvent;
                    case AtpFeatureSubtypesEnum.SW_COMPONENT_PROTOTYPE:
                        return TargetAsReferrable as SwComponentPrototype;
                    case AtpFeatureSubtypesEnum.SW_CONNECTOR:
                        return TargetAsReferrable as ISwConnector;
                    case AtpFeatureSubtypesEnum.SWC_SERVICE_DEPENDENCY:
                        return TargetAsReferrable as SwcServiceDependency;
                    case AtpFeatureSubtypesEnum.SYSTEM:
                        return TargetAsReferrable as ArSystem;
                    case AtpFeatureSubtypesEnum.TIMING_EVENT:
                        return TargetAsReferrable as TimingEvent;
                    case AtpFeatureSubtypesEnum.TRIGGER:
                        return TargetAsReferrable as Trigger;
                    case AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE:
                        return TargetAsReferrable as VariableDataPrototype;
                   // A Dest value with no case here gives null, just as a failed cast in any
                   // listed case does.
                   default:
                        return null;
                }
            }
            // The tests below run on the runtime type of the value, so a reference typed as a
            // broad interface still gets the specific kind of the actual object.
            set
            {
                // The object is stored before any type test runs. When no test matches and the
                // exception is thrown, the new object is therefore already in place while Dest
                // still holds its earlier value.
                TargetAsReferrable = value;

                // The tests run in this order and the first match wins. A type that passes several
                // tests gets the kind of the earliest one. A new kind must go above any broader
                // interface or base-type test that would also accept it. A null value matches no
                // test, clears the reference and keeps Dest.
                if (value is ApplicationArrayElement)
                    Dest = AtpFeatureSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
                else if (value is ApplicationRecordElement)
                    Dest = AtpFeatureSubtypesEnum.APPLICATION_RECORD_ELEMENT;
                else if (value is IApplicationCompositeElementDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
                else if (value is ArgumentDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
                else if (value is AssemblySwConnector)
                    Dest = AtpFeatureSubtypesEnum.ASSEMBLY_SW_CONNECTOR;
                else if (value is AsynchronousServerCallReturnsEvent)
                    Dest = AtpFeatureSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
                else if (value is ParameterDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
                else if (value is VariableDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
                else if (value is IAutosarDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
                else if (value is BackgroundEvent)
                    Dest = AtpFeatureSubtypesEnum.BACKGROUND_EVENT;
                else if (value is BswInternalBehavior)
                    Dest = AtpFeatureSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
                else if (value is BswModuleDescription)
                    Dest = AtpFeatureSubtypesEnum.BSW_MODULE_DESCRIPTION;
                else if (value is ClientServerOperation)
                    Dest = AtpFeatureSubtypesEnum.CLIENT_SERVER_OPERATION;
                else if (value is IDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.DATA_PROTOTYPE;
                else if (value is DataReceivedEvent)
                    Dest = AtpFeatureSubtypesEnum.DATA_RECEIVED_EVENT;
                else if (value is DataReceiveErrorEvent)
                    Dest = AtpFeatureSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
                else if (value is DataSendCompletedEvent)
                    Dest = AtpFeatureSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
                else if (value is DataWriteCompletedEvent)
                    Dest = AtpFeatureSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
                else if (value is DelegationSwConnector)
                    Dest = AtpFeatureSubtypesEnum.DELEGATION_SW_CONNECTOR;
                else if (value is ExternalTriggerOccurredEvent)
                    Dest = AtpFeatureSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
                else if (value is SwcInternalBehavior)
                    Dest = AtpFeatureSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
                else if (value is IInternalBehavior)
                    Dest = AtpFeatureSubtypesEnum.INTERNAL_BEHAVIOR;
                else if (value is InternalTriggerOccurredEvent)
                    Dest = AtpFeatureSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
                else if (value is ModeDeclaration)
                    Dest = AtpFeatureSubtypesEnum.MODE_DECLARATION;
                else if (value is ModeDeclarationGroupPrototype)
                    Dest = AtpFeatureSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
                else if (value is ModeSwitchedAckEvent)
                    Dest = AtpFeatureSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
                else if (value is OperationInvokedEvent)
                    Dest = AtpFeatureSubtypesEnum.OPERATION_INVOKED_EVENT;
                else if (value is ParameterDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
                else if (value is PerInstanceMemory)
                    Dest = AtpFeatureSubtypesEnum.PER_INSTANCE_MEMORY;
                else if (value is PortGroup)
                    Dest = AtpFeatureSubtypesEnum.PORT_GROUP;
                else if (value is PPortPrototype)
                    Dest = AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE;
                else if (value is RPortPrototype)
                    Dest = AtpFeatureSubtypesEnum.R_PORT_PROTOTYPE;
                else if (value is IPortPrototype)
                    Dest = AtpFeatureSubtypesEnum.PORT_PROTOTYPE;
                else if (value is PortPrototypeBlueprint)
                    Dest = AtpFeatureSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
                else if (value is PPortPrototype)
                    Dest = AtpFeatureSubtypesEnum.P_PORT_PROTOTYPE;
                else if (value is RootSwCompositionPrototype)
                    Dest = AtpFeatureSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
                else if (value is RPortPrototype)
                    Dest = AtpFeatureSubtypesEnum.R_PORT_PROTOTYPE;
                else if (value is SwcModeSwitchEvent)
                    Dest = AtpFeatureSubtypesEnum.SWC_MODE_SWITCH_EVENT;
                else if (value is TimingEvent)
                    Dest = AtpFeatureSubtypesEnum.TIMING_EVENT;
                else if (value is IRteEvent)
                    Dest = AtpFeatureSubtypesEnum.RTE_EVENT;
                else if (value is RunnableEntity)
                    Dest = AtpFeatureSubtypesEnum.RUNNABLE_ENTITY;
                else if (value is SwcBswMapping)
                    Dest = AtpFeatureSubtypesEnum.SWC_BSW_MAPPING;
                else if (value is SwcInternalBehavior)
                    Dest = AtpFeatureSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
                else if (value is SwcModeSwitchEvent)
                    Dest = AtpFeatureSubtypesEnum.SWC_MODE_SWITCH_EVENT;
                else if (value is SwComponentPrototype)
                    Dest = AtpFeatureSubtypesEnum.SW_COMPONENT_PROTOTYPE;
                else if (value is ISwConnector)
                    Dest = AtpFeatureSubtypesEnum.SW_CONNECTOR;
                else if (value is SwcServiceDependency)
                    Dest = AtpFeatureSubtypesEnum.SWC_SERVICE_DEPENDENCY;
                else if (value is ArSystem)
                    Dest = AtpFeatureSubtypesEnum.SYSTEM;
                else if (value is TimingEvent)
                    Dest = AtpFeatureSubtypesEnum.TIMING_EVENT;
                else if (value is Trigger)
                    Dest = AtpFeatureSubtypesEnum.TRIGGER;
                else if (value is VariableDataPrototype)
                    Dest = AtpFeatureSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
                else if (value != null)
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        /// <summary>
        /// Every TargetAs property reads through Target, so it yields the object only when both the
        /// Dest-selected cast and its own cast succeed. Each one writes through the Target setter,
        /// so assigning it also sets Dest.
        /// </summary>
        public ApplicationArrayElement TargetAsApplicationArrayElement
        {
            get { return Target as ApplicationArrayElement; }
            set { Target = value; }
        }

        public ApplicationRecordElement TargetAsApplicationRecordElement
        {
            get { return Target as ApplicationRecordElement; }
            set { Target = value; }
        }

        /// <summary>
        /// Assigning an ArgumentDataPrototype here sets Dest to ARGUMENT_DATA_PROTOTYPE, which is
        /// the case the getter then uses to hand the object back.
        /// </summary>
        public ArgumentDataPrototype TargetAsArgumentDataPrototype
        {
            get { return Target as ArgumentDataPrototype;}
            set { Target = value; }
        }

        public AssemblySwConnector TargetAsAssemblySwConnector
        {
            get { return Target as AssemblySwConnector;}
            set { Target = value; }
        }

        public AsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
        {
            get { return Target as AsynchronousServerCallReturnsEvent;}
            set { Target = value; }
        }

        public BackgroundEvent TargetAsBackgroundEvent
        {
            get { return Target as BackgroundEvent;}
            set { Target = value; }
        }

        public BswInternalBehavior TargetAsBswInternalBehavior
        {
            get { return Target as BswInternalBehavior;}
            set { Target = value; }
        }

        public BswModuleDescription TargetAsBswModuleDescription
        {
            get { return Target as BswModuleDescription;}
            set { Target = value; }
        }

        public ClientServerOperation TargetAsClientServerOperation
        {
            get { return Target as ClientServerOperation;}
            set { Target = value; }
        }

        /// <summary>
        /// A stored DataReceivedEvent with Dest RTE_EVENT is still returned here, because the
        /// IRteEvent cast in Target succeeds whenever the object implements that interface.
        /// </summary>
        public DataReceivedEvent TargetAsDataReceivedEvent
        {
            get { return Target as DataReceivedEvent;}
            set { Target = value; }
        }

        public DataReceiveErrorEvent TargetAsDataReceiveErrorEvent
        {
            get { return Target as DataReceiveErrorEvent;}
            set { Target = value; }
        }

        public DataSendCompletedEvent TargetAsDataSendCompletedEvent
        {
            get { return Target as DataSendCompletedEvent;}
            set { Target = value; }
        }

        public DataWriteCompletedEvent TargetAsDataWriteCompletedEvent
        {
            get { return Target as DataWriteCompletedEvent;}
            set { Target = value; }
        }

        public DelegationSwConnector TargetAsDelegationSwConnector
        {
            get { return Target as DelegationSwConnector;}
            set { Target = value; }
        }

        public ExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
        {
            get { return Target as ExternalTriggerOccurredEvent;}
            set { Target = value; }
        }

        public InternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
        {
            get { return Target as InternalTriggerOccurredEvent;}
            set { Target = value; }
        }

        public ModeDeclaration TargetAsModeDeclaration
        {
            get { return Target as ModeDeclaration;}
            set { Target = value; }
        }

        public ModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
        {
            get { return Target as ModeDeclarationGroupPrototype;}
            set { Target = value; }
        }

        public ModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
        {
            get { return Target as ModeSwitchedAckEvent;}
            set { Target = value; }
        }

        public OperationInvokedEvent TargetAsOperationInvokedEvent
        {
            get { return Target as OperationInvokedEvent;}
            set { Target = value; }
        }

        /// <summary>
        /// The ParameterDataPrototype test sits before the IAutosarDataPrototype test in the
        /// setter, so assigning one here sets Dest to PARAMETER_DATA_PROTOTYPE.
        /// </summary>
        public ParameterDataPrototype TargetAsParameterDataPrototype
        {
            get { return Target as ParameterDataPrototype;}
            set { Target = value; }
        }

        public PerInstanceMemory TargetAsPerInstanceMemory
        {
            get { return Target as PerInstanceMemory;}
            set { Target = value; }
        }

        public PortGroup TargetAsPortGroup
        {
            get { return Target as PortGroup;}
            set { Target = value; }
        }

        public PortPrototypeBlueprint TargetAsPortPrototypeBlueprint
        {
            get { return Target as PortPrototypeBlueprint;}
            set { Target = value; }
        }

        /// <summary>
        /// The PPortPrototype test precedes the IPortPrototype test, so this setter gives
        /// P_PORT_PROTOTYPE. If Dest is later changed to PORT_PROTOTYPE, this getter still succeeds
        /// when the IPortPrototype cast does.
        /// </summary>
        public PPortPrototype TargetAsPPortPrototype
        {
            get { return Target as PPortPrototype;}
            set { Target = value; }
        }

        public RootSwCompositionPrototype TargetAsRootSwCompositionPrototype
        {
            get { return Target as RootSwCompositionPrototype;}
            set { Target = value; }
        }

        /// <summary>
        /// With an RPortPrototype assigned here, WriteAsXml emits DEST as R-PORT-PROTOTYPE.
        /// </summary>
        public RPortPrototype TargetAsRPortPrototype
        {
            get { return Target as RPortPrototype;}
            set { Target = value; }
        }

        public RunnableEntity TargetAsRunnableEntity
        {
            get { return Target as RunnableEntity;}
            set { Target = value; }
        }

        public SwcBswMapping TargetAsSwcBswMapping
        {
            get { return Target as SwcBswMapping;}
            set { Target = value; }
        }

        /// <summary>
        /// SwcInternalBehavior is tested before IInternalBehavior, so this setter records
        /// SWC_INTERNAL_BEHAVIOR rather than the broader INTERNAL_BEHAVIOR.
        /// </summary>
        public SwcInternalBehavior TargetAsSwcInternalBehavior
        {
            get { return Target as SwcInternalBehavior;}
            set { Target = value; }
        }

        public SwcModeSwitchEvent TargetAsSwcModeSwitchEvent
        {
            get { return Target as SwcModeSwitchEvent;}
            set { Target = value; }
        }

        public SwComponentPrototype TargetAsSwComponentPrototype
        {
            get { return Target as SwComponentPrototype;}
            set { Target = value; }
        }

        public SwcServiceDependency TargetAsSwcServiceDependency
        {
            get { return Target as SwcServiceDependency;}
            set { Target = value; }
        }

        /// <summary>
        /// The kind for this type is SYSTEM, so the written DEST attribute reads SYSTEM with no
        /// hyphen to swap.
        /// </summary>
        public ArSystem TargetAsArSystem
        {
            get { return Target as ArSystem;}
            set { Target = value; }
        }

        /// <summary>
        /// TimingEvent is tested before IRteEvent, so assigning one here gives TIMING_EVENT rather
        /// than RTE_EVENT.
        /// </summary>
        public TimingEvent TargetAsTimingEvent
        {
            get { return Target as TimingEvent;}
            set { Target = value; }
        }

        public Trigger TargetAsTrigger
        {
            get { return Target as Trigger; }
            set { Target = value; }
        }

        /// <summary>
        /// VariableDataPrototype is tested ahead of IAutosarDataPrototype, so the setter records
        /// VARIABLE_DATA_PROTOTYPE.
        /// </summary>
        public VariableDataPrototype TargetAsVariableDataPrototype
        {
            get { return Target as VariableDataPrototype;}
            set { Target = value; }
        }

        /// <summary>
        /// Writes only attributes and text, so the caller must already have opened the element with
        /// WriteStartElement and must close it afterwards.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Runs first, so any attributes the base writes land in the same start tag ahead of
            // BASE, INDEX and DEST.
            base.WriteAsXml(xmlWriter);

            // Base and Index are each written only when non-null. An empty string still produces
            // an attribute with no value.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is written on every call, even when Dest was never assigned, in which case the
            // enum's default value is emitted.
            xmlWriter.WriteStartAttribute("DEST");
            // Turns the enum name into its XML form, for example P_PORT_PROTOTYPE becomes
            // P-PORT-PROTOTYPE. ReadFromXml applies the reverse swap.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // Must come after all attributes, because XmlWriter allows no attribute once text
            // content has closed the start tag.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Expects the reader on the reference's start element. It ends on the end element, or on
        /// the start element itself when that element is empty, so the caller's next Read moves
        /// past the reference either way.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name in whatever order they appear, and names not
            // listed are skipped. DEST has its hyphens turned back into underscores before
            // Enum.Parse, for example SW-CONNECTOR becomes SW_CONNECTOR. An unknown or differently
            // cased name makes Enum.Parse throw ArgumentException.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    Base = xmlReader.ReadContentAsString(); 
				else if (xmlReader.LocalName == "INDEX")
                    Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    Dest = (AtpFeatureSubtypesEnum)Enum.Parse(typeof(AtpFeatureSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            // Returns from the last attribute to the element node, because IsEmptyElement is only
            // meaningful there.
            xmlReader.MoveToElement();
            // A self-closing reference has no path text, so TargetPath keeps whatever value it
            // had.
            if (xmlReader.IsEmptyElement)
                return;

            // Moves to the first child node, which should be the path text.
            xmlReader.Read();
            // ReadContentAsString consumes the text node and leaves the reader on the node after
            // it, which should be the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                TargetPath = xmlReader.ReadContentAsString();

            // Any child element, or content left over after the text, reaches the shared
            // format-error handler instead of being read.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }

    /// <summary>
    /// Adds parent bookkeeping to the generic collection so each stored reference points back at
    /// this collection.
    /// </summary>
    public class AtpFeatureObjectRefCollection : AutosarObjectCollection<AtpFeatureObjectRef>, IAtpFeatureObjectRefCollection
    {
        public AtpFeatureObjectRefCollection()
        { }

        public AtpFeatureObjectRefCollection(IAutosarObjectBase parent) 
            : base(parent)
        { }

        /// <summary>
        /// The item is added first and then has its parent set to this collection, replacing any
        /// parent it had before.
        /// </summary>
        public void Add(AtpFeatureObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Builds the reference with the parameterless constructor and relies on Add for the
        /// parent. The extra assignment afterwards sets the same value again.
        /// </summary>
        public AtpFeatureObjectRef AddNew()
        {
            var toAdd = new AtpFeatureObjectRef();
            Add(toAdd);
            toAdd.ParentElement = this;
            return toAdd;
        }

        /// <summary>
        /// Places the item at the given index through the base collection, then sets its parent
        /// just as Add does.
        /// </summary>
        public void Insert(int index, AtpFeatureObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
