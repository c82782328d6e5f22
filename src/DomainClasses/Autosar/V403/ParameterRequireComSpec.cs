namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Communication specification of a parameter required by a port prototype.
    /// </summary>
    public class ParameterRequireComSpec : AutosarObject, IParameterRequireComSpec, IRPortPrototype_RequiredComSpec
    {
        /// <summary>
        /// Create a new <code>ParameterRequireComSpec</code> instance.
        /// </summary>
        public ParameterRequireComSpec()
        {
        }

        /// <summary>
        /// Create a new instance of class <code>ParameterRequireComSpec</code> with reference to a parent element (by type <code>IAutosarObjectBase</code>).
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ParameterRequireComSpec(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Holds at most one initial value; each concrete-type property below reads and writes this
        /// same field, so setting one kind replaces any other kind.
        /// </summary>
        private IParameterRequireComSpec_InitValue _initValue;

        /// <summary>
        /// Gets or sets a generic value specification.
        /// </summary>
        public IParameterRequireComSpec_InitValue InitValue
        {
            get { return _initValue; }
            set
            {
                // The new value is stored before its parent is set; a null clears the initial
                // value and leaves the old object's parent link as it was.
                _initValue = value;
                if (value != null)
                {
                    // Re-parenting lets the value find this spec as its owner in the element tree;
                    // assigning one value object to two specs leaves it parented to the last one.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the concrete type ApplicationValueSpecification.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            // Returns null when no initial value is set or when it is of another kind, so a null
            // here does not prove the spec has no initial value.
            get { return InitValue as ApplicationValueSpecification; }
            // Assigning null through any of these typed setters clears the initial value, whatever
            // its kind.
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type ArrayValueSpecification.
        /// </summary>
        public ArrayValueSpecification ArrayValueSpecification
        {
            get { return InitValue as ArrayValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type ConstantReference.
        /// </summary>
        public ConstantReference ConstantReference
        {
            get { return InitValue as ConstantReference; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type NumericalValueSpecification.
        /// </summary>
        public NumericalValueSpecification NumericalValueSpecification
        {
            get { return InitValue as NumericalValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type RecordValueSpecification.
        /// </summary>
        public RecordValueSpecification RecordValueSpecification
        {
            get { return InitValue as RecordValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type ReferenceValueSpecification.
        /// </summary>
        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get { return InitValue as ReferenceValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Gets or sets the concrete type TextValueSpecification.
        /// </summary>
        public TextValueSpecification TextValueSpecification
        {
            get { return InitValue as TextValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Created on first access and never replaced, so the same reference object is used by
        /// reading, writing, visiting and comparing.
        /// </summary>
        private ParameterDataPrototypeObjectRef _parameterRef;

        /// <summary>
        /// Gets a wrapper reference to the parameterized CalPrm.
        /// </summary>
        public ParameterDataPrototypeObjectRef ParameterRef
        {
            get
            {
                if (_parameterRef == null)
                {
                    // The reference is created with this spec as its parent, which makes
                    // ParameterRef never null to callers.
                    _parameterRef = new ParameterDataPrototypeObjectRef(this);
                }
                return _parameterRef;
            }
        }
        /// <summary>
        /// Creates a new instance of type ApplicationValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type ApplicationValueSpecification.</returns>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            // Replaces any existing initial value of whatever kind; the returned object is the one
            // now stored.
            this.ApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplicationValueSpecification;
        }
        /// <summary>
        /// Creates a new instance of type ArrayValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type ArrayValueSpecification.</returns>
        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            this.ArrayValueSpecification = new ArrayValueSpecification();
            return this.ArrayValueSpecification;
        }
        /// <summary>
        /// Creates a new instance of type ConstantReference and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type ConstantReference.</returns>
        public ConstantReference AddNewConstantReference()
        {
            this.ConstantReference = new ConstantReference();
            return this.ConstantReference;
        }
        /// <summary>
        /// Creates a new instance of type NumericalValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type NumericalValueSpecification.</returns>
        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            this.NumericalValueSpecification = new NumericalValueSpecification();
            return this.NumericalValueSpecification;
        }
        /// <summary>
        /// Creates a new instance of type RecordValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type RecordValueSpecification.</returns>
        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            this.RecordValueSpecification = new RecordValueSpecification();
            return this.RecordValueSpecification;
        }
        /// <summary>
        /// Creates a new instance of type ReferenceValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type ReferenceValueSpecification.</returns>
        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            this.ReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ReferenceValueSpecification;
        }
        /// <summary>
        /// Creates a new instance of type TextValueSpecification and initializes the InitValue.
        /// </summary>
        /// <returns>A new instance of type TextValueSpecification.</returns>
        public TextValueSpecification AddNewTextValueSpecification()
        {
            this.TextValueSpecification = new TextValueSpecification();
            return this.TextValueSpecification;
        }

        /// <summary>
        /// Accepts a generic visitor.
        /// </summary>
        /// <param name="visitor">Visitor object with generic action.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this spec before its children, and the depth is raised once for
            // both children and lowered on the way out, so the level is balanced again afterwards.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // Children are visited only while the raised level stays under MaxLevel; with MaxLevel
            // 1 only this spec itself is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && InitValue != null)
            {
                InitValue.AcceptVisitor(visitor);
            }
            // Touching ParameterRef here creates the reference if it did not exist, so visiting
            // always reaches a reference object, even an empty one.
            if (visitor.CurrentLevel < visitor.MaxLevel && ParameterRef != null)
            {
                ParameterRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the XML representation of this instance to the supplied XmlWriter object.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter object used to write out the element's contents.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first, so the element order is base content, then
            // INIT-VALUE, then PARAMETER-REF, matching the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            #region Write element INIT-VALUE
            if (InitValue !=  null)
            {
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                // The checks are independent ifs, but one object matches at most one of these
                // unrelated concrete types, so exactly one wrapper element is written for a known
                // kind and none for any other kind.
                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes INIT-VALUE; an initial value of an unlisted kind still produces an empty
                // INIT-VALUE element.
                xmlWriter.WriteEndElement();
            }
            #endregion
            #region Write element PARAMETER-REF
            // A reference with an empty or null target path is left out entirely, so a spec whose
            // reference was only created lazily writes no PARAMETER-REF.
            if (ParameterRef !=  null && !string.IsNullOrEmpty(ParameterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PARAMETER-REF", XmlFormatHelpers.NamespaceUrl);
                ParameterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            #endregion
        }

        /// <summary>
        /// Reads an XML representation from the supplied <code>XmlReader</code> into this instance.
        /// </summary>
        /// <param name="xmlReader">XmlReader object used to read the element's contents.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read attributes
            // Attributes are read before moving back to the element; any attribute other than S
            // and T is skipped.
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
            }
            // Required before IsEmptyElement and Read, which act on the element node rather than
            // on an attribute.
            xmlReader.MoveToElement();
            #endregion
            // A self-closing element has no children and no end tag, so reading stops here and the
            // reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps from the start tag to the first child, or to the end tag when there are none.
            xmlReader.Read();
            #region Read element INIT-VALUE
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // Moves inside INIT-VALUE to its wrapper element.
                xmlReader.Read();
                // Each kind is tested in the same order as it is written; after a match the reader
                // has moved past the wrapper, so later checks see the INIT-VALUE end tag and do
                // not fire.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    InitValue = new ApplicationValueSpecification();
                    // The child reads its own wrapper element; the following Read steps past its
                    // end tag.
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    InitValue = new ArrayValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    InitValue = new ConstantReference();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    InitValue = new NumericalValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new CompositeRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new ApplicationRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                {
                    InitValue = new NumericalRuleBasedValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                {
                    InitValue = new NotAvailableValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    InitValue = new RecordValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                {
                    InitValue = new ReferenceValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    InitValue = new TextValueSpecification();
                    InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Anything other than the INIT-VALUE end tag, including an unknown wrapper
                // element, is reported as a format error here.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'."); }
                xmlReader.Read();
            }
            #endregion
            #region Read element PARAMETER-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REF")
            {
                // Reads into the lazily created reference, so no new reference object is made
                // while reading.
                ParameterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion
            // Reports an error when anything but an end tag remains, such as an unknown or
            // out-of-order child; the reader is left on the end tag for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #region IComparable Members

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates
        /// whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A value that indicates the relative order of the objects being compared.
        /// Less than zero indicates that the current instance precedes the objects specified by the CompareTo method in the sort order.
        /// Zero indicates that the current instance occurs in the same position in the sort order as the objects specified by the CompareTo method.
        /// Greater than zero indicates that the current instance follows the objects specified by the CompareTo method in the sort order.</returns>
        public override int CompareTo(Object obj)
        {
            // Objects of another type, or null, compare as equal rather than throwing.
            ParameterRequireComSpec other = obj as ParameterRequireComSpec;
            if (other == null)
            {
                return 0;
            }
            // ParameterRef is never null through its getter, so in practice the order is that of
            // the two references.
            if ((ParameterRef == null) || (other.ParameterRef == null))
            {
                return 0;
            }
            return ParameterRef.CompareTo(other.ParameterRef);
        }
        #endregion
    } // ParameterRequireComSpec
} // namespace torneTec.DomainClasses.Autosar.V403
