/*
 * Represents an element that gives a data prototype its value by pointing at it. It holds an
 * optional short label, an optional variation point and a reference that is created on demand.
 * ReadFromXml first takes the S and T attributes, then the child elements in the fixed order
 * SHORT-LABEL, VARIATION-POINT, REFERENCE-VALUE-REF. WriteAsXml writes the base output followed by
 * the same children in the same order. AcceptVisitor visits this object and then passes the
 * visitor to the variation point and reference one level deeper, limited by the visitor's
 * MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Xml;
    using System.Xml.Serialization;

    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    #region ReferenceValueSpecification

    /// <summary>
    /// This element assigns a value to a data prototype. Therefore a data prototype is related to its current value.
    /// </summary>
    public class ReferenceValueSpecification : AutosarObject, IReferenceValueSpecification, IPortPrototypeBlueprintInitValue_Value, IISignal_InitValue, IConstantSpecification_ValueSpec, ICalibrationParameterValue_ImplInitValue, ICalibrationParameterValue_ApplInitValue, IPortDefinedArgumentValue_Value, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IParameterRequireComSpec_InitValue, INvRequireComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, IParameterProvideComSpec_InitValue, INvProvideComSpec_RomBlockInitValue, INvProvideComSpec_RamBlockInitValue, INonqueuedSenderComSpec_InitValue, IRecordValueSpecification_Field, IArrayValueSpecification_Element, ISwDataDefPropsContent_InvalidValue
    {
        #region Constructors and Destructor

        public ReferenceValueSpecification()
        {
        }

        public ReferenceValueSpecification(IAutosarObjectBase parent) : 
            base(parent)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// This is the human readable name = identifier of an object. It needs to be unique in its context.
        /// </summary>
        private string _shortLabel;

        private VariationPoint _variationPoint;

        private DataPrototypeObjectRef _referenceValueRef;

        #endregion
        #region Properties

        /// <summary>
        /// This is the human readable name = identifier of an object. It needs to be unique in its context.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return this._shortLabel;
            }
            set
            {
                // The value is checked before it is stored, so a rejected label throws and the
                // previous label stays in place.
                if ((DomainClassHelpers.CheckIdentifierFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ReferenceValueSpecification.ShortLabel is invalid or out of range." +
                            "");
                }
                this._shortLabel = value;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // The variation point is stored before its parent link is set. Assigning null
                // clears the field without touching the old object's ParentElement.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public DataPrototypeObjectRef ReferenceValueRef
        {
            get
            {
                // The reference is created on first read with this instance passed to it, so the
                // getter never returns null. Even visiting or writing an object that never had a
                // reference will create one.
                if ((this._referenceValueRef == null))
                {
                    this._referenceValueRef = new DataPrototypeObjectRef(this);
                }
                return this._referenceValueRef;
            }
        }

        #endregion

        #region Methods

        public VariationPoint AddNewVariationPoint()
        {
            // The value is assigned through the property so the setter links the new variation
            // point to this instance. Any existing variation point is replaced.
            this.VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IVisitable Members

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised before the children are checked. For example, with MaxLevel 1
            // and CurrentLevel 0, this object is visited, but 1 < 1 fails, so neither child is
            // visited. The matching decrement at the end restores the level for sibling objects.
            ++visitor.CurrentLevel;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ReferenceValueRef != null)))
            {
                this.ReferenceValueRef.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }

        #endregion

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The backing field is tested directly, so an unset label produces no element at all.
            if (this._shortLabel!=null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The getter always yields an object, so an empty or null TargetPath is what marks the
            // reference as unset. In that case no REFERENCE-VALUE-REF element is written.
            if (((ReferenceValueRef != null) && !string.IsNullOrEmpty(ReferenceValueRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("REFERENCE-VALUE-REF", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                ReferenceValueRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            string attributeName;
            while (xmlReader.MoveToNextAttribute())
            {
                attributeName = xmlReader.LocalName;
                // Only the S and T attributes are taken; any other attribute is passed over.
                if ((attributeName == "S"))
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if ((attributeName == "T"))
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            // this puts the reader back into document view (if it was in attribute view)
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so reading further would run
            // into the parent's content.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read child elements
            xmlReader.Read(); // advance to first child element
            // Each child is optional, but they must arrive in this order. A child that is
            // misplaced or unknown is left unread and causes the end-tag error below.
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "SHORT-LABEL")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    // advance to element content
                    xmlReader.Read();
                    // Either a text node or an immediate end tag is accepted here, so
                    // <SHORT-LABEL></SHORT-LABEL> is not reported as an error.
                    if ((xmlReader.NodeType != XmlNodeType.Text 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text goes through the validating setter, so an invalid label throws
                    // while reading. The Read that follows moves past the label's end tag.
                    ShortLabel = xmlReader.ReadContentAsString();
                }
                // advance to next child element
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // The setter links the new variation point to this instance before it parses its
                // own element.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                // advance to next child element
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element 
                        && (xmlReader.LocalName == "REFERENCE-VALUE-REF")))
            {
                // The lazily created reference is filled in place rather than replaced.
                ReferenceValueRef.ReadFromXml(xmlReader);

                // advance to next child element
                xmlReader.Read();
            }
            // Once the optional children are done, the reader must sit on this element's end tag.
            // It is left there for the caller to advance.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    #endregion
}
