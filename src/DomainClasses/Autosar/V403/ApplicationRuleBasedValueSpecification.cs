/*
 * Represents an application rule-based value specification with an optional short label, variation
 * point, category, list of axis containers and value container, and converts it to and from XML.
 * WriteAsXml emits the children in one fixed order, and ReadFromXml expects that same order,
 * moving the reader forward past each optional child it finds. A child out of place is not picked
 * up, so reading fails at the final end-element check. Child objects get this object as
 * ParentElement when assigned or created, and AcceptVisitor walks this object and then its
 * children within the visitor's depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region -- Using --

    using System.Collections;
    using System.Xml.XPath;

    #endregion


    /// <summary>
    /// A rule-based value of an application data type (APPLICATION-RULE-BASED-VALUE-SPECIFICATION,
    /// AUTOSAR 4.2 and later): its values are given by the rule-based values of its SW-VALUE-CONT.
    /// </summary>
    public class ApplicationRuleBasedValueSpecification : AutosarObject, IApplicationRuleBasedValueSpecification, IValueSpecification, IArrayValueSpecification_Element, ICalibrationParameterValue_ApplInitValue, ICalibrationParameterValue_ImplInitValue, IConstantSpecification_ValueSpec, IISignal_InitValue, INonqueuedReceiverComSpec_InitValue, INonqueuedSenderComSpec_InitValue, INvProvideComSpec_RamBlockInitValue, INvProvideComSpec_RomBlockInitValue, INvRequireComSpec_InitValue, IParameterDataPrototype_InitValue, IParameterProvideComSpec_InitValue, IParameterRequireComSpec_InitValue, IPortDefinedArgumentValue_Value, IPortPrototypeBlueprintInitValue_Value, IRecordValueSpecification_Field, ISwDataDefPropsContent_InvalidValue, IVariableDataPrototype_InitValue
    {
        #region -- Construction and Destruction --

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationRuleBasedValueSpecification"/> class.
        /// </summary>
        public ApplicationRuleBasedValueSpecification()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationRuleBasedValueSpecification"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="ApplicationRuleBasedValueSpecification" /> object.</param>
        public ApplicationRuleBasedValueSpecification(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region -- Properties --

        #region -- Properties Related to the Attributes --

        /// <summary>
        /// Gets or sets the value for <see cref="ApplicationRuleBasedValueSpecification.ShortLabel"/>.
        /// This is a optional attribute and may be <see langword="null"/> (<see langword="nothing"/> in Visual Basic).
        /// </summary>
        public string ShortLabel
        {
            get
            {
                 return _shortLabel;
            } 
            set
            {
                // The check runs before the assignment, so a rejected value throws
                // AutosarArgumentOutOfRangeException and leaves the previous label in place.
                // ReadFromXml goes through this setter, so a bad label in the file stops the read.
                if(!DomainClassHelpers.CheckIdentifierFacets(value))
                {
					throw new AutosarArgumentOutOfRangeException("The value for property ApplicationRuleBasedValueSpecification.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }
			
        #endregion

        #region -- Properties Related to the Referenced Classes/Attributes --

        /// <summary>
        /// Gets the referenced <see cref="VariationPoint"/> object. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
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
                // Only a non-null child gets its ParentElement pointed at this object; assigning
                // null just clears the field.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for <see cref="ApplicationRuleBasedValueSpecification.Category"/> attribute.
        /// This is a optional attribute and may be <see langword="null"/> (<see langword="nothing"/> in Visual Basic).
        /// </summary>
        public string Category
        {
			get
			{
				return _category;
			}

            set
            {
                // Same check as ShortLabel: a rejected category throws and the old value is kept.
                if(!DomainClassHelpers.CheckIdentifierFacets(value))
                {
					throw new AutosarArgumentOutOfRangeException("The value for property ApplicationRuleBasedValueSpecification.Category is invalid or out of range.");
                }
                _category = value;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SwAxisCont"/> objects. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        private ISwAxisContCollection SwAxisConts
        {
            get
            {
                // Created on first access, so the getter never returns null. The Count checks in
                // AcceptVisitor and WriteAsXml are enough to create an empty collection.
                if (_swAxisConts == null)
                {
                    _swAxisConts = new SwAxisContCollection(this);
                }
                return _swAxisConts;
            }
        }

        /// <summary>
        /// Gets the referenced <see cref="SwValueCont"/> object. 
        /// Could be <see langword="null"/> (<see langword="Nothing"/> in Visual Basic).
        /// </summary>
        ISwValueCont IApplicationRuleBasedValueSpecification.SwValueCont
        {
            // Explicit interface member that hands out the same SwValueCont instance as the public
            // property, typed as ISwValueCont.
            get { return SwValueCont; }
        }

        public SwValueCont SwValueCont
        {
            get
            {
				return _swValueCont;
            }
            set
            {
                _swValueCont = value;
                // As with VariationPoint, the parent link is set only for a non-null value.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion
        
        #endregion

        #region -- Methods --


        #region -- Visitor --

        /// <summary>
		/// Provide access to <see cref="IVisitor">visitor classes</see>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // visits self
            visitor.Visit<ApplicationRuleBasedValueSpecification>(this);

            // visits children
            //
            visitor.CurrentLevel++;
            // CurrentLevel has already been incremented here, so children are visited only while
            // the incremented level stays below MaxLevel. With CurrentLevel 0 on entry and
            // MaxLevel 1 the check is 1 < 1 and no child is visited, while MaxLevel 2 visits all
            // three kinds.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null) 
                {
                    VariationPoint.AcceptVisitor(visitor);
                }   
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading Count creates the collection if needed, and an empty collection is not
                // visited.
                if (this.SwAxisConts.Count > 0)
                {
                    SwAxisConts.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.SwValueCont != null) 
                {
                    SwValueCont.AcceptVisitor(visitor);
                }   
            }
            // Restores the level so that siblings visited after this object are checked at the
            // same depth.
            visitor.CurrentLevel--;

        }

        #endregion

        #region -- XML Import/Export --

        /// <summary>
		/// Write this object as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
         public override void WriteAsXml(XmlWriter xmlWriter)
         {
            // write elements
            //
            base.WriteAsXml(xmlWriter);

            // Children are written in the order SHORT-LABEL, VARIATION-POINT, CATEGORY,
            // SW-AXIS-CONTS, SW-VALUE-CONT, which ReadFromXml relies on. A null string field means
            // its element is omitted.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                // This method opens and closes the child element, and the child writes only what
                // goes inside it, the same contract this class's own WriteAsXml keeps.
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this._category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }
    			   
            // The wrapper is written only when there is at least one item, so an empty collection
            // produces no SW-AXIS-CONTS element at all.
            if (this.SwAxisConts.Count > 0)
            {			
                xmlWriter.WriteStartElement("SW-AXIS-CONTS", XmlFormatHelpers.NamespaceUrl);           
                IEnumerator enumerator = this.SwAxisConts.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item must be a SwAxisCont, because the cast throws InvalidCastException
                    // for any other ISwAxisCont in the collection.
                    SwAxisCont item = (SwAxisCont)enumerator.Current;
                    xmlWriter.WriteStartElement("SW-AXIS-CONT", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SwValueCont != null)
            {
                xmlWriter.WriteStartElement("SW-VALUE-CONT", XmlFormatHelpers.NamespaceUrl);
                this.SwValueCont.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement(); 
            }
        }


		/// <summary>
		/// Read this object from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read the attributes
            //
            while (xmlReader.MoveToNextAttribute())
            {
               // Only S and T are read; any other attribute is skipped.
               if (xmlReader.LocalName == "S")
               {
                    this.S = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName == "T")
               {
                    this.T = xmlReader.ReadContentAsString();
               }
            }

            xmlReader.MoveToElement(); // back form attribute to element
            // A self-closed element has no children, so every property keeps its current value and
            // the reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
               return;
            }
            
            // read the elements
            //
            xmlReader.Read(); // read again to descend to child element (or to end element if there are not children)

            // Each optional child is tested in write order. Because the reader only moves forward,
            // a child that appears out of order is passed over by the earlier tests and fails the
            // final EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the text, or onto the end tag when the element has no content. In
                    // both cases the reader is on the end tag after ReadContentAsString.
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                // Steps past SHORT-LABEL's end tag, or past the whole element when it was
                // self-closed, in which case ShortLabel is not set.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The child reads its own attributes and content and is expected to stop on its
                // own end tag, as this method does, so the Read that follows steps past it.
                // Setting through the property also makes this object the child's parent.
                this.VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-CONTS")
            {
                if (!xmlReader.IsEmptyElement)
                {			
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-CONT")
                    {
                        // Each item gets its parent and is added to the collection before its
                        // content is read.
                        SwAxisCont item = new SwAxisCont(this);
                        SwAxisConts.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                
                    // Anything other than the SW-AXIS-CONTS end tag after the items, such as an
                    // element with another name, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SW-AXIS-CONTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-AXIS-CONTS'.");
                    }
                }
                // Steps past the end tag, or past a self-closed SW-AXIS-CONTS, which adds no
                // items.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VALUE-CONT")
            {                
                this.SwValueCont = new SwValueCont();
                SwValueCont.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reader must now be on this element's own end tag. The caller steps past it, as
            // this method does for its own children.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

        #endregion

        #region -- Members --
        
        /// <summary>
        /// Null means the SHORT-LABEL element is omitted on write; _category works the same way for
        /// CATEGORY.
        /// </summary>
        private string _shortLabel;
        private VariationPoint _variationPoint;
        private string _category;
        /// <summary>
        /// Stays null until SwAxisConts is first read.
        /// </summary>
        private ISwAxisContCollection _swAxisConts;
        private SwValueCont _swValueCont;

        #endregion
     }
}
