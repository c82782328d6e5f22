/*
 * Holds one container of an ECUC parameter definition tree: an optional condition, lower and upper
 * multiplicity, two textual boolean flags, and three lazily created collections of parameters,
 * references and nested sub-containers, which may themselves be of this same type. Property
 * setters and the AddNew methods link each owned child back to this object through ParentElement,
 * and the reader passes this object to each child's constructor. WriteAsXml emits the inherited
 * identifiable content, then each member in a fixed order, choosing an element tag per concrete
 * child type. ReadFromXml consumes those elements in the same order, so the two methods must
 * change together. AcceptVisitor walks the same children up to the visitor's MaxLevel, and the
 * string indexer searches the three collections by short name.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// ParamConfContainer refines ContainerDef with parameter and configuration specific aspects.
    /// </summary>
    public class EcucParamConfContainerDef : AutosarIdentifiableObject, IEcucParamConfContainerDef, IEcucModuleDef_Container, IEcucParamConfContainerDef_SubContainer
    {
        /// <summary>
        /// Optional condition; stays null until assigned, and is then written as ECUC-COND and
        /// visited.
        /// </summary>
        private EcucConditionSpecification _ecucCond;
        /// <summary>
        /// Optional lower multiplicity; null means no LOWER-MULTIPLICITY element is written.
        /// </summary>
        private PositiveIntegerValueVariationPoint _lowerMultiplicity;
        /// <summary>
        /// Optional upper multiplicity, kept apart from the infinite flag below; both may be set at
        /// once, since nothing here checks one against the other.
        /// </summary>
        private PositiveIntegerValueVariationPoint _upperMultiplicity;
        /// <summary>
        /// Optional flag for an unbounded upper multiplicity; null means no
        /// UPPER-MULTIPLICITY-INFINITE element is written.
        /// </summary>
        private BooleanValueVariationPoint _upperMultiplicityInfinite;
        /// <summary>
        /// Raw text of the POST-BUILD-CHANGEABLE element as accepted by the property setter; null
        /// means the element is absent and is not written.
        /// </summary>
        private string _postBuildChangeable;
        /// <summary>
        /// Raw text of the MULTIPLE-CONFIGURATION-CONTAINER element; null means the element is
        /// absent and is not written.
        /// </summary>
        private string _multipleConfigurationContainer;
        /// <summary>
        /// Created on first use of the Parameters property; code inside this class reaches it only
        /// through that property, so it is never dereferenced while null.
        /// </summary>
        private IEcucParamConfContainerDef_ParametersCollection _parameters;
        /// <summary>
        /// Created on first use of the References property, with this object passed as owner.
        /// </summary>
        private IEcucParamConfContainerDef_ReferencesCollection _references;
        /// <summary>
        /// Created on first use of the SubContainers property; may hold further
        /// EcucParamConfContainerDef objects, so the tree can nest to any depth.
        /// </summary>
        private IEcucParamConfContainerDef_SubContainersCollection _subContainers;

        /// <summary>
        /// Default constructor which supports object creation via reflection.
        /// </summary>
        public EcucParamConfContainerDef() : base()
        {}

        /// <summary>
        /// Constructor which supports object creation via reflection.
        /// </summary>
        /// <param name="parent">The parent object to which the new object owns.</param>
        public EcucParamConfContainerDef(IAutosarObjectBase parent) : base(parent)
        {}

       /// <summary>
       /// Constructor which supports object creation via initializer.
       /// </summary>
       /// <param name="shortName">
       /// Short name used to identify a model element.
       /// </param>
        public EcucParamConfContainerDef(string shortName) : base(shortName)
        {}

        /// <summary>
        /// The condition that must be fulfilled such that this parameter is considered as exist.
        /// </summary>
        public EcucConditionSpecification EcucCond
        {
            // Returns the stored object as is; no copy is made.
            get
            {
                return _ecucCond;
            }
            set
            {
                // The field is assigned before the parent link is set, so even a null value
                // replaces the current condition.
                _ecucCond = value;
                // A null value clears the field and touches no parent link.
                if (value != null)
                {
                    // Links the new condition back to this container, so that path-based code on
                    // the child can reach its owner.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// describes the lower multiplicity of a definition element.
        /// </summary>
        public PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            // Returns the stored object, or null when no lower multiplicity was set or read.
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                // Stores the value first; null clears it, and WriteAsXml then omits the element.
                _lowerMultiplicity = value;
                if (value != null)
                {
                    // Makes this container the parent of the assigned value.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Describes the upper multiplicity of a definition element.
        /// </summary>
        public PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            // Returns the stored object, or null when no upper multiplicity was set or read.
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                // Stores the value first; null clears it and skips the parent link below.
                _upperMultiplicity = value;
                if (value != null)
                {
                    // Makes this container the parent of the assigned value.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Defines whether the upper multiplicity of a definition element is infinite.
        /// </summary>
        public BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            // Returns the stored object, or null when the flag was never set or read.
            get
            {
                return _upperMultiplicityInfinite;
            }
            set
            {
                // Stores the value first; null clears it and skips the parent link below.
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
                    // Makes this container the parent of the assigned value.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This flag only has a meaning for variant configurations.
        /// </summary>
        public string PostBuildChangeable
        {
            // Returns the text exactly as stored, or null when unset.
            get
            {
                return _postBuildChangeable;
            }
            set
            {
                // The value is checked before it is stored, so a rejected value leaves the
                // previous one in place; ReadFromXml goes through this setter too, so bad file
                // content raises the same exception while reading.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // ElementPath names this object in the message, which helps locate the bad
                    // value in a large tree.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".PostBuildChangeable is invalid or out of range.");
                }            
                // Reached only when CheckBooleanFacets accepted the value.
                _postBuildChangeable = value;
            }
        }

        /// <summary>
        /// True if this container shall have the possibility to aggregate different realizations in the case of a variant configuration.
        /// </summary>
        public string MultipleConfigurationContainer
        {
            // Returns the text exactly as stored, or null when unset.
            get
            {
                return _multipleConfigurationContainer;
            }
            set
            {
                // Same check as PostBuildChangeable; a rejected value throws and the field keeps
                // its old content.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message carries this object's ElementPath plus the property name.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MultipleConfigurationContainer is invalid or out of range.");
                }            
                // Reached only when CheckBooleanFacets accepted the value.
                _multipleConfigurationContainer = value;
            }
        }

        /// <summary>
        /// Refers to the parameters which are owned by this container.
        /// </summary>
        public IEcucParamConfContainerDef_ParametersCollection Parameters
        {
            // Lazy creation: any read of this property, including Count in AcceptVisitor or
            // WriteAsXml, allocates an empty collection owned by this object if none exists yet.
            get
            {
                if (_parameters == null)
                {
                    // The collection receives this container as its owner.
                    _parameters = new EcucParamConfContainerDef_ParametersCollection(this);
                }
                return _parameters;
            }
        }

        /// <summary>
        /// Refers to the references which are owned by this container.
        /// </summary>
        public IEcucParamConfContainerDef_ReferencesCollection References
        {
            // Lazily creates the collection on first access, in the same way as Parameters.
            get
            {
                if (_references == null)
                {
                    // The collection receives this container as its owner.
                    _references = new EcucParamConfContainerDef_ReferencesCollection(this);
                }
                return _references;
            }
        }

        /// <summary>
        /// Refers to the containers which are owned by this container.
        /// </summary>
        public IEcucParamConfContainerDef_SubContainersCollection SubContainers
        {
            // Lazily creates the collection on first access, in the same way as Parameters.
            get
            {
                if (_subContainers == null)
                {
                    // The collection receives this container as its owner.
                    _subContainers = new EcucParamConfContainerDef_SubContainersCollection(this);
                }
                return _subContainers;
            }
        }

        /// <summary>
        /// Returns the matching element of the collection (or null) defined by the shortName.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches parameters, then references, then sub-containers, and returns the first
            // hit; if a parameter and a sub-container both had the short name X, this["X"] would
            // return the parameter. Only direct children are searched, not nested sub-containers.
            get
            {
                IAutosarReferrableObject result;
                // Reading the three properties here creates any collection that is still missing,
                // so a lookup on a fresh object allocates three empty collections.
                result = Parameters[shortName];
                if (result != null)
                {
                    return result;
                }
                result = References[shortName];
                if (result != null)
                {
                    return result;
                }
                result = SubContainers[shortName];
                if (result != null)
                {
                    return result;
                }
            
                // No direct child in any of the three collections matched the short name.
                return null;
            }
        }

        /// <summary>
        /// Creates and assigns a new object to the property EcucCond and returns the new object.
        /// </summary>
        public EcucConditionSpecification AddNewEcucCond()
        {
            // Any condition already present is replaced; the setter links the new object to this
            // container.
            EcucCond = new EcucConditionSpecification();
            // Returns through the getter, so the caller receives the same instance now held in the
            // field.
            return EcucCond;
        }

        /// <summary>
        /// Creates and assigns a new object to the property LowerMultiplicity and returns the new object.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Replaces any existing lower multiplicity with a new, empty one parented to this
            // container.
            LowerMultiplicity = new PositiveIntegerValueVariationPoint();
            return LowerMultiplicity;
        }

        /// <summary>
        /// Creates and assigns a new object to the property UpperMultiplicity and returns the new object.
        /// </summary>
        public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            // Replaces any existing upper multiplicity with a new, empty one parented to this
            // container.
            UpperMultiplicity = new PositiveIntegerValueVariationPoint();
            return UpperMultiplicity;
        }

        /// <summary>
        /// Creates and assigns a new object to the property UpperMultiplicityInfinite and returns the new object.
        /// </summary>
        public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Replaces any existing infinite flag with a new, empty one parented to this
            // container.
            UpperMultiplicityInfinite = new BooleanValueVariationPoint();
            return UpperMultiplicityInfinite;
        }

        /// <summary>
        /// Invokes Visit<> and AcceptVisitor() on all child objects.
        /// </summary>
        /// <param name="visitor">
        /// The visitor object which should visit its child objects.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited before the level is raised, so it is always visited, whatever
            // the depth limit.
            visitor.Visit<EcucParamConfContainerDef>(this);
            // Children are judged at the raised level. With CurrentLevel 0 and MaxLevel 1, the
            // level becomes 1, 1 < 1 is false, and no child is visited; with MaxLevel 2 the direct
            // children are visited.
            visitor.CurrentLevel++;
            // The level check is repeated before each child, so a child visit that leaves
            // CurrentLevel changed would affect the later checks; the usual contract is that each
            // AcceptVisitor restores the level it found.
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
            // Annotations is tested by Count rather than for null, so it is expected to return a
            // collection.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && EcucCond != null)
            {
                EcucCond.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && LowerMultiplicity != null)
            {
                LowerMultiplicity.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicity != null)
            {
                UpperMultiplicity.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && UpperMultiplicityInfinite != null)
            {
                UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }
            // Reading Count creates the collection if it is missing; an empty collection is
            // skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && Parameters.Count > 0)
            {
                Parameters.AcceptVisitor(visitor);
            }
            // Reading Count creates the collection if it is missing; an empty collection is
            // skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && References.Count > 0)
            {
                References.AcceptVisitor(visitor);
            }
            // Sub-containers visit their own children in turn, one level deeper.
            if (visitor.CurrentLevel < visitor.MaxLevel && SubContainers.Count > 0)
            {
                SubContainers.AcceptVisitor(visitor);
            }
            // Restores the level raised above, so sibling objects visited after this one are
            // judged at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of the object to an xml file.
        /// </summary>
        /// <param name="xmlWriter">
        /// The xmlWriter instance which is used to write data.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited identifiable content first; the elements below
            // follow it in the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // This method writes only the content of the element; the caller has already opened it
            // and closes it afterwards, which is why each child below is wrapped in its own start
            // and end tag.
            if (EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
                EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();               
            }
            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();               
            }
            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
                UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();               
            }
            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
                UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();               
            }
            // Tests the field rather than the getter; both hold the same value, so null still
            // means the element is left out.
            if (_postBuildChangeable != null)
            {
                xmlWriter.WriteStartElement("POST-BUILD-CHANGEABLE", XmlFormatHelpers.NamespaceUrl);
                // The stored text is written as it is, which is the form the setter accepted.
                xmlWriter.WriteString(PostBuildChangeable);
                xmlWriter.WriteEndElement();               
            }
            // Left out entirely when null; an empty string would still produce an empty element.
            if (_multipleConfigurationContainer != null)
            {
                xmlWriter.WriteStartElement("MULTIPLE-CONFIGURATION-CONTAINER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MultipleConfigurationContainer);
                xmlWriter.WriteEndElement();               
            }
            // An empty collection writes no PARAMETERS wrapper at all, and reading Count creates
            // the collection if it is missing.
            if (Parameters.Count > 0)
            {
                
                xmlWriter.WriteStartElement("PARAMETERS", XmlFormatHelpers.NamespaceUrl);
                // Each element's concrete type selects its tag; the checks run in the order shown
                // and the first match wins. An element of none of the listed types produces no
                // output.
                foreach (IEcucParameterDef element in Parameters)
                {
                    // Each branch casts, opens the type's tag, lets the item write its own content
                    // and closes the tag, mirroring the matching branch in ReadFromXml.
                    if (element is EcucAddInfoParamDef)
                    {
                        EcucAddInfoParamDef item = (EcucAddInfoParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucBooleanParamDef)
                    {
                        EcucBooleanParamDef item = (EcucBooleanParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucEnumerationParamDef)
                    {
                        EcucEnumerationParamDef item = (EcucEnumerationParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucFloatParamDef)
                    {
                        EcucFloatParamDef item = (EcucFloatParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-FLOAT-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucFunctionNameDef)
                    {
                        EcucFunctionNameDef item = (EcucFunctionNameDef)element;
                        xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucIntegerParamDef)
                    {
                        EcucIntegerParamDef item = (EcucIntegerParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-INTEGER-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucLinkerSymbolDef)
                    {
                        EcucLinkerSymbolDef item = (EcucLinkerSymbolDef)element;
                        xmlWriter.WriteStartElement("ECUC-LINKER-SYMBOL-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucMultilineStringParamDef)
                    {
                        EcucMultilineStringParamDef item = (EcucMultilineStringParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucStringParamDef)
                    {
                        EcucStringParamDef item = (EcucStringParamDef)element;
                        xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes PARAMETERS after all items, so the items appear in collection order.
                xmlWriter.WriteEndElement();
                
            }
            // References are written only when at least one exists, after all parameters.
            if (References.Count > 0)
            {
                
                xmlWriter.WriteStartElement("REFERENCES", XmlFormatHelpers.NamespaceUrl);
                // The first matching type check wins, so the order of these branches decides the
                // tag when an object matches more than one type.
                foreach (IEcucReferenceDef element in References)
                {
                    if (element is EcucChoiceReferenceDef)
                    {
                        EcucChoiceReferenceDef item = (EcucChoiceReferenceDef)element;
                        xmlWriter.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucForeignReferenceDef)
                    {
                        EcucForeignReferenceDef item = (EcucForeignReferenceDef)element;
                        xmlWriter.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucInstanceReferenceDef)
                    {
                        EcucInstanceReferenceDef item = (EcucInstanceReferenceDef)element;
                        xmlWriter.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucReferenceDef)
                    {
                        EcucReferenceDef item = (EcucReferenceDef)element;
                        xmlWriter.WriteStartElement("ECUC-REFERENCE-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucSymbolicNameReferenceDef)
                    {
                        EcucSymbolicNameReferenceDef item = (EcucSymbolicNameReferenceDef)element;
                        xmlWriter.WriteStartElement("ECUC-SYMBOLIC-NAME-REFERENCE-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes REFERENCES after all items.
                xmlWriter.WriteEndElement();
                
            }
            // Sub-containers are written last, matching the order in which ReadFromXml expects
            // them.
            if (SubContainers.Count > 0)
            {
                
                xmlWriter.WriteStartElement("SUB-CONTAINERS", XmlFormatHelpers.NamespaceUrl);
                // A nested EcucParamConfContainerDef recurses into this same method, so output
                // depth follows the depth of the tree.
                foreach (IEcucContainerDef element in SubContainers)
                {
                    if (element is EcucChoiceContainerDef)
                    {
                        EcucChoiceContainerDef item = (EcucChoiceContainerDef)element;
                        xmlWriter.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (element is EcucParamConfContainerDef)
                    {
                        EcucParamConfContainerDef item = (EcucParamConfContainerDef)element;
                        xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes SUB-CONTAINERS; the end of this object's own element is left to the
                // caller.
                xmlWriter.WriteEndElement();
                
            }
        }

        /// <summary>
        /// Reads the content of the object from an xml file.
        /// </summary>
        /// <param name="xmlReader">
        /// The xmlReader instance which is used to read data.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // The reader is expected on this object's start element; its attributes are read
            // first, and any attribute other than S, T and UUID is passed over.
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
            // Moves the reader back from the last attribute to the element itself, so
            // IsEmptyElement and Read below act on the element.
            xmlReader.MoveToElement();
            // For a self-closing element the reader stays on the start element; callers move past
            // it with their own Read, the same way they move past an end element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps into the content; from here each optional child is taken only if it is the
            // current node, in one fixed order.
            xmlReader.Read();
            // Pattern for text children: a non-empty element is read into the property, and the
            // closing Read moves past the end tag, or past the element itself when it is
            // self-closing.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // After this Read the reader sits on either text or the end tag of an element
                    // like <SHORT-NAME></SHORT-NAME>; anything else is reported as a format error.
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // On a text node this reads the text and leaves the reader on the end tag; on
                    // the end tag itself it yields an empty string without moving.
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past a self-closing element, to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Pattern for object children: create the object, let it read itself up to its own
                // end tag, then Read moves to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY uses the same text pattern as SHORT-NAME.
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
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An empty ANNOTATIONS element skips the loop, and the Read below moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each ANNOTATION is added to the collection before its content is read, and
                    // the loop stops at the first node that is not an ANNOTATION element.
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything left between the last annotation and the end tag, such as an
                    // unknown element, is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // The child elements from here on match the ones WriteAsXml emits, in the same order.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
            {
                // Assigning through the property sets the parent link before the child reads its
                // content.
                EcucCond = new EcucConditionSpecification();
                EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                LowerMultiplicity = new PositiveIntegerValueVariationPoint();
                LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                UpperMultiplicity = new PositiveIntegerValueVariationPoint();
                UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
            {
                UpperMultiplicityInfinite = new BooleanValueVariationPoint();
                UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Text is assigned through the setter, so a value that CheckBooleanFacets rejects
            // throws AutosarArgumentOutOfRangeException in the middle of reading.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-CHANGEABLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An empty element such as <POST-BUILD-CHANGEABLE></POST-BUILD-CHANGEABLE>
                    // stores an empty string, which must also pass the setter's check.
                    PostBuildChangeable = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLE-CONFIGURATION-CONTAINER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter in the same way as PostBuildChangeable.
                    MultipleConfigurationContainer = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the first child; items of different types may appear in any order
                    // and any number.
                    xmlReader.Read();
                    // Each pass consumes one recognised item; the loop ends at the first node that
                    // matches no known tag, usually the PARAMETERS end tag.
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ADD-INFO-PARAM-DEF")
                        {
                            // The item gets this container as parent through its constructor and
                            // is added before it reads itself, so its parent is known while it
                            // reads.
                            EcucAddInfoParamDef item = new EcucAddInfoParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            // The item's ReadFromXml leaves the reader on the item's end tag, or
                            // on the item itself when it is self-closing; this Read moves to the
                            // next sibling.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-BOOLEAN-PARAM-DEF")
                        {
                            EcucBooleanParamDef item = new EcucBooleanParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ENUMERATION-PARAM-DEF")
                        {
                            EcucEnumerationParamDef item = new EcucEnumerationParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FLOAT-PARAM-DEF")
                        {
                            EcucFloatParamDef item = new EcucFloatParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF")
                        {
                            EcucFunctionNameDef item = new EcucFunctionNameDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INTEGER-PARAM-DEF")
                        {
                            EcucIntegerParamDef item = new EcucIntegerParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF")
                        {
                            EcucLinkerSymbolDef item = new EcucLinkerSymbolDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF")
                        {
                            EcucMultilineStringParamDef item = new EcucMultilineStringParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-STRING-PARAM-DEF")
                        {
                            EcucStringParamDef item = new EcucStringParamDef(this);
                            Parameters.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Hands the current node to the end-tag check below; an unknown
                            // element inside PARAMETERS fails that check.
                            break;
                        }
                    }
                    // Anything except the PARAMETERS end tag here means an unexpected child.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PARAMETERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETERS'.");
                    }
                }
                // Moves past the PARAMETERS end tag, or past a self-closing PARAMETERS element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the first reference; the loop below takes the reference types in
                    // any order.
                    xmlReader.Read();
                    // Each pass consumes one recognised reference; the first unknown node ends the
                    // loop.
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-REFERENCE-DEF")
                        {
                            // Added before reading, with this container passed as parent, in the
                            // same way as parameters.
                            EcucChoiceReferenceDef item = new EcucChoiceReferenceDef(this);
                            References.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FOREIGN-REFERENCE-DEF")
                        {
                            EcucForeignReferenceDef item = new EcucForeignReferenceDef(this);
                            References.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INSTANCE-REFERENCE-DEF")
                        {
                            EcucInstanceReferenceDef item = new EcucInstanceReferenceDef(this);
                            References.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-REFERENCE-DEF")
                        {
                            EcucReferenceDef item = new EcucReferenceDef(this);
                            References.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-SYMBOLIC-NAME-REFERENCE-DEF")
                        {
                            EcucSymbolicNameReferenceDef item = new EcucSymbolicNameReferenceDef(this);
                            References.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The current node is left for the REFERENCES end-tag check.
                            break;
                        }
                    }
                    // Reports any node other than the REFERENCES end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REFERENCES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REFERENCES'.");
                    }
                }
                // Moves past the REFERENCES end tag, or past a self-closing REFERENCES element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-CONTAINERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the first nested container.
                    xmlReader.Read();
                    // Consumes choice and parameter containers in any order until a node matches
                    // neither tag.
                    while(true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-CONTAINER-DEF")
                        {
                            EcucChoiceContainerDef item = new EcucChoiceContainerDef(this);
                            SubContainers.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF")
                        {
                            // Recursion: the nested container runs this same method and stops on
                            // its own end tag.
                            EcucParamConfContainerDef item = new EcucParamConfContainerDef(this);
                            SubContainers.Add(item);
                            item.ReadFromXml(xmlReader);
                            // Moves past the nested container's end tag to its next sibling.
                            xmlReader.Read();
                        }
                        else
                        {
                            // The current node is left for the SUB-CONTAINERS end-tag check.
                            break;
                        }
                    }
                    // Reports any node other than the SUB-CONTAINERS end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUB-CONTAINERS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-CONTAINERS'.");
                    }
                }
                // Moves past the SUB-CONTAINERS end tag, or past a self-closing SUB-CONTAINERS
                // element.
                xmlReader.Read();
            }
            // Every known child has been consumed, so the reader must now be on this element's end
            // tag; a child out of order or unknown is reported here. The reader is left on that
            // end tag for the caller's Read.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }

}
