/*
 * Models one init value of a port prototype blueprint: an optional reference to a data prototype
 * together with one value specification chosen from several concrete kinds. All the typed
 * accessors and AddNew methods share the single Value slot, so setting any of them replaces the
 * value held through the others. When the value is written, it is wrapped in a VALUE element with
 * an inner element named after its runtime type. When read, the inner element name decides which
 * class to create.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// The object holds two children: a lazily created data prototype reference and a polymorphic
	/// value.
	/// </summary>
	public class PortPrototypeBlueprintInitValue : AutosarObject, IPortPrototypeBlueprintInitValue, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region Constructors / Destructor

		/// <summary>
		/// Represents the <see cref="PortPrototypeBlueprintInitValue" /> class.
		/// </summary>
		public PortPrototypeBlueprintInitValue()
			: base()
		{
		}
	

		/// <summary>
		/// Represents the <see cref="PortPrototypeBlueprintInitValue" /> class.
		/// </summary>
		/// <param name="parent">Parent object of this object.</param>
		public PortPrototypeBlueprintInitValue(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		

		#endregion Constructors / Destructor

		#region Methods

		/// <summary>
		/// The reference is created on first access with this init value as parent, so the getter
		/// never returns null.
		/// </summary>
		public AutosarDataPrototypeObjectRef DataPrototypeRef
		{
			get
			{
				if (_dataPrototypeRef == null)
					_dataPrototypeRef = new AutosarDataPrototypeObjectRef(this);
                
                return _dataPrototypeRef;
			}
		}

        /// <summary>
        /// The setter makes this object the ParentElement of any non-null value it assigns.
        /// </summary>
        public IPortPrototypeBlueprintInitValue_Value Value
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Each typed accessor returns null when Value holds another kind. For example, when Value
        /// holds a TextValueSpecification, ArrayValueSpecification returns null. Each setter writes
        /// through Value, which replaces the current value.
        /// </summary>
        public ApplicationValueSpecification ApplicationValueSpecification
        {
            get { return Value as ApplicationValueSpecification; }
            set
            {
                Value = value;
            }
        }
        
        public ArrayValueSpecification ArrayValueSpecification
        {
            get { return Value as ArrayValueSpecification; }
            set
            {
                Value = value;
            }
        }
        
        public ConstantReference ConstantReference
        {
            get { return Value as ConstantReference; }
            set
            {
                Value = value;
            }
        }
        
        public NumericalValueSpecification NumericalValueSpecification
        {
            get { return Value as NumericalValueSpecification; }
            set
            {
                Value = value;
            }
        }
        
        public RecordValueSpecification RecordValueSpecification
        {
            get { return Value as RecordValueSpecification; }
            set
            {
                Value = value;
            }
        }
        
        public ReferenceValueSpecification ReferenceValueSpecification
        {
            get { return Value as ReferenceValueSpecification; }
            set
            {
                Value = value;
            }
        }
        
        public TextValueSpecification TextValueSpecification
        {
            get { return Value as TextValueSpecification; }
            set
            {
                Value = value;
            }
        }

        /// <summary>
        /// Each AddNew method creates an empty specification, stores it through the typed setter
        /// (which sets its parent) and returns it for the caller to fill in.
        /// </summary>
        public ApplicationValueSpecification AddNewApplicationValueSpecification()
        {
            ApplicationValueSpecification = new ApplicationValueSpecification();
            return ApplicationValueSpecification;
        }

        public ArrayValueSpecification AddNewArrayValueSpecification()
        {
            ArrayValueSpecification = new ArrayValueSpecification();
            return ArrayValueSpecification;
        }

        public ConstantReference AddNewConstantReference()
        {
            ConstantReference = new ConstantReference();
            return ConstantReference;
        }

        public NumericalValueSpecification AddNewNumericalValueSpecification()
        {
            NumericalValueSpecification = new NumericalValueSpecification();
            return NumericalValueSpecification;
        }

        public RecordValueSpecification AddNewRecordValueSpecification()
        {
            RecordValueSpecification = new RecordValueSpecification();
            return RecordValueSpecification;
        }

        public ReferenceValueSpecification AddNewReferenceValueSpecification()
        {
            ReferenceValueSpecification = new ReferenceValueSpecification();
            return ReferenceValueSpecification;
        }

        public TextValueSpecification AddNewTextValueSpecification()
        {
            TextValueSpecification = new TextValueSpecification();
            return TextValueSpecification;
        }
		
        
        #region Xml format

        /// <summary>
        /// The data prototype reference is visited before the value, and each is visited only while
        /// the raised CurrentLevel stays below the visitor's MaxLevel.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (DataPrototypeRef != null)
                    DataPrototypeRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Value != null)
                    Value.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The reference is written before VALUE, matching the order that ReadFromXml requires.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);


            // The lazily created reference always exists, so it is written only when it has a
            // target path.
            if (DataPrototypeRef != null && !string.IsNullOrEmpty(DataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                DataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            // The outer VALUE element is opened once. The runtime type of the value then picks the
            // inner element name.
            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                
                // These checks are separate if statements, so the value is written inside every
                // block whose type test it passes.
                if (Value is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // The rule-based and not-available kinds are written and read here, although they
                // have no typed accessor or AddNew method of their own; they are set through Value
                // directly.
                if (Value is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (Value is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (Value is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (Value is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (Value is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    Value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                
                // This closes the VALUE wrapper that was opened above.
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// This expects an optional DATA-PROTOTYPE-REF followed by an optional VALUE, in that
        /// order, and then this element's own closing tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                }
            }
            xmlReader.MoveToElement();

            // A self-closing init value has no children, so the method returns with the reader
            // still on that element.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // The path is read into the reference that already exists, created by the getter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-REF")
            {
                DataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // if DATA-PROTOTYPE-REF

            // Inside VALUE, each known inner element is tested in a fixed order. A match is
            // created, read, and then stepped past.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // This moves from the VALUE start tag onto its inner element.
                xmlReader.Read();

                // Assigning through Value sets this object as the parent before the specification
                // parses its own content.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    Value = new ApplicationValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if APPLICATION-VALUE-SPECIFICATION

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    Value = new ArrayValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if ARRAY-VALUE-SPECIFICATION

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    Value = new ConstantReference();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if CONSTANT-REFERENCE

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    Value = new NumericalValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if NUMERICAL-VALUE-SPECIFICATION
                // If VALUE holds two inner elements in the order tested here, each is read in turn
                // and the later one replaces the earlier in Value.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {
                    Value = new CompositeRuleBasedValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                {
                    Value = new ApplicationRuleBasedValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                {
                    Value = new NumericalRuleBasedValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                {
                    Value = new NotAvailableValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if NOT-AVAILABLE-VALUE-SPECIFICATION

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    Value = new RecordValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if RECORD-VALUE-SPECIFICATION

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                {
                    Value = new ReferenceValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if REFERENCE-VALUE-SPECIFICATION

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    Value = new TextValueSpecification();
                    Value.ReadFromXml(xmlReader);
                    xmlReader.Read();
                } // if TEXT-VALUE-SPECIFICATION

                // An inner element that is not one of the listed kinds leaves the reader on that
                // element, so it is reported here as a missing end of VALUE.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE")
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VALUE'.");
                xmlReader.Read();
            } // if VALUE

            // When the method returns normally, the reader is on the init value's closing node,
            // and the caller's next Read steps past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion



		#endregion Methods

		#region Fields

        private AutosarDataPrototypeObjectRef _dataPrototypeRef;
        /// <summary>
        /// This field holds whichever value kind was assigned last through Value, a typed setter or
        /// an AddNew method.
        /// </summary>
        private IPortPrototypeBlueprintInitValue_Value _value;
	
		#endregion Fields
	}


}
