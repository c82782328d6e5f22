/*
 * Models the internal behaviour of an AUTOSAR software component: its runnables, events, memory
 * and parameter definitions, exclusive areas, inter-runnable variables and variant data, each kept
 * in a child collection owned by this object. ReadFromXml fills those collections from an
 * XmlReader in a fixed element order, and WriteAsXml emits them again in that same order, so a
 * document read and then written keeps its layout. AcceptVisitor walks the same children under a
 * depth limit. The short-name indexer searches several of them for a named child. All of these
 * reach the collections through lazily creating getters, so none of them ever sees a null
 * collection.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Implements both the classic and the adaptive behaviour interface with one set of members.
    /// Every list-valued property follows one pattern: a private field that stays null until its
    /// getter first runs, then holds a collection created with this object as owner. Code may
    /// therefore read Count on any list without a null check, but that first read allocates an
    /// empty collection.
    /// </summary>
    public class SwcInternalBehavior : AutosarIdentifiableObject, ISwcInternalBehavior, IAdaptiveSwcInternalBehavior
    {
        /// <summary>
        /// Like the other collection fields here, this stays null until its property getter runs.
        /// Only the getter may assign it, so the collection's owner is always this object.
        /// </summary>
        private IParameterDataPrototypeCollection _constantMemorys;
        private IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
        private IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
        private IExclusiveAreaCollection _exclusiveAreas;
        private IVariableDataPrototypeCollection _staticMemorys;
        private IVariableDataPrototypeCollection _arTypedPerInstanceMemorys;
        private ISwcInternalBehavior_EventsCollection _events;
        private IVariableDataPrototypeCollection _explicitInterRunnableVariables;
        /// <summary>
        /// Holds the enum default until a value is assigned. It means something only while
        /// _hasHandleTerminationAndRestart is true, and the public getter enforces that.
        /// </summary>
        private HandleTerminationAndRestartEnum _handleTerminationAndRestart;
        /// <summary>
        /// Marks the optional HandleTerminationAndRestart value as present. WriteAsXml uses it to
        /// decide whether HANDLE-TERMINATION-AND-RESTART is emitted at all.
        /// </summary>
        private Boolean _hasHandleTerminationAndRestart;
        private IVariableDataPrototypeCollection _implicitInterRunnableVariables;
        private IIncludedDataTypeSetCollection _includedDataTypeSets;
        private IIncludedModeDeclarationGroupSetCollection _includedModeDeclarationGroupSets;
        private IInstantiationDataDefPropsCollection _instantiationDataDefPropss;
        private IPerInstanceMemoryCollection _perInstanceMemorys;
        private IParameterDataPrototypeCollection _perInstanceParameters;
        private IPortApiOptionCollection _portApiOptions;
        private IRunnableEntityCollection _runnables;
        private ISwcServiceDependencyCollection _serviceDependencys;
        private IParameterDataPrototypeCollection _sharedParameters;
        /// <summary>
        /// Kept as text rather than as a Boolean so that the value read from XML is written back
        /// exactly as it was read. Null means the element was absent, and WriteAsXml then omits it.
        /// </summary>
        private String _supportsMultipleInstantiation;
        private IVariationPointProxyCollection _variationPointProxys;
        /// <summary>
        /// The single optional variation point, or null. It is written last by WriteAsXml and read
        /// last by ReadFromXml.
        /// </summary>
        private VariationPoint _variationPoint;

        #region Constructors

        /// <summary>
        /// Creates a behaviour with no parent and no short name, for example before ReadFromXml
        /// fills it.
        /// </summary>
        public SwcInternalBehavior()
        {
        }

        /// <summary>
        /// Attaches the new behaviour to an owning object through the base class. The children this
        /// class creates while reading are built the same way, with this object as their parent.
        /// </summary>
        public SwcInternalBehavior(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Sets only the short name through the base class; the parent stays unset until something
        /// assigns it.
        /// </summary>
        public SwcInternalBehavior(String shortName) : base(shortName)
        {
        }

        #endregion

        #region public properties

        /// <summary>
        /// Parameter prototypes that are read and written under CONSTANT-MEMORYS, each wrapped in a
        /// PARAMETER-DATA-PROTOTYPE element.
        /// </summary>
        public IParameterDataPrototypeCollection ConstantMemorys
        {
            get
            {
                // Created on first access, so even a lookup through the indexer allocates this
                // collection when it is still empty.
                if (_constantMemorys == null)
                    _constantMemorys = new ParameterDataPrototypeCollection(this);
                return _constantMemorys;
            }
        }

        ///<summary>
        /// In case the constant are not mapped, if it is not possible to map the constants of a swComponentPrototype or if the software component implementation is used in multiple configuration, the mappings can be defined in constantValueMappings.
        ///</summary>
        public IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
        {
            get
            {
                // The mapping-set references read from CONSTANT-VALUE-MAPPING-REFS are appended
                // here in document order.
                if (_constantValueMappingRefs == null)
                    _constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
                return _constantValueMappingRefs;
            }
        }

        ///<summary>
        /// In case the data types are not mapped, if it is not possible to map the data types of a swComponentPrototype or if the software component implementation is used in multiple configuration, the mappings can be defined in dataTypeMappings.
        ///</summary>
        public IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
        {
            get
            {
                // A first access creates the collection, after which it is reused for the life of
                // the object; nothing here resets it.
                if (_dataTypeMappingRefs == null)
                    _dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
                return _dataTypeMappingRefs;
            }
        }

        /// <summary>
        /// Whenever an SWC runnable entity requests an explicit exclusive area this must be listed allowing, for example, the BSW configurator to analyze the maximum required time.
        /// </summary>
        public IExclusiveAreaCollection ExclusiveAreas
        {
            get
            {
                // The indexer searches this collection second, after ConstantMemorys, so an
                // exclusive area whose short name also appears in ConstantMemorys is never
                // returned by the indexer.
                if (_exclusiveAreas == null)
                    _exclusiveAreas = new ExclusiveAreaCollection(this);
                return _exclusiveAreas;
            }
        }

        /// <summary>
        /// Variable prototypes that are read and written under STATIC-MEMORYS; each entry must be a
        /// concrete VariableDataPrototype, or the typed foreach in WriteAsXml throws
        /// InvalidCastException.
        /// </summary>
        public IVariableDataPrototypeCollection StaticMemorys
        {
            get
            {
                if (_staticMemorys == null)
                    _staticMemorys = new VariableDataPrototypeCollection(this);
                return _staticMemorys;
            }
        }

        /// <summary>
        /// Lists all additional memory blocks that have to be allocated for each instance of this component. Apart from the access setting (exclusive/read only) and the memory allocation keyword (which defaults to _VAR_) the attributes of this element are inherited from AbstractVariableData, especially including the contained DataPrototype. This contained DataPrototype must have a type assigned like regular VariableDataPrototypes.
        /// </summary>
        public IVariableDataPrototypeCollection ArTypedPerInstanceMemorys
        {
            get
            {
                // Shares the VariableDataPrototype collection type with StaticMemorys and the two
                // inter-runnable lists, but it is a separate instance with its own XML wrapper
                // element.
                if (_arTypedPerInstanceMemorys == null)
                    _arTypedPerInstanceMemorys = new VariableDataPrototypeCollection(this);
                return _arTypedPerInstanceMemorys;
            }
        }

        /// <summary>
        /// Events used to connect runnables.
        /// </summary>
        public ISwcInternalBehavior_EventsCollection Events
        {
            get
            {
                // Unlike the other lists, this one holds several concrete event classes side by
                // side. Both WriteAsXml and ReadFromXml therefore choose the XML element name per
                // entry instead of using one fixed child tag.
                if (_events == null)
                    _events = new SwcInternalBehavior_EventsCollection(this);
                return _events;
            }
        }

        /// <summary>
        /// Variables shared between runnables with explicit data flows.
        /// </summary>
        public IVariableDataPrototypeCollection ExplicitInterRunnableVariables
        {
            get
            {
                // The reader fills this from EXPLICIT-INTER-RUNNABLE-VARIABLES and the writer
                // emits it under the same name, so the explicit and implicit lists never mix in
                // XML.
                if (_explicitInterRunnableVariables == null)
                    _explicitInterRunnableVariables = new VariableDataPrototypeCollection(this);
                return _explicitInterRunnableVariables;
            }
        }

        /// <summary>
        /// An optional enum property. Reading it before any assignment throws instead of returning
        /// a default, so callers check HasHandleTerminationAndRestart first, as WriteAsXml does.
        /// </summary>
        public HandleTerminationAndRestartEnum HandleTerminationAndRestart
        {
            get
            {
                // Tests the public flag rather than the field, so the flag alone decides whether a
                // value counts as set.
                if (!HasHandleTerminationAndRestart)
                   throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcInternalBehavior.HandleTerminationAndRestart' failed. A value must be assigned first.");
                return _handleTerminationAndRestart;
            }
            set
            {
                // The value is stored before the flag is raised; a caller that sees the flag as
                // true then also finds the value in place.
                _handleTerminationAndRestart = value;
                HasHandleTerminationAndRestart = true;
            }
        }

        /// <summary>
        /// Determines whether the property HandleTerminationAndRestart has any value assigned.
        /// </summary>
        public Boolean HasHandleTerminationAndRestart
        {
            // Set to true only by the HandleTerminationAndRestart setter or by a direct assignment
            // through this property.
            get
            {
                return _hasHandleTerminationAndRestart;
            }
            // A direct write is not checked against the value: setting false hides a stored value
            // from the getter and from WriteAsXml, and setting true without a prior assignment
            // exposes the enum default.
            set
            {
                _hasHandleTerminationAndRestart = value;
            }
        }

        /// <summary>
        /// Variables shared between runnables with implicit data flows, i.e. with read and write access implicitly inserted by the RTE.
        /// </summary>
        public IVariableDataPrototypeCollection ImplicitInterRunnableVariables
        {
            get
            {
                // Holds the prototypes read from IMPLICIT-INTER-RUNNABLE-VARIABLES; the indexer
                // searches it right after the explicit list.
                if (_implicitInterRunnableVariables == null)
                    _implicitInterRunnableVariables = new VariableDataPrototypeCollection(this);
                return _implicitInterRunnableVariables;
            }
        }

        /// <summary>
        /// Included data type sets are read and written here, but the indexer does not consult this
        /// collection when resolving a short name.
        /// </summary>
        public IIncludedDataTypeSetCollection IncludedDataTypeSets
        {
            get
            {
                // The reader adds INCLUDED-DATA-TYPE-SET children here in the order they appear.
                if (_includedDataTypeSets == null)
                    _includedDataTypeSets = new IncludedDataTypeSetCollection(this);
                return _includedDataTypeSets;
            }
        }

        /// <summary>
        /// Filled from INCLUDED-MODE-DECLARATION-GROUP-SETS, with one
        /// IncludedModeDeclarationGroupSet per child element.
        /// </summary>
        public IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets
        {
            get
            {
                if (_includedModeDeclarationGroupSets == null)
                    _includedModeDeclarationGroupSets = new IncludedModeDeclarationGroupSetCollection(this);
                return _includedModeDeclarationGroupSets;
            }
        }

        /// <summary>
        /// Collects "instantiation capable" variant properties for memory sections or data type definitions.
        /// </summary>
        public IInstantiationDataDefPropsCollection InstantiationDataDefPropss
        {
            get
            {
                // The doubled s in the name mirrors the XML element INSTANTIATION-DATA-DEF-PROPSS
                // that this list is read from and written to.
                if (_instantiationDataDefPropss == null)
                    _instantiationDataDefPropss = new InstantiationDataDefPropsCollection(this);
                return _instantiationDataDefPropss;
            }
        }

        /// <summary>
        /// Per-instance memory entries have a class of their own here, while the AR-typed
        /// per-instance memories reuse VariableDataPrototype.
        /// </summary>
        public IPerInstanceMemoryCollection PerInstanceMemorys
        {
            get
            {
                if (_perInstanceMemorys == null)
                    _perInstanceMemorys = new PerInstanceMemoryCollection(this);
                return _perInstanceMemorys;
            }
        }

        /// <summary>
        /// The third ParameterDataPrototype list, besides ConstantMemorys and SharedParameters,
        /// each with its own wrapper element in XML.
        /// </summary>
        public IParameterDataPrototypeCollection PerInstanceParameters
        {
            get
            {
                if (_perInstanceParameters == null)
                    _perInstanceParameters = new ParameterDataPrototypeCollection(this);
                return _perInstanceParameters;
            }
        }

        /// <summary>
        /// Containment of port-prototype-specific API options.
        /// </summary>
        public IPortApiOptionCollection PortApiOptions
        {
            get
            {
                // Port API options are read from and written to PORT-API-OPTIONS, one
                // PORT-API-OPTION per entry.
                if (_portApiOptions == null)
                    _portApiOptions = new PortApiOptionCollection(this);
                return _portApiOptions;
            }
        }

        /// <summary>
        /// The runnable entities of this behaviour; the indexer reaches them only after all the
        /// memory, event and variable lists have missed.
        /// </summary>
        public IRunnableEntityCollection Runnables
        {
            get
            {
                if (_runnables == null)
                    _runnables = new RunnableEntityCollection(this);
                return _runnables;
            }
        }

        /// <summary>
        /// Defines a set of service need definitions.
        /// </summary>
        public ISwcServiceDependencyCollection ServiceDependencys
        {
            get
            {
                // Service dependencies are searched by the indexer after Runnables and before
                // SharedParameters.
                if (_serviceDependencys == null)
                    _serviceDependencys = new SwcServiceDependencyCollection(this);
                return _serviceDependencys;
            }
        }

        /// <summary>
        /// Allocates space in the ECU address space for shared calibration parameters. In contrast to composition and ECU level parameter assignment the same memory location is accessed by all SWC instantiations.
        /// </summary>
        public IParameterDataPrototypeCollection SharedParameters
        {
            get
            {
                // Written under SHARED-PARAMETERS, with each entry serialised as a
                // PARAMETER-DATA-PROTOTYPE.
                if (_sharedParameters == null)
                    _sharedParameters = new ParameterDataPrototypeCollection(this);
                return _sharedParameters;
            }
        }

        /// <summary>
        /// This attribute indicates whether an atomic software component can be instantiated several times or not. If the value is set to "true" multiple instances may be configured by system design for each ECU. In case the value is set to "false" the component can only be instantiated at most once per ECU. Provided this attribute is omitted the tooling will assume a default of "false".
        /// </summary>
        public String SupportsMultipleInstantiation
        {
            // Returns null when no value was ever set or read, and WriteAsXml treats that null as
            // the omitted default.
            get
            {
                return _supportsMultipleInstantiation;
            }
            set
            {
                // DomainClassHelpers.CheckBooleanFacets decides which texts are allowed. A
                // rejected value throws with the element path in the message, so a bad value read
                // from XML aborts ReadFromXml at this point.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SupportsMultipleInstantiation is invalid or out of range.");
                // Assigned only after validation passes, so a rejected value leaves the previous
                // value unchanged.
                _supportsMultipleInstantiation = value;
            }
        }

        /// <summary>
        /// Provides containment for more than one variation point proxy.
        /// </summary>
        public IVariationPointProxyCollection VariationPointProxys
        {
            get
            {
                if (_variationPointProxys == null)
                    _variationPointProxys = new VariationPointProxyCollection(this);
                return _variationPointProxys;
            }
        }

        /// <summary>
        /// Provides support for modeling variation points.
        /// </summary>
        public VariationPoint VariationPoint
        {
            // No lazy creation here: the variation point is single and optional, so the getter may
            // return null.
            get { return _variationPoint; }
            set
            {
                // The field is replaced first; an old variation point keeps whatever ParentElement
                // it had.
                _variationPoint = value;
                // Only a non-null value is re-parented, so assigning null simply clears the
                // property.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

        /// <summary>
        /// ShortName Indexer
        /// </summary>
        /// <param name="shortName">shortName of data member</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Resolves a direct child by short name by asking each collection in turn and
            // returning the first non-null hit; null from a collection is taken as not found. If
            // two collections hold the same short name, the collection searched earlier wins, for
            // example ConstantMemorys before PerInstanceParameters.
            get
            {
                IAutosarReferrableObject aux = null;
                // Each of these property reads goes through a lazy getter, so one lookup can
                // allocate every empty collection it touches.
                aux = ConstantMemorys[shortName];
                if (aux != null)
                    return aux;
                aux = ExclusiveAreas[shortName];
                if (aux != null)
                    return aux;
                // The nesting-order collection's indexer result is converted with as, so an entry
                // that is not an IAutosarReferrableObject is treated like a miss and the search
                // continues.
                aux = ExclusiveAreaNestingOrders[shortName] as IAutosarReferrableObject;
                if (aux != null)
                    return aux;
                aux = StaticMemorys[shortName];
                if (aux != null)
                    return aux;
                aux = ArTypedPerInstanceMemorys[shortName];
                if (aux != null)
                    return aux;
                // Events hold mixed concrete types, but the lookup treats them all alike through
                // the collection's own indexer.
                aux = Events[shortName];
                if (aux != null)
                    return aux;
                aux = ExplicitInterRunnableVariables[shortName];
                if (aux != null)
                    return aux;
                aux = ImplicitInterRunnableVariables[shortName];
                if (aux != null)
                    return aux;
                aux = PerInstanceMemorys[shortName];
                if (aux != null)
                    return aux;
                aux = PerInstanceParameters[shortName];
                if (aux != null)
                    return aux;
                // Runnables come after the memories, events, inter-runnable variables and
                // per-instance data in the search order.
                aux = Runnables[shortName];
                if (aux != null)
                    return aux;
                aux = ServiceDependencys[shortName];
                if (aux != null)
                    return aux;
                aux = SharedParameters[shortName];
                if (aux != null)
                    return aux;
                // The variation point proxies are the last collection tried before the search
                // gives up.
                aux = VariationPointProxys[shortName];
                if (aux != null)
                    return aux;
                // Reached only when no searched collection knows the name; callers must handle
                // null.
                return null;
            }
        }


        #region AddNewChildMethods

        /// <summary>
        /// Add new subelement
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point through the property setter, so the new
            // object's ParentElement is set to this behaviour.
            this.VariationPoint = new VariationPoint();
            // Returns the object just stored, letting a caller fill it in place.
            return this.VariationPoint;
        }

        #endregion

        /// <summary>
        /// Depth-limited traversal: the visitor sees this node first, then its non-empty parts one
        /// level deeper. With CurrentLevel 0 and MaxLevel 2 on entry, Visit runs, the level becomes
        /// 1, and since 1 is less than 2 the children are visited; a child following the same
        /// pattern raises it to 2 and visits only itself. With MaxLevel 1, only this node is
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node before raising the level, so the node counts at the level the
            // visitor had on entry.
            visitor.Visit(this);
            // Raised once for all children and lowered once at the end, so sibling parts share the
            // same level.
            visitor.CurrentLevel++;
            // The guard is repeated before each part, and each check reads the visitor's level
            // afresh rather than a value cached at entry.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Annotations and the collections below are skipped when empty, but reading Count
                // still creates any collection not yet created.
                if (this.Annotations.Count > 0)
                    this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ConstantMemorys.Count > 0)
                    ConstantMemorys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ConstantValueMappingRefs.Count > 0)
                    ConstantValueMappingRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (DataTypeMappingRefs.Count > 0)
                    DataTypeMappingRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ExclusiveAreas.Count > 0)
                    ExclusiveAreas.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (StaticMemorys.Count > 0)
                    StaticMemorys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ArTypedPerInstanceMemorys.Count > 0)
                    ArTypedPerInstanceMemorys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The events collection dispatches to its entries itself, whatever concrete event
                // types they are.
                if (Events.Count > 0)
                    Events.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ExplicitInterRunnableVariables.Count > 0)
                    ExplicitInterRunnableVariables.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ImplicitInterRunnableVariables.Count > 0)
                    ImplicitInterRunnableVariables.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (IncludedDataTypeSets.Count > 0)
                    IncludedDataTypeSets.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (IncludedModeDeclarationGroupSets.Count > 0)
                    IncludedModeDeclarationGroupSets.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (InstantiationDataDefPropss.Count > 0)
                    InstantiationDataDefPropss.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (PerInstanceMemorys.Count > 0)
                    PerInstanceMemorys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (PerInstanceParameters.Count > 0)
                    PerInstanceParameters.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (PortApiOptions.Count > 0)
                    PortApiOptions.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Runnables.Count > 0)
                    Runnables.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ServiceDependencys.Count > 0)
                    ServiceDependencys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (SharedParameters.Count > 0)
                    SharedParameters.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPointProxys.Count > 0)
                    VariationPointProxys.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The single optional variation point is visited last, and only when one is set.
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level the visitor had on entry, so the caller's own guards see the
            // value they expect after this returns.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this element, not its own start tag: the caller opens and closes
        /// the enclosing element, as this method does for each child. The base part comes first,
        /// then each list in the order ReadFromXml expects, so written output can be read back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Must come before the behaviour-specific elements, because the reader here expects
            // those elements after the identifiable data.
            base.WriteAsXml(xmlWriter);
            // An empty list produces no wrapper element at all, rather than an empty
            // CONSTANT-MEMORYS tag.
            if (ConstantMemorys.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSTANT-MEMORYS", XmlFormatHelpers.NamespaceUrl);
                // The typed foreach casts each entry to the concrete class, so an entry of another
                // class implementing the interface throws InvalidCastException here.
                foreach (ParameterDataPrototype subElement in ConstantMemorys)
                {
                    // Every element this method opens uses XmlFormatHelpers.NamespaceUrl, so all
                    // of them land in one namespace.
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    // The child writes only its contents between the start and end tags opened and
                    // closed around this call.
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ConstantValueMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ConstantSpecificationMappingSetObjectRef subElement in ConstantValueMappingRefs)
                {
                    xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (DataTypeMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (DataTypeMappingSetObjectRef subElement in DataTypeMappingRefs)
                {
                    xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ExclusiveAreas.Count > 0)
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREAS", XmlFormatHelpers.NamespaceUrl);
                foreach (ExclusiveArea subElement in ExclusiveAreas)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Nesting orders are written right after EXCLUSIVE-AREAS, the same place the reader
            // looks for them.
            if (ExclusiveAreaNestingOrders.Count > 0)
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDERS", XmlFormatHelpers.NamespaceUrl);
                foreach (ExclusiveAreaNestingOrder subElement in ExclusiveAreaNestingOrders)
                {
                    xmlWriter.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (StaticMemorys.Count > 0)
            {
                xmlWriter.WriteStartElement("STATIC-MEMORYS", XmlFormatHelpers.NamespaceUrl);
                foreach (VariableDataPrototype subElement in StaticMemorys)
                {
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Uses the same item tag as STATIC-MEMORYS; only the wrapper element tells the two
            // lists apart in XML.
            if (ArTypedPerInstanceMemorys.Count > 0)
            {
                xmlWriter.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS", XmlFormatHelpers.NamespaceUrl);
                foreach (VariableDataPrototype subElement in ArTypedPerInstanceMemorys)
                {
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Events are written in collection order, each under the element name that belongs to
            // its concrete type.
            if (Events.Count > 0)
            {
                xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.NamespaceUrl);
                // Iterated as object because entries differ in type; each is matched against the
                // class checks below in order.
                foreach (object subElement in Events)
                {
                    // The first matching check wins. An entry matching none of the checks produces
                    // no output at all, though the EVENTS wrapper is still written.
                    if (subElement is AsynchronousServerCallReturnsEvent)
                    {
                        AsynchronousServerCallReturnsEvent subElement2 = (AsynchronousServerCallReturnsEvent) subElement;
                        xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT",
                            XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is BackgroundEvent)
                    {
                        // Each branch casts to the tested class only to call its WriteAsXml; the
                        // tag name is the only part that differs.
                        BackgroundEvent subElement2 = (BackgroundEvent) subElement;
                        xmlWriter.WriteStartElement("BACKGROUND-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is DataReceiveErrorEvent)
                    {
                        DataReceiveErrorEvent subElement2 = (DataReceiveErrorEvent) subElement;
                        xmlWriter.WriteStartElement("DATA-RECEIVE-ERROR-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is DataReceivedEvent)
                    {
                        DataReceivedEvent subElement2 = (DataReceivedEvent) subElement;
                        xmlWriter.WriteStartElement("DATA-RECEIVED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is DataSendCompletedEvent)
                    {
                        DataSendCompletedEvent subElement2 = (DataSendCompletedEvent) subElement;
                        xmlWriter.WriteStartElement("DATA-SEND-COMPLETED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is DataWriteCompletedEvent)
                    {
                        DataWriteCompletedEvent subElement2 = (DataWriteCompletedEvent) subElement;
                        xmlWriter.WriteStartElement("DATA-WRITE-COMPLETED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is ExternalTriggerOccurredEvent)
                    {
                        ExternalTriggerOccurredEvent subElement2 = (ExternalTriggerOccurredEvent) subElement;
                        xmlWriter.WriteStartElement("EXTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is InternalTriggerOccurredEvent)
                    {
                        InternalTriggerOccurredEvent subElement2 = (InternalTriggerOccurredEvent) subElement;
                        xmlWriter.WriteStartElement("INTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is ModeSwitchedAckEvent)
                    {
                        ModeSwitchedAckEvent subElement2 = (ModeSwitchedAckEvent) subElement;
                        xmlWriter.WriteStartElement("MODE-SWITCHED-ACK-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is OperationInvokedEvent)
                    {
                        OperationInvokedEvent subElement2 = (OperationInvokedEvent) subElement;
                        xmlWriter.WriteStartElement("OPERATION-INVOKED-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is SwcModeSwitchEvent)
                    {
                        SwcModeSwitchEvent subElement2 = (SwcModeSwitchEvent) subElement;
                        xmlWriter.WriteStartElement("SWC-MODE-SWITCH-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is TimingEvent)
                    {
                        TimingEvent subElement2 = (TimingEvent) subElement;
                        xmlWriter.WriteStartElement("TIMING-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is InitEvent)
                    {
                        // InitEvent, OsTaskExecutionEvent and TransformerHardErrorEvent are tested
                        // after TimingEvent, matching the order of the branches in ReadFromXml.
                        InitEvent subElement2 = (InitEvent) subElement;
                        xmlWriter.WriteStartElement("INIT-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is OsTaskExecutionEvent)
                    {
                        OsTaskExecutionEvent subElement2 = (OsTaskExecutionEvent) subElement;
                        xmlWriter.WriteStartElement("OS-TASK-EXECUTION-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (subElement is TransformerHardErrorEvent)
                    {
                        TransformerHardErrorEvent subElement2 = (TransformerHardErrorEvent) subElement;
                        xmlWriter.WriteStartElement("TRANSFORMER-HARD-ERROR-EVENT", XmlFormatHelpers.NamespaceUrl);
                        subElement2.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Exclusive area policies sit between EVENTS and EXPLICIT-INTER-RUNNABLE-VARIABLES,
            // mirroring where the reader expects them.
            if (ExclusiveAreaPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-POLICYS", XmlFormatHelpers.NamespaceUrl);
                // The policies collection is typed on the interface, but this cast requires the
                // concrete SwcExclusiveAreaPolicy class.
                foreach (SwcExclusiveAreaPolicy subElement in ExclusiveAreaPolicys)
                {
                    xmlWriter.WriteStartElement("SWC-EXCLUSIVE-AREA-POLICY", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ExplicitInterRunnableVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("EXPLICIT-INTER-RUNNABLE-VARIABLES", XmlFormatHelpers.NamespaceUrl);
                foreach (VariableDataPrototype subElement in ExplicitInterRunnableVariables)
                {
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Guarded by the flag, so the throwing getter on the next lines is never reached
            // without a value.
            if (this.HasHandleTerminationAndRestart)
            {
                xmlWriter.WriteStartElement("HANDLE-TERMINATION-AND-RESTART", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // named A_B is written as A-B; the reader performs the reverse replacement.
                xmlWriter.WriteString(HandleTerminationAndRestart.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if (ImplicitInterRunnableVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLICIT-INTER-RUNNABLE-VARIABLES", XmlFormatHelpers.NamespaceUrl);
                foreach (VariableDataPrototype subElement in ImplicitInterRunnableVariables)
                {
                    xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (IncludedDataTypeSets.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SETS", XmlFormatHelpers.NamespaceUrl);
                foreach (IncludedDataTypeSet subElement in IncludedDataTypeSets)
                {
                    xmlWriter.WriteStartElement("INCLUDED-DATA-TYPE-SET", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (IncludedModeDeclarationGroupSets.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS", XmlFormatHelpers.NamespaceUrl);
                foreach (IncludedModeDeclarationGroupSet subElement in IncludedModeDeclarationGroupSets)
                {
                    xmlWriter.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (InstantiationDataDefPropss.Count > 0)
            {
                xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS", XmlFormatHelpers.NamespaceUrl);
                foreach (InstantiationDataDefProps subElement in InstantiationDataDefPropss)
                {
                    xmlWriter.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PerInstanceMemorys.Count > 0)
            {
                xmlWriter.WriteStartElement("PER-INSTANCE-MEMORYS", XmlFormatHelpers.NamespaceUrl);
                foreach (PerInstanceMemory subElement in PerInstanceMemorys)
                {
                    xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PerInstanceParameters.Count > 0)
            {
                xmlWriter.WriteStartElement("PER-INSTANCE-PARAMETERS", XmlFormatHelpers.NamespaceUrl);
                foreach (ParameterDataPrototype subElement in PerInstanceParameters)
                {
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PortApiOptions.Count > 0)
            {
                xmlWriter.WriteStartElement("PORT-API-OPTIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (PortApiOption subElement in PortApiOptions)
                {
                    xmlWriter.WriteStartElement("PORT-API-OPTION", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Runnables.Count > 0)
            {
                xmlWriter.WriteStartElement("RUNNABLES", XmlFormatHelpers.NamespaceUrl);
                foreach (RunnableEntity subElement in Runnables)
                {
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ServiceDependencys.Count > 0)
            {
                xmlWriter.WriteStartElement("SERVICE-DEPENDENCYS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwcServiceDependency subElement in ServiceDependencys)
                {
                    xmlWriter.WriteStartElement("SWC-SERVICE-DEPENDENCY", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SharedParameters.Count > 0)
            {
                xmlWriter.WriteStartElement("SHARED-PARAMETERS", XmlFormatHelpers.NamespaceUrl);
                foreach (ParameterDataPrototype subElement in SharedParameters)
                {
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Checks the field for null because the getter would return the same; any non-null
            // text, even an empty one, is written.
            if (null != _supportsMultipleInstantiation)
            {
                xmlWriter.WriteStartElement("SUPPORTS-MULTIPLE-INSTANTIATION", XmlFormatHelpers.NamespaceUrl);
                // Writes the stored text unchanged, so a value read from XML goes back out exactly
                // as it came in.
                xmlWriter.WriteString(SupportsMultipleInstantiation);
                xmlWriter.WriteEndElement();
            }
            if (VariationPointProxys.Count > 0)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT-PROXYS", XmlFormatHelpers.NamespaceUrl);
                foreach (VariationPointProxy subElement in VariationPointProxys)
                {
                    xmlWriter.WriteStartElement("VARIATION-POINT-PROXY", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last, after the proxies, matching the final optional
            // element the reader checks.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to sit on this element's start tag and leaves it on the matching end
        /// tag without consuming it. Each caller here follows that contract by calling Read after a
        /// child's ReadFromXml. The base class reader is not called: attributes, SHORT-NAME,
        /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are parsed here
        /// before the behaviour-specific lists.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are stored; any other attribute is passed over
                // without an error.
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
            // Returns from the attributes to the element node, so the IsEmptyElement test below
            // refers to the element and not to the last attribute.
            xmlReader.MoveToElement();

            // Subelements
            if (xmlReader.IsEmptyElement)
                return;
            {
                // Steps from the start tag to the first child node. Each optional element below is
                // consumed only if it is the current node, so elements must appear in exactly this
                // order; an element out of place matches nothing and ends up at the final end-tag
                // check.
                xmlReader.Read();

                // Subelement ShortName
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
                {
                    // An empty SHORT-NAME element has no text node, so the name is left unchanged
                    // and only the tag is skipped.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // For a SHORT-NAME element containing Beh, this moves onto the text node
                        // holding Beh.
                        xmlReader.Read();
                        // An end tag is accepted too, which lets an element with no text pass this
                        // check.
                        if ((xmlReader.NodeType != XmlNodeType.Text) &&
                            (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            // The format error is reported through the shared helper, with the
                            // reader's position available for context.
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Reads the text and leaves the reader on the SHORT-NAME end tag.
                        ShortName = xmlReader.ReadContentAsString();
                    }
                    // Moves past the end tag (or past the empty element) to the next sibling.
                    xmlReader.Read();
                }
                // Subelement MultilanguageLongName
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
                {
                    // A fresh object replaces any LONG-NAME already present; its own reader
                    // consumes the element up to its end tag.
                    LongName = new MultilanguageLongName();
                    LongName.ReadFromXml(xmlReader);
                    // Steps past the end tag the child reader stopped on.
                    xmlReader.Read();
                }
                // Subelement MultiLanguageOverviewParagraph
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
                {
                    Desc = new MultiLanguageOverviewParagraph();
                    Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // Subelement Category
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
                {
                    // CATEGORY is read with the same text pattern as SHORT-NAME, so an empty
                    // element keeps the previous category.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) &&
                            (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Reads the category text and stops on the CATEGORY end tag.
                        Category = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                // Subelement AdminData
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
                {
                    // ADMIN-DATA is parsed into a new AdminData, replacing any earlier one.
                    AdminData = new AdminData();
                    AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Subelement DocumentationBlock
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
                {
                    // The introduction documentation block is optional and is skipped when the
                    // current node is not INTRODUCTION.
                    Introduction = new DocumentationBlock();
                    Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Subelement list Annotation
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                        {
                            // Each annotation is created with this behaviour as its parent.
                            Annotation subElement = new Annotation(this);
                            // Added to the list before its contents are read, so an exception from
                            // the child's reader leaves a partly filled annotation in the list.
                            Annotations.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // After the loop the reader must be on the wrapper's end tag; any other
                        // child element inside ANNOTATIONS causes a format error.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    // One Read serves both cases: it skips an empty wrapper element, or it steps
                    // past the wrapper's end tag.
                    xmlReader.Read();
                }
                // Subelement list ParameterDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-MEMORYS")
                {
                    // A self-closing CONSTANT-MEMORYS adds nothing to the list.
                    if (!xmlReader.IsEmptyElement)
                    {
                        // For two children, the loop adds two prototypes and exits on the
                        // CONSTANT-MEMORYS end tag.
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
                        {
                            // Every list in this method follows the same pattern: create with this
                            // as parent, add, let the child read itself, then step past its end
                            // tag.
                            ParameterDataPrototype subElement = new ParameterDataPrototype(this);
                            ConstantMemorys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // The loop stops at the first node that is not a PARAMETER-DATA-PROTOTYPE
                        // element, so an unexpected child makes this check fail.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONSTANT-MEMORYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'CONSTANT-MEMORYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list ConstantSpecificationMappingSetObjectRef
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")
                        {
                            // Mapping references are objects of their own, parented to this
                            // behaviour like the data children.
                            ConstantSpecificationMappingSetObjectRef subElement =
                                new ConstantSpecificationMappingSetObjectRef(this);
                            ConstantValueMappingRefs.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'CONSTANT-VALUE-MAPPING-REFS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list DataTypeMappingSetObjectRef
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")
                        {
                            // Data type mapping references are collected in document order under
                            // DataTypeMappingRefs.
                            DataTypeMappingSetObjectRef subElement = new DataTypeMappingSetObjectRef(this);
                            DataTypeMappingRefs.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS"
                        )
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'DATA-TYPE-MAPPING-REFS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list ExclusiveArea
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREAS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA")
                        {
                            // Each exclusive area is parented to this behaviour and added before
                            // reading.
                            ExclusiveArea subElement = new ExclusiveArea(this);
                            ExclusiveAreas.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXCLUSIVE-AREAS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'EXCLUSIVE-AREAS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list ExclusiveAreaNestingOrder (AUTOSAR 4.1 and later)
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDERS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-NESTING-ORDER")
                        {
                            // Nesting orders are read into the collection declared at the end of
                            // this class.
                            ExclusiveAreaNestingOrder subElement = new ExclusiveAreaNestingOrder(this);
                            ExclusiveAreaNestingOrders.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXCLUSIVE-AREA-NESTING-ORDERS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'EXCLUSIVE-AREA-NESTING-ORDERS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list VariableDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-MEMORYS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                        {
                            // The STATIC-MEMORYS, AR-TYPED-PER-INSTANCE-MEMORYS and both
                            // inter-runnable lists all use VARIABLE-DATA-PROTOTYPE items; the
                            // wrapper element decides which collection receives them.
                            VariableDataPrototype subElement = new VariableDataPrototype(this);
                            StaticMemorys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "STATIC-MEMORYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'STATIC-MEMORYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list VariableDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-TYPED-PER-INSTANCE-MEMORYS"
                )
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                        {
                            VariableDataPrototype subElement = new VariableDataPrototype(this);
                            ArTypedPerInstanceMemorys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "AR-TYPED-PER-INSTANCE-MEMORYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'AR-TYPED-PER-INSTANCE-MEMORYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list SwcInternalBehavior_Events
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENTS")
                {
                    // An empty EVENTS element leaves Events unchanged.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Loops over a sequence of mixed event elements in any order, choosing the
                        // class by element name; the first node that matches no known event name
                        // ends the loop.
                        while (true)
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element &&
                                xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT")
                            {
                                AsynchronousServerCallReturnsEvent subElement =
                                    new AsynchronousServerCallReturnsEvent(this);
                                // All event classes go into the one Events collection, which is
                                // how the writer's type checks later recover the tag names.
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "BACKGROUND-EVENT")
                            {
                                BackgroundEvent subElement = new BackgroundEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "DATA-RECEIVE-ERROR-EVENT")
                            {
                                DataReceiveErrorEvent subElement = new DataReceiveErrorEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "DATA-RECEIVED-EVENT")
                            {
                                DataReceivedEvent subElement = new DataReceivedEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "DATA-SEND-COMPLETED-EVENT")
                            {
                                DataSendCompletedEvent subElement = new DataSendCompletedEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "DATA-WRITE-COMPLETED-EVENT")
                            {
                                DataWriteCompletedEvent subElement = new DataWriteCompletedEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "EXTERNAL-TRIGGER-OCCURRED-EVENT")
                            {
                                ExternalTriggerOccurredEvent subElement = new ExternalTriggerOccurredEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "INTERNAL-TRIGGER-OCCURRED-EVENT")
                            {
                                InternalTriggerOccurredEvent subElement = new InternalTriggerOccurredEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "MODE-SWITCHED-ACK-EVENT")
                            {
                                ModeSwitchedAckEvent subElement = new ModeSwitchedAckEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "OPERATION-INVOKED-EVENT")
                            {
                                OperationInvokedEvent subElement = new OperationInvokedEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element &&
                                     xmlReader.LocalName == "SWC-MODE-SWITCH-EVENT")
                            {
                                SwcModeSwitchEvent subElement = new SwcModeSwitchEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-EVENT")
                            {
                                TimingEvent subElement = new TimingEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-EVENT")
                            {
                                // INIT-EVENT and the two event names after it are recognised like
                                // the others; their position in the chain does not affect which
                                // class is chosen, because the names differ.
                                InitEvent subElement = new InitEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OS-TASK-EXECUTION-EVENT")
                            {
                                OsTaskExecutionEvent subElement = new OsTaskExecutionEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMER-HARD-ERROR-EVENT")
                            {
                                TransformerHardErrorEvent subElement = new TransformerHardErrorEvent(this);
                                Events.Add(subElement);
                                subElement.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                // Leaving the loop on any other node hands control to the end-tag
                                // check, which reports an unknown event element as a format error.
                                break;
                            }
                        }
                        // A text node or an unrecognised element inside EVENTS fails here.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EVENTS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'EVENTS'.");
                        }
                    }
                    // Steps past the EVENTS end tag, or past the self-closing element when it was
                    // empty.
                    xmlReader.Read();
                }
                // Subelement list SwcExclusiveAreaPolicy (AUTOSAR 4.1 and later)
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-POLICYS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-EXCLUSIVE-AREA-POLICY")
                        {
                            // Policies are added to the collection declared at the end of this
                            // class, typed on ISwcExclusiveAreaPolicy.
                            SwcExclusiveAreaPolicy subElement = new SwcExclusiveAreaPolicy(this);
                            ExclusiveAreaPolicys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXCLUSIVE-AREA-POLICYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'EXCLUSIVE-AREA-POLICYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list VariableDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "EXPLICIT-INTER-RUNNABLE-VARIABLES")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                        {
                            // Explicit inter-runnable variables are parented to this behaviour
                            // like every other list item.
                            VariableDataPrototype subElement = new VariableDataPrototype(this);
                            ExplicitInterRunnableVariables.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "EXPLICIT-INTER-RUNNABLE-VARIABLES")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'EXPLICIT-INTER-RUNNABLE-VARIABLES'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement enum HandleTerminationAndRestartEnum
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-TERMINATION-AND-RESTART"
                )
                {
                    // When the element is empty, the property is not touched and
                    // HasHandleTerminationAndRestart keeps its prior state.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) &&
                            (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Hyphens in the text become underscores before parsing, so A-B parses as
                        // member A_B. Enum.Parse is case-sensitive here and throws
                        // ArgumentException for text that names no member, including an empty
                        // string.
                        HandleTerminationAndRestart = (HandleTerminationAndRestartEnum) Enum.Parse(
                            typeof(HandleTerminationAndRestartEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                    }
                    // Steps past the end tag, since ReadContentAsString left the reader on it.
                    xmlReader.Read();
                }
                // Subelement list VariableDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "IMPLICIT-INTER-RUNNABLE-VARIABLES")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")
                        {
                            // Implicit inter-runnable variables get the same VariableDataPrototype
                            // handling as the explicit ones.
                            VariableDataPrototype subElement = new VariableDataPrototype(this);
                            ImplicitInterRunnableVariables.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "IMPLICIT-INTER-RUNNABLE-VARIABLES")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'IMPLICIT-INTER-RUNNABLE-VARIABLES'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list IncludedDataTypeSet
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-DATA-TYPE-SETS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-DATA-TYPE-SET")
                        {
                            // Each included data type set is parsed by its own class and parented
                            // to this behaviour.
                            IncludedDataTypeSet subElement = new IncludedDataTypeSet(this);
                            IncludedDataTypeSets.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "INCLUDED-DATA-TYPE-SETS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'INCLUDED-DATA-TYPE-SETS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list IncludedModeDeclarationGroupSet
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SETS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "INCLUDED-MODE-DECLARATION-GROUP-SET")
                        {
                            // Included mode declaration group sets are parsed with the same list
                            // pattern as the data type sets.
                            IncludedModeDeclarationGroupSet subElement = new IncludedModeDeclarationGroupSet(this);
                            IncludedModeDeclarationGroupSets.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "INCLUDED-MODE-DECLARATION-GROUP-SETS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'INCLUDED-MODE-DECLARATION-GROUP-SETS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list InstantiationDataDefProps
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPSS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "INSTANTIATION-DATA-DEF-PROPS")
                        {
                            // Instantiation data definition properties are appended in document
                            // order.
                            InstantiationDataDefProps subElement = new InstantiationDataDefProps(this);
                            InstantiationDataDefPropss.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "INSTANTIATION-DATA-DEF-PROPSS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'INSTANTIATION-DATA-DEF-PROPSS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list PerInstanceMemory
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-MEMORYS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-MEMORY")
                        {
                            // Per-instance memories use their own PerInstanceMemory class, not
                            // VariableDataPrototype.
                            PerInstanceMemory subElement = new PerInstanceMemory(this);
                            PerInstanceMemorys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "PER-INSTANCE-MEMORYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'PER-INSTANCE-MEMORYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list ParameterDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-PARAMETERS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
                        {
                            // Per-instance parameters reuse the PARAMETER-DATA-PROTOTYPE item tag
                            // used by CONSTANT-MEMORYS and SHARED-PARAMETERS.
                            ParameterDataPrototype subElement = new ParameterDataPrototype(this);
                            PerInstanceParameters.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "PER-INSTANCE-PARAMETERS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'PER-INSTANCE-PARAMETERS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list PortApiOption
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-API-OPTIONS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-API-OPTION")
                        {
                            // Port API options are collected in document order.
                            PortApiOption subElement = new PortApiOption(this);
                            PortApiOptions.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PORT-API-OPTIONS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'PORT-API-OPTIONS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list RunnableEntity
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNNABLES")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RUNNABLE-ENTITY")
                        {
                            // Each RUNNABLE-ENTITY becomes a RunnableEntity owned by this
                            // behaviour.
                            RunnableEntity subElement = new RunnableEntity(this);
                            Runnables.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RUNNABLES")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'RUNNABLES'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list SwcServiceDependency
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPENDENCYS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "SWC-SERVICE-DEPENDENCY")
                        {
                            // Service dependencies are read with the SWC-SERVICE-DEPENDENCY item
                            // tag.
                            SwcServiceDependency subElement = new SwcServiceDependency(this);
                            ServiceDependencys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SERVICE-DEPENDENCYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'SERVICE-DEPENDENCYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement list ParameterDataPrototype
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHARED-PARAMETERS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element &&
                               xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
                        {
                            // Shared parameters are the last of the three parameter lists in
                            // document order.
                            ParameterDataPrototype subElement = new ParameterDataPrototype(this);
                            SharedParameters.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SHARED-PARAMETERS"
                        )
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'SHARED-PARAMETERS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement Boolean
                if (xmlReader.NodeType == XmlNodeType.Element &&
                    xmlReader.LocalName == "SUPPORTS-MULTIPLE-INSTANTIATION")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // Reads the text of SUPPORTS-MULTIPLE-INSTANTIATION with the same checks
                        // as SHORT-NAME.
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) &&
                            (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Assigned through the property, so CheckBooleanFacets validates the text
                        // while it is read, and a rejected value throws out of ReadFromXml.
                        SupportsMultipleInstantiation = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                // Subelement list VariationPointProxy
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT-PROXYS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT-PROXY"
                        )
                        {
                            // Variation point proxies are parented to this behaviour and searched
                            // last by the indexer.
                            VariationPointProxy subElement = new VariationPointProxy(this);
                            VariationPointProxys.Add(subElement);
                            subElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if (xmlReader.NodeType != XmlNodeType.EndElement ||
                            xmlReader.LocalName != "VARIATION-POINT-PROXYS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                "EndElement node expected for 'VARIATION-POINT-PROXYS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Subelement VariationPoint
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
                {
                    // Assigned through the property, so the new variation point gets this
                    // behaviour as its ParentElement before it reads its contents.
                    VariationPoint = new VariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // After all optional elements, the reader must be on this element's end tag; it is
                // left there for the caller to step past. Anything else, such as an element out of
                // order, is reported as a format error.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        /// <summary>
        /// The exclusive area nesting orders (AUTOSAR 4.1 and later; a 4.0.3 document has none).
        /// </summary>
        public ExclusiveAreaNestingOrderCollection ExclusiveAreaNestingOrders
        {
            // Created on first access with this behaviour as owner, like the other collections,
            // although its field is declared below the getter.
            get
            {
                // The braces differ from the other getters, but the logic is the same single null
                // check.
                if (_exclusiveAreaNestingOrders == null)
                {
                    _exclusiveAreaNestingOrders = new ExclusiveAreaNestingOrderCollection(this);
                }
                return _exclusiveAreaNestingOrders;
            }
        }
        /// <summary>
        /// Stays null until the ExclusiveAreaNestingOrders getter first runs.
        /// </summary>
        private ExclusiveAreaNestingOrderCollection _exclusiveAreaNestingOrders;

        /// <summary>
        /// The exclusive area policies (AUTOSAR 4.1 and later; a 4.0.3 document has none).
        /// </summary>
        public NotInSchemaCollection<ISwcExclusiveAreaPolicy> ExclusiveAreaPolicys
        {
            // Returns a NotInSchemaCollection typed on the policy interface; WriteAsXml still
            // casts each entry to SwcExclusiveAreaPolicy.
            get
            {
                if (_exclusiveAreaPolicys == null)
                {
                    // Owned by this behaviour from creation, like every other lazily created
                    // collection here.
                    _exclusiveAreaPolicys = new NotInSchemaCollection<ISwcExclusiveAreaPolicy>(this);
                }
                return _exclusiveAreaPolicys;
            }
        }
        /// <summary>
        /// Stays null until the ExclusiveAreaPolicys getter first runs.
        /// </summary>
        private NotInSchemaCollection<ISwcExclusiveAreaPolicy> _exclusiveAreaPolicys;
    }
}
