/*
 * Models a record value as an optional short label, an optional variation point and an ordered
 * list of field value specifications, and converts it to and from XML. The fields collection is
 * created on first access, so callers never get null from Fields. AcceptVisitor walks the object
 * tree depth first and stops descending once the visitor's level reaches its MaxLevel. WriteAsXml
 * emits SHORT-LABEL, VARIATION-POINT and FIELDS in that order. ReadFromXml accepts each of these
 * as optional but only in that same order, so the two methods must be changed together.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region RecordValueSpecification
    
    /// <summary>
    /// A RecordValueSpecification contains fields which have their own ValueSpecification. Different values are specified with regard to the variation point in which the elements of this element are used.
    /// </summary>
    public class RecordValueSpecification : AutosarObject, IRecordValueSpecification, IArrayValueSpecification_Element, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, IISignal_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, INvRequireComSpec_InitValue, IParameterDataPrototype_InitValue, IParameterProvideComSpec_InitValue, IParameterRequireComSpec_InitValue, IPortDefinedArgumentValue_Value, IPortPrototypeBlueprintInitValue_Value, IRecordValueSpecification_Field, ISwDataDefPropsContent_InvalidValue, IVariableDataPrototype_InitValue, ICompositeRuleBasedValueSpecification_Argument
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the RecordValueSpecification class.
        /// </summary>
        public RecordValueSpecification() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the RecordValueSpecification class with the specified parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public RecordValueSpecification(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Constructors
        
        #region Attributes
        #endregion Attributes
        
        #region Properties
        #region RecordValueSpecification.ShortLabel
        
        /// <summary>
        /// Null means the label is unset; WriteAsXml tests this field directly and writes no
        /// SHORT-LABEL element while it is null.
        /// </summary>
        private string _shortLabel;
        
        /// <summary>
        /// Gets or sets the value of the shortLabel attribute.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // The value is checked before it is stored, so a rejected value throws and the
                // previous label stays in place. This also applies to labels loaded by
                // ReadFromXml, which go through this setter.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property RecordValueSpecification.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }
        
        #endregion RecordValueSpecification.ShortLabel
        
        #region RecordValueSpecification.VariationPoint
        
        /// <summary>
        /// Holds the single optional variation point; null means none, and WriteAsXml and
        /// AcceptVisitor then skip it.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Gets or sets the variation point in which the elements of this element are used.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A non-null value is linked back to this record through its ParentElement, so the
                // child can find its owner. Assigning null only clears the field.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        #endregion RecordValueSpecification.VariationPoint
        
        #region RecordValueSpecification.Fields
        
        private IRecordValueSpecification_FieldsCollection _fields;
        
        /// <summary>
        /// Gets the Fields, containing ValueSpecifications.
        /// </summary>
        public IRecordValueSpecification_FieldsCollection Fields
        {
            get
            {
                // Lazy creation means Fields never returns null. Reading Count in AcceptVisitor or
                // WriteAsXml is enough to create an empty collection owned by this record.
                if ((this._fields == null))
                {
                    this._fields = new RecordValueSpecification_FieldsCollection(this);
                }
                return this._fields;
            }
        }
        
        #endregion RecordValueSpecification.Fields
	
        #endregion Properties
        
        #region Methods
        
        /// <summary>
        /// Adds a VariationPoint in which the elements of this element are used.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigns through the property rather than the field, so the new instance gets this
            // record as its parent. Any existing variation point is replaced, not kept alongside.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">An object that implements IVisitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited before its children, so a visitor sees parents first. The level
            // is raised for the children and lowered again at the end, so sibling subtrees start
            // from the same depth.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // Children are visited only while the raised level is still below MaxLevel. For
            // example, with MaxLevel 1 and CurrentLevel 0, the level becomes 1 and both child
            // groups are skipped, so only this node is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            // The depth limit is checked again before the fields, separately from the variation
            // point check.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if ( this.Fields.Count > 0 )
                {
                    this.Fields.AcceptVisitor( visitor );
                }
            }
            visitor.CurrentLevel -= 1;
        }
        
        /// <summary>
        /// Writes the object as XML data to an XmlWriter.
        /// Overrides AutosarObject.WriteAsXml().
        /// </summary>
        /// <param name="xmlWriter">An XmlWriter used for output.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The caller has already opened this object's element, as the loop below does for
            // nested items. Base-class output is written inside it before this class's own child
            // elements.
            base.WriteAsXml(xmlWriter);
            
            // A null label writes nothing. An empty string is not null, so it still produces an
            // empty SHORT-LABEL element.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // An empty collection writes no FIELDS wrapper at all. Reading that XML back leaves
            // Fields empty, so the round trip is stable.
            if (this.Fields.Count > 0)
            {
                xmlWriter.WriteStartElement("FIELDS", XmlFormatHelpers.NamespaceUrl);
                // Items are written in collection order. Each is wrapped in an element named after
                // its concrete type, and this loop owns the wrapper's start and end tags while the
                // item writes only its content. An item whose type matches none of the branches is
                // skipped without output.
                foreach(IRecordValueSpecification_Field item in this.Fields)
                {
                    if (item is ApplicationValueSpecification)
                    {
                        ApplicationValueSpecification specificItem = (ApplicationValueSpecification) item;
                        xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ArrayValueSpecification)
                    {
                        ArrayValueSpecification specificItem = (ArrayValueSpecification) item;
                        xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ConstantReference)
                    {
                        ConstantReference specificItem = (ConstantReference) item;
                        xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is NumericalValueSpecification)
                    {
                        NumericalValueSpecification specificItem = (NumericalValueSpecification) item;
                        xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is CompositeRuleBasedValueSpecification)
                    {
                        CompositeRuleBasedValueSpecification specificItem = (CompositeRuleBasedValueSpecification) item;
                        xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ApplicationRuleBasedValueSpecification)
                    {
                        ApplicationRuleBasedValueSpecification specificItem = (ApplicationRuleBasedValueSpecification) item;
                        xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is NumericalRuleBasedValueSpecification)
                    {
                        NumericalRuleBasedValueSpecification specificItem = (NumericalRuleBasedValueSpecification) item;
                        xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is NotAvailableValueSpecification)
                    {
                        NotAvailableValueSpecification specificItem = (NotAvailableValueSpecification) item;
                        xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is RecordValueSpecification)
                    {
                        // A nested record recurses into this same method, so records of any depth
                        // are written inside one FIELDS element per level.
                        RecordValueSpecification specificItem = (RecordValueSpecification) item;
                        xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ReferenceValueSpecification)
                    {
                        ReferenceValueSpecification specificItem = (ReferenceValueSpecification) item;
                        xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TextValueSpecification)
                    {
                        TextValueSpecification specificItem = (TextValueSpecification) item;
                        xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                        specificItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Imports object values from an XmlReader.
        /// Overrides AutosarObject.ReadFromXml().
        /// </summary>
        /// <param name="xmlReader">An XmlReader to use for import. The
        /// current node of the XmlReader must be the appropriate element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read the attributes of the element.
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the two attribute names handled here are copied; any other attribute on the
                // element is ignored without error.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns the reader from the attributes to the element node, because IsEmptyElement
            // below is only meaningful there.
            xmlReader.MoveToElement();
            
            // A self-closing element has no children, so the method returns with the reader still
            // on the start tag. The caller's following Read then moves past it, just as it moves
            // past the end tag in the non-empty case.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            // Each optional child is recognised only if the reader is on it at this point. If
            // SHORT-LABEL appears after VARIATION-POINT, for example, it is not consumed here, and
            // the final end-tag check reports the error.
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "SHORT-LABEL") )
            {
                // For a self-closing SHORT-LABEL no text is read and the label stays unset. The
                // Read below still moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    // An end tag is also accepted here, so an open and close tag pair with no text
                    // between them passes this check.
                    if  ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text is stored through the ShortLabel setter, so text that fails
                    // identifier validation throws out of ReadFromXml.
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-LABEL end tag, or past the self-closing tag, so the next
                // check sees the following sibling.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "VARIATION-POINT") )
            {
                // Assigning through the property links the new variation point to this record
                // before it reads its own content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                
                // The child's ReadFromXml leaves the reader on its closing node, as this method
                // does at its end. This Read steps to the next sibling.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "FIELDS"))
            {
                // A self-closing FIELDS element adds no items, and the Read at the end of the
                // block moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    // Reads sibling elements one at a time until a node matches no known field
                    // type. Each item is created, added to Fields, then filled from XML. Because
                    // it is added before it reads, an item whose ReadFromXml throws is left in the
                    // collection partly filled.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                        {
                            ApplicationValueSpecification applicationValueSpecification = new ApplicationValueSpecification(this);
                            // The collection's Add resets ParentElement to the collection itself,
                            // replacing the record that was passed to the constructor.
                            this.Fields.Add(applicationValueSpecification);
                            applicationValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                        {
                            ArrayValueSpecification arrayValueSpecification = new ArrayValueSpecification(this);
                            this.Fields.Add(arrayValueSpecification);
                            arrayValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                        {
                            ConstantReference constantReference = new ConstantReference(this);
                            this.Fields.Add(constantReference);
                            constantReference.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                        {
                            NumericalValueSpecification numericalValueSpecification = new NumericalValueSpecification(this);
                            this.Fields.Add(numericalValueSpecification);
                            numericalValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            CompositeRuleBasedValueSpecification numericalValueSpecification = new CompositeRuleBasedValueSpecification(this);
                            this.Fields.Add(numericalValueSpecification);
                            numericalValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            ApplicationRuleBasedValueSpecification numericalValueSpecification = new ApplicationRuleBasedValueSpecification(this);
                            this.Fields.Add(numericalValueSpecification);
                            numericalValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                        {
                            NumericalRuleBasedValueSpecification numericalValueSpecification = new NumericalRuleBasedValueSpecification(this);
                            this.Fields.Add(numericalValueSpecification);
                            numericalValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                        {
                            NotAvailableValueSpecification numericalValueSpecification = new NotAvailableValueSpecification(this);
                            this.Fields.Add(numericalValueSpecification);
                            numericalValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                        {
                            // A nested record reads its own FIELDS recursively and returns on its
                            // end tag before this level continues.
                            RecordValueSpecification recordValueSpecification = new RecordValueSpecification(this);
                            this.Fields.Add(recordValueSpecification);
                            recordValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                        {
                            ReferenceValueSpecification referenceValueSpecification = new ReferenceValueSpecification(this);
                            this.Fields.Add(referenceValueSpecification);
                            referenceValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) &&
                            (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                        {
                            TextValueSpecification textValueSpecification = new TextValueSpecification(this);
                            this.Fields.Add(textValueSpecification);
                            textValueSpecification.ReadFromXml(xmlReader);
                            
                            xmlReader.Read();
                        }
                        else
                        {
                            // Any other node stops the loop: the FIELDS end tag, an unrecognised
                            // element, or anything that is not an element. The check below then
                            // tells these cases apart.
                            break;
                        }
                    }
                    
                    // Stopping on anything other than the FIELDS end tag, such as an element of an
                    // unlisted type, is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) ||
                        (xmlReader.LocalName != "FIELDS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FIELDS'.");
                    }
                }
                // Moves past the FIELDS end tag, or past the self-closing FIELDS tag, onto
                // whatever follows.
                xmlReader.Read();
            }
            
            
            // After the optional children the reader must be on this record's own end tag. It is
            // left there so the caller's next Read steps past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion Methods
    }
    #endregion RecordValueSpecification
}
