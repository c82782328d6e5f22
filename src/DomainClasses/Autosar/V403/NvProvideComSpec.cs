using System.Diagnostics;
using System.Xml;

using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// One instance owns at most one RAM init value, one ROM init value and one variable reference;
    /// the members below are what the two interfaces see.
    /// </summary>
    public class NvProvideComSpec : AutosarObject, INvProvideComSpec, IPPortPrototype_ProvidedComSpec
    {
        /// <summary>
        /// Single storage slot behind RamBlockInitValue and all seven RamBlockInitValueAs* views,
        /// so setting any one of them replaces whatever the slot held before.
        /// </summary>
        private INvProvideComSpec_RamBlockInitValue _ramBlockInitValue;
        /// <summary>
        /// Storage slot for the ROM side, separate from the RAM slot, so the two init values can be
        /// of different concrete types.
        /// </summary>
        private INvProvideComSpec_RomBlockInitValue _romBlockInitValue;
        /// <summary>
        /// Stays null until VariableRef is first read, which creates it; no code in this class
        /// assigns it otherwise.
        /// </summary>
        private VariableDataPrototypeObjectRef _variableRef = null;

        public NvProvideComSpec() : base()
        {
        }

        public NvProvideComSpec(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The slot accepts any INvProvideComSpec_RamBlockInitValue, including the four rule-based
        /// and not-available kinds that have no typed view or AddNew method here; those are set
        /// through this property or produced by ReadFromXml.
        /// </summary>
        public INvProvideComSpec_RamBlockInitValue RamBlockInitValue
        {
            get { return _ramBlockInitValue; }
            // The debugger steps over this setter, so breakpoints set inside it are where a parent
            // assignment can be watched.
            [DebuggerStepThrough()]
            set
            {
                _ramBlockInitValue = value;
                // Null is allowed and simply empties the slot; the back-link is only set on a real
                // value.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Typed view: the getter uses "as", so it yields null both when the slot is empty and when
        /// it holds another type. For example, after
        /// AddNewRamBlockInitValueAsTextValueSpecification this returns null while the Text view
        /// returns the object. The setter goes through RamBlockInitValue, so the parent link is
        /// set.
        /// </summary>
        public ApplicationValueSpecification RamBlockInitValueAsApplicationValueSpecification
        {
            get { return (RamBlockInitValue as ApplicationValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        public ArrayValueSpecification RamBlockInitValueAsArrayValueSpecification
        {
            get { return (RamBlockInitValue as ArrayValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        public ConstantReference RamBlockInitValueAsConstantReference
        {
            get { return (RamBlockInitValue as ConstantReference); }
            set { RamBlockInitValue = value; }
        }

        public NumericalValueSpecification RamBlockInitValueAsNumericalValueSpecification
        {
            get { return (RamBlockInitValue as NumericalValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        public RecordValueSpecification RamBlockInitValueAsRecordValueSpecification
        {
            get { return (RamBlockInitValue as RecordValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        public ReferenceValueSpecification RamBlockInitValueAsReferenceValueSpecification
        {
            get { return (RamBlockInitValue as ReferenceValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        public TextValueSpecification RamBlockInitValueAsTextValueSpecification
        {
            get { return (RamBlockInitValue as TextValueSpecification); }
            set { RamBlockInitValue = value; }
        }

        /// <summary>
        /// Works like RamBlockInitValue on its own slot: the setter stores the value and, when it
        /// is non-null, makes this object its ParentElement.
        /// </summary>
        public INvProvideComSpec_RomBlockInitValue RomBlockInitValue
        {
            get { return _romBlockInitValue; }
            [DebuggerStepThrough()]
            set
            {
                _romBlockInitValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Same casting view as the RAM side. Reading a type other than the stored one gives null,
        /// and writing any view replaces the whole ROM slot, not only values of that type.
        /// </summary>
        public ApplicationValueSpecification RomBlockInitValueAsApplicationValueSpecification
        {
            get { return (RomBlockInitValue as ApplicationValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        public ArrayValueSpecification RomBlockInitValueAsArrayValueSpecification
        {
            get { return (RomBlockInitValue as ArrayValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        public ConstantReference RomBlockInitValueAsConstantReference
        {
            get { return (RomBlockInitValue as ConstantReference); }
            set { RomBlockInitValue = value; }
        }

        public NumericalValueSpecification RomBlockInitValueAsNumericalValueSpecification
        {
            get { return (RomBlockInitValue as NumericalValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        public RecordValueSpecification RomBlockInitValueAsRecordValueSpecification
        {
            get { return (RomBlockInitValue as RecordValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        public ReferenceValueSpecification RomBlockInitValueAsReferenceValueSpecification
        {
            get { return (RomBlockInitValue as ReferenceValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        public TextValueSpecification RomBlockInitValueAsTextValueSpecification
        {
            get { return (RomBlockInitValue as TextValueSpecification); }
            set { RomBlockInitValue = value; }
        }

        /// <summary>
        /// Lazily creates the reference with this object as parent on first access, so the getter
        /// never returns null. Even a read such as the checks in AcceptVisitor or WriteAsXml
        /// allocates it.
        /// </summary>
        public VariableDataPrototypeObjectRef VariableRef
        {
            get
            {
                if ((_variableRef == null))
                {
                    _variableRef = new VariableDataPrototypeObjectRef(this);
                }
                return _variableRef;
            }
        }

        #region Special <<Create>> operation

        /// <summary>
        /// Each AddNew method builds a fresh value, stores it through the typed setter and then
        /// reads it back through the matching typed getter. The cast there succeeds, so the new
        /// instance is returned. Any earlier value in the slot is dropped, whatever its type.
        /// </summary>
        public ApplicationValueSpecification AddNewRamBlockInitValueAsApplicationValueSpecification()
        {
            this.RamBlockInitValueAsApplicationValueSpecification = new ApplicationValueSpecification();
            return this.RamBlockInitValueAsApplicationValueSpecification;
        }

        public ArrayValueSpecification AddNewRamBlockInitValueAsArrayValueSpecification()
        {
            this.RamBlockInitValueAsArrayValueSpecification = new ArrayValueSpecification();
            return this.RamBlockInitValueAsArrayValueSpecification;
        }

        public ConstantReference AddNewRamBlockInitValueAsConstantReference()
        {
            this.RamBlockInitValueAsConstantReference = new ConstantReference();
            return this.RamBlockInitValueAsConstantReference;
        }

        public NumericalValueSpecification AddNewRamBlockInitValueAsNumericalValueSpecification()
        {
            this.RamBlockInitValueAsNumericalValueSpecification = new NumericalValueSpecification();
            return this.RamBlockInitValueAsNumericalValueSpecification;
        }

        public RecordValueSpecification AddNewRamBlockInitValueAsRecordValueSpecification()
        {
            this.RamBlockInitValueAsRecordValueSpecification = new RecordValueSpecification();
            return this.RamBlockInitValueAsRecordValueSpecification;
        }

        public ReferenceValueSpecification AddNewRamBlockInitValueAsReferenceValueSpecification()
        {
            this.RamBlockInitValueAsReferenceValueSpecification = new ReferenceValueSpecification();
            return this.RamBlockInitValueAsReferenceValueSpecification;
        }

        public TextValueSpecification AddNewRamBlockInitValueAsTextValueSpecification()
        {
            this.RamBlockInitValueAsTextValueSpecification = new TextValueSpecification();
            return this.RamBlockInitValueAsTextValueSpecification;
        }

        /// <summary>
        /// ROM counterparts of the RAM factories above; they touch only the ROM slot, so creating a
        /// ROM value leaves the RAM value in place.
        /// </summary>
        public ApplicationValueSpecification AddNewRomBlockInitValueAsApplicationValueSpecification()
        {
            this.RomBlockInitValueAsApplicationValueSpecification = new ApplicationValueSpecification();
            return this.RomBlockInitValueAsApplicationValueSpecification;
        }

        public ArrayValueSpecification AddNewRomBlockInitValueAsArrayValueSpecification()
        {
            this.RomBlockInitValueAsArrayValueSpecification = new ArrayValueSpecification();
            return this.RomBlockInitValueAsArrayValueSpecification;
        }

        public ConstantReference AddNewRomBlockInitValueAsConstantReference()
        {
            this.RomBlockInitValueAsConstantReference = new ConstantReference();
            return this.RomBlockInitValueAsConstantReference;
        }

        public NumericalValueSpecification AddNewRomBlockInitValueAsNumericalValueSpecification()
        {
            this.RomBlockInitValueAsNumericalValueSpecification = new NumericalValueSpecification();
            return this.RomBlockInitValueAsNumericalValueSpecification;
        }

        public RecordValueSpecification AddNewRomBlockInitValueAsRecordValueSpecification()
        {
            this.RomBlockInitValueAsRecordValueSpecification = new RecordValueSpecification();
            return this.RomBlockInitValueAsRecordValueSpecification;
        }

        public ReferenceValueSpecification AddNewRomBlockInitValueAsReferenceValueSpecification()
        {
            this.RomBlockInitValueAsReferenceValueSpecification = new ReferenceValueSpecification();
            return this.RomBlockInitValueAsReferenceValueSpecification;
        }

        public TextValueSpecification AddNewRomBlockInitValueAsTextValueSpecification()
        {
            this.RomBlockInitValueAsTextValueSpecification = new TextValueSpecification();
            return this.RomBlockInitValueAsTextValueSpecification;
        }

        #endregion

        /// <summary>
        /// Pre-order traversal: the visitor sees this object before its children, then RAM value,
        /// ROM value and variable reference in that order. The casts require each child to derive
        /// from AutosarObject, or they throw InvalidCastException.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Depth guard. Children are visited only while the raised level is below MaxLevel.
            // Starting at level 0 with MaxLevel 1, the level becomes 1, 1 < 1 fails and only this
            // node is visited. With MaxLevel 2 the three children are visited at level 1.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (RamBlockInitValue != null)))
            {
                ((AutosarObject)(RamBlockInitValue)).AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (RomBlockInitValue != null)))
            {
                ((AutosarObject)(RomBlockInitValue)).AcceptVisitor(visitor);
            }
            // Because the VariableRef getter creates the reference on demand, this null test
            // always passes; only the depth limit decides, and the reference is visited even when
            // it has no target.
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (VariableRef != null)))
            {
                ((AutosarObject)(VariableRef)).AcceptVisitor(visitor);
            }
            // Restores the level raised above, so sibling nodes visited after this one start from
            // the same depth.
            visitor.CurrentLevel--;
        }

        #region XMLFormat

        /// <summary>
        /// Writes the content of this object's element; the caller opens and closes the element
        /// itself. Children go out as RAM-BLOCK-INIT-VALUE, ROM-BLOCK-INIT-VALUE and VARIABLE-REF,
        /// in the order ReadFromXml requires.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. If it includes attributes they must precede any child
            // element, since XmlWriter cannot add attributes once element content has started.
            base.WriteAsXml(xmlWriter);
            // An empty slot writes nothing at all, not even the wrapper, which ReadFromXml treats
            // as an absent RAM value.
            if ((RamBlockInitValue != null))
            {
                xmlWriter.WriteStartElement("RAM-BLOCK-INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                // The inner element name is picked from the runtime type of the stored value; a
                // NumericalValueSpecification, for example, comes out wrapped as
                // NUMERICAL-VALUE-SPECIFICATION inside RAM-BLOCK-INIT-VALUE, and the value then
                // writes its own content.
                if ((RamBlockInitValue is ApplicationValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is ArrayValueSpecification))
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is ConstantReference))
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is NumericalValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // The rule-based and not-available kinds are written too, although only the
                // RamBlockInitValue property or ReadFromXml can put them into the slot.
                if ((RamBlockInitValue is CompositeRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is ApplicationRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is NumericalRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is NotAvailableValueSpecification))
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is RecordValueSpecification))
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is ReferenceValueSpecification))
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RamBlockInitValue is TextValueSpecification))
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RamBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // Closes RAM-BLOCK-INIT-VALUE after whichever typed inner element was written.
                xmlWriter.WriteEndElement();
            }
            // ROM side, written after RAM so a reader that expects RAM first still finds it in
            // place.
            if ((RomBlockInitValue != null))
            {
                xmlWriter.WriteStartElement("ROM-BLOCK-INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if ((RomBlockInitValue is ApplicationValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is ArrayValueSpecification))
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is ConstantReference))
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is NumericalValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is CompositeRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is ApplicationRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is NumericalRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is NotAvailableValueSpecification))
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is RecordValueSpecification))
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is ReferenceValueSpecification))
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((RomBlockInitValue is TextValueSpecification))
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(RomBlockInitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // VARIABLE-REF is emitted only when the reference has a non-empty TargetPath. Reading
            // VariableRef here creates the reference if it did not exist yet, but an unset path
            // still writes nothing.
            if ((((VariableRef != null) 
                        && !(string.IsNullOrEmpty(VariableRef.TargetPath)))))
            {
                xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.NamespaceUrl);
                VariableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the start tag of this object's element. It returns with the reader
        /// on that element's end tag, or still on the start tag when the element is empty, and the
        /// caller advances past it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute is skipped without error.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;
                }
            }
            // Moves back from the last attribute to the element node, so IsEmptyElement and the
            // following Read refer to the element itself.
            xmlReader.MoveToElement();

            // leave now if the element is empty (no content to read)
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no end tag, so returning here keeps the reader on it,
                // which matches the postcondition above and leaves both slots and the reference
                // untouched.
                return;
            }

            // Steps to the first child node. The checks below expect an element straight away, so
            // whitespace or comment nodes between elements would make them miss unless the reader
            // skips those nodes.
            xmlReader.Read();

            // The RAM wrapper is optional but must come first; if the first child is something
            // else, this block is skipped.
            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "RAM-BLOCK-INIT-VALUE"))
            {
                // Moves from the wrapper's start tag to its single typed child.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                {
                    // The new value is stored before it is read, so its ParentElement is already
                    // this object while its own ReadFromXml runs.
                    this.RamBlockInitValue = new ApplicationValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    // Moves past the child's end tag (or past the child itself if it was
                    // self-closing), onto the wrapper's end tag when the input is well formed.
                    xmlReader.Read();
                }
                // The type checks are independent ifs in a fixed order. After one type matches and
                // is read, later checks see the wrapper's end tag and fail. If a second typed
                // child followed, a later check would match it and replace the value.
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new ArrayValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                {
                    this.RamBlockInitValue = new ConstantReference();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new NumericalValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new CompositeRuleBasedValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new ApplicationRuleBasedValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new NumericalRuleBasedValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new NotAvailableValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new RecordValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new ReferenceValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                {
                    this.RamBlockInitValue = new TextValueSpecification();
                    ((AutosarObject)(RamBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the typed child the reader must be on the RAM wrapper's end tag. An
                // unknown inner element or a type listed earlier than one already read ends up
                // here and is reported through HandleXmlFormatError.
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "RAM-BLOCK-INIT-VALUE")))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RAM-BLOCK-INIT-VALUE\'.");
                }
                // Moves past the RAM wrapper's end tag to the next sibling, ready for the ROM and
                // VARIABLE-REF checks.
                xmlReader.Read();
            }
            // The ROM wrapper is recognised only after the RAM block or as the first child; a ROM
            // wrapper placed before a RAM wrapper leaves the RAM one unmatched and ends at the
            // final end-tag check.
            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "ROM-BLOCK-INIT-VALUE"))
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new ApplicationValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new ArrayValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                {
                    this.RomBlockInitValue = new ConstantReference();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new NumericalValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new CompositeRuleBasedValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new ApplicationRuleBasedValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new NumericalRuleBasedValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new NotAvailableValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new RecordValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new ReferenceValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                {
                    this.RomBlockInitValue = new TextValueSpecification();
                    ((AutosarObject)(RomBlockInitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Same end-tag check as on the RAM side, now for the ROM wrapper.
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "ROM-BLOCK-INIT-VALUE")))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ROM-BLOCK-INIT-VALUE\'.");
                }
                xmlReader.Read();
            }
            // VARIABLE-REF is optional and has to follow both init value blocks.
            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "VARIABLE-REF"))
            {
                // The getter creates the reference with this object as parent if needed; the
                // reference then reads its own element starting from its start tag.
                this.VariableRef.ReadFromXml(xmlReader);
                // Steps past the reference's element, which should leave the reader on this
                // object's end tag.
                xmlReader.Read();
            }
            // Anything other than an end tag here, such as an unexpected or out-of-order child, is
            // reported. The reader stays on this element's end tag for the caller.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
