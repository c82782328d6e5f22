/*
 * Holds one optional init value and a variable reference, and reads and writes them as XML. The
 * init value lives in a single interface-typed slot; the typed properties named after each value
 * type cast that slot on read and replace it on write, and every write goes through the InitValue
 * setter, which makes this object the value's ParentElement. WriteAsXml emits INIT-VALUE and then
 * VARIABLE-REF, and ReadFromXml accepts them only in that order, each optional, while
 * AcceptVisitor walks the same two children with a depth limit.
 */
using System.Diagnostics;
using System.Xml;

using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// One instance owns at most one init value and one variable reference; the members below serve
    /// both interfaces.
    /// </summary>
    public class NvRequireComSpec : AutosarObject, INvRequireComSpec, IRPortPrototype_RequiredComSpec
    {
        /// <summary>
        /// Single slot behind InitValue and the seven typed properties, so assigning through any of
        /// them replaces the previous value regardless of its type.
        /// </summary>
        private INvRequireComSpec_InitValue _initValue;
        /// <summary>
        /// Null until VariableRef is first read, which creates it.
        /// </summary>
        private VariableDataPrototypeObjectRef _variableRef = null;

        public NvRequireComSpec() : base()
        {
        }

        public NvRequireComSpec(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The slot takes any INvRequireComSpec_InitValue, including the rule-based and
        /// not-available kinds that have no typed property or AddNew method here; those come in
        /// through this property or ReadFromXml.
        /// </summary>
        public INvRequireComSpec_InitValue InitValue
        {
            get { return _initValue; }
            [DebuggerStepThrough()]
            set
            {
                _initValue = value;
                // Assigning null clears the slot; only a real value gets the back-link to this
                // object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Each typed property shares its name with its type. The getter's "as" returns null when
        /// the slot is empty or holds a different type, so after AddNewConstantReference this
        /// returns null and ConstantReference returns the object.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            get { return (InitValue as ApplicationValueSpecification); }
            set { InitValue = value; }
        }

        public ArrayValueSpecification ArrayValueSpecification
        {
            get { return (InitValue as ArrayValueSpecification); }
            set { InitValue = value; }
        }

        public ConstantReference ConstantReference
        {
            get { return (InitValue as ConstantReference); }
            set { InitValue = value; }
        }

        public NumericalValueSpecification NumericalValueSpecification
        {
            get { return (InitValue as NumericalValueSpecification); }
            set { InitValue = value; }
        }

        public RecordValueSpecification RecordValueSpecification
        {
            get { return (InitValue as RecordValueSpecification); }
            set { InitValue = value; }
        }

        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get { return (InitValue as ReferenceValueSpecification); }
            set { InitValue = value; }
        }

        public TextValueSpecification TextValueSpecification
        {
            get { return (InitValue as TextValueSpecification); }
            set { InitValue = value; }
        }

        /// <summary>
        /// Created on first access with this object as parent, so it is never null, and any read,
        /// including the checks in AcceptVisitor and WriteAsXml, allocates it.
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
        /// Builds a fresh value, stores it through the typed setter and returns it through the
        /// typed getter, whose cast succeeds. Any earlier init value is replaced, whatever its
        /// type.
        /// </summary>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }

        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }

        public ConstantReference AddNewConstantReference()
        {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }

        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }

        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }

        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }

        public TextValueSpecification AddNewTextValueSpecification()
        {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }

        #endregion

        /// <summary>
        /// Visits this object first and then the init value and the variable reference. The casts
        /// require both to derive from AutosarObject.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are visited only while the raised level is below MaxLevel; with
            // CurrentLevel 0 and MaxLevel 1 only this node is visited. The VariableRef null test
            // always passes because its getter creates the object.
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (InitValue != null)))
            {
                ((AutosarObject)(InitValue)).AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) && (VariableRef != null)))
            {
                ((AutosarObject)(VariableRef)).AcceptVisitor(visitor);
            }
            // Puts the level back so the next sibling is visited at the same depth as this node.
            visitor.CurrentLevel--;
        }

        #region XMLFormat

        /// <summary>
        /// Writes this element's content after the base content. INIT-VALUE comes before
        /// VARIABLE-REF because ReadFromXml only accepts that order.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((InitValue != null))
            {
                // The wrapper is written only for a non-empty slot; inside it, one inner element
                // named after the value's runtime type holds the value's own content.
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if ((InitValue is ApplicationValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is ArrayValueSpecification))
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is ConstantReference))
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is NumericalValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // The rule-based and not-available kinds are written too, even though only the
                // InitValue property or ReadFromXml can store them.
                if ((InitValue is CompositeRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is ApplicationRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is NumericalRuleBasedValueSpecification))
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is NotAvailableValueSpecification))
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is RecordValueSpecification))
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is ReferenceValueSpecification))
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((InitValue is TextValueSpecification))
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    ((AutosarObject)(InitValue)).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
            // VARIABLE-REF is skipped when its TargetPath is null or empty, even though reading
            // VariableRef here creates the reference.
            if ((((VariableRef != null) 
                        && !(string.IsNullOrEmpty(VariableRef.TargetPath)))))
            {
                xmlWriter.WriteStartElement("VARIABLE-REF", XmlFormatHelpers.NamespaceUrl);
                VariableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the start tag if the element is self-closing. Only the S and T attributes are read.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            xmlReader.MoveToElement();

            // leave now if the element is empty (no content to read)
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag, so the reader stays on it
                // and nothing is assigned.
                return;
            }

            // Moves to the first child; the checks below expect an element there, not a whitespace
            // or comment node.
            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "INIT-VALUE"))
            {
                // Steps into INIT-VALUE onto its typed child.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                {
                    // The value is stored before reading, so it already has this object as parent
                    // while its ReadFromXml runs; the following Read moves past its end tag.
                    this.InitValue = new ApplicationValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Independent ifs in fixed order: once a type has been read the reader sits on the
                // wrapper's end tag, so later checks do not match unless another typed child
                // follows.
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new ArrayValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                {
                    this.InitValue = new ConstantReference();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new NumericalValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new CompositeRuleBasedValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new ApplicationRuleBasedValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new NumericalRuleBasedValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new NotAvailableValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new RecordValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new ReferenceValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                            && (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                {
                    this.InitValue = new TextValueSpecification();
                    ((AutosarObject)(InitValue)).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // An unknown inner element, or one listed earlier than the type already read,
                // leaves the reader short of the wrapper's end tag and is reported here.
                if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                            || (xmlReader.LocalName != "INIT-VALUE")))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INIT-VALUE\'.");
                }
                // Moves past INIT-VALUE's end tag to where VARIABLE-REF may start.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element)
                        && (xmlReader.LocalName == "VARIABLE-REF"))
            {
                // The getter creates the reference with this parent if needed; the reference reads
                // its own element, and the next Read moves past it.
                this.VariableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any leftover child, such as an out-of-order or unknown element, is reported; on
            // success the reader is left on this element's end tag.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
