/*
 * Models one record-layout group: a fixed sequence of optional text fields, an optional
 * description paragraph, an axis-parameter reference, and an ordered list of choice children that
 * may be layout references, V entries or further nested groups. Most setters check their value
 * through DomainClassHelpers and throw AutosarArgumentOutOfRangeException when it is rejected, so
 * bad values fail at assignment rather than when the object is written. WriteAsXml and ReadFromXml
 * handle the child elements in the same fixed order, and ReadFromXml assigns through the checking
 * setters, so a rejected value in a document stops reading with that exception. AcceptVisitor,
 * WriteAsXml and ReadFromXml all recurse into nested groups through ChoiceItems.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml.Serialization;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// SwRecordLayoutGroup_ is the class name for "AR:AUTOSAR/SW-RECORD-LAYOUT-GROUP". 
	/// </summary>
    public class SwRecordLayoutGroup : AutosarObject, ISwRecordLayoutGroup, ISwRecordLayoutGroupContent_ChoiceItem, ISwRecordLayoutGroup_ChoiceItem
	{
        #region Fields
        /// <summary>
        /// The text fields stay null until set. Null means the element is left out on write, while
        /// an empty string still produces an empty element.
        /// </summary>
        private String _shortLabel = null;
        private String _category = null;
        private MultiLanguageOverviewParagraph _desc = null;
        private string _swRecordLayoutGroupAxis = null;
        private string _swRecordLayoutGroupIndex = null;
        /// <summary>
        /// Stays null until SwGenericAxisParamTypeRef is first read; from then on the property
        /// keeps returning the same object.
        /// </summary>
        private SwGenericAxisParamTypeObjectRef _swGenericAxisParamTypeRef = null;
        private string _swRecordLayoutGroupFrom = null;
        private string _swRecordLayoutGroupTo = null;
        private string _swRecordLayoutGroupStep = null;
        private string _swRecordLayoutComponent = null;
        /// <summary>
        /// Created on the first read of ChoiceItems with this group as its parent argument. It
        /// holds the children in document order, which is also the order they are written back.
        /// </summary>
        private ISwRecordLayoutGroup_ChoiceItemsCollection _choiceItems = null;
        #endregion

        /// <summary>
        /// AddNew&lt;TT&gt; in the group choice collection needs this parameterless constructor,
        /// because its new() constraint builds groups without a parent.
        /// </summary>
        public SwRecordLayoutGroup()
        {
        }
        
        /// <summary>
        /// ReadFromXml uses this constructor: the enclosing group passes itself in before the new
        /// child is added to ChoiceItems.
        /// </summary>
        public SwRecordLayoutGroup(IAutosarObjectBase parent) : base(parent) 
        {
        }


		#region Properties
		/// <summary>
		/// ShortLabel.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // A rejected value throws before the field is assigned, so the previous label is
                // kept. Whether null is accepted is up to CheckIdentifierFacets.
                if (DomainClassHelpers.CheckIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.ShortLabel is invalid or out of range.");

                _shortLabel = value;
            }
        }
		/// <summary>
		/// Category.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String Category
        {
            get
            {
                return _category;
            }
            set
            {
                // Unlike ShortLabel, Category has no check, so any string, including an empty one,
                // is stored and later written unchanged.
                _category = value;
            }
        }
		/// <summary>
		/// Desc.
		/// </summary>
        [System.ComponentModel.Category("AUTOSAR Elements")]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public MultiLanguageOverviewParagraph Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                // The paragraph is stored first and then given this group as its ParentElement.
                // Assigning null clears the description and leaves the old paragraph's parent link
                // as it was.
                _desc = value;
                
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
		/// <summary>
		/// Axis.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String SwRecordLayoutGroupAxis
        {
            get
            {
                return _swRecordLayoutGroupAxis;
            }
            set
            {
                // Axis uses the axis-index rule, a different helper from the identifier check used
                // for ShortLabel. On failure the old value stays.
                if(DomainClassHelpers.CheckAxisIndexTypeFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.SwRecordLayoutGroupAxis is invalid or out of range.");
       
                _swRecordLayoutGroupAxis = value;
            }
        }
		/// <summary>
		/// Index.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public string SwRecordLayoutGroupIndex
        {
            get
            {
                return _swRecordLayoutGroupIndex;
            }
            set
            {
               // Index has no check, unlike Axis, so the text is stored exactly as given.
               _swRecordLayoutGroupIndex = value;
            }
        }

		/// <summary>
        /// SwGenericAxisParamTypeRef.
		/// </summary>
        [System.ComponentModel.Category("AUTOSAR Elements")]
        public SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
        {
            get
            {
                // The reference is built on demand with this group as its owner, so reading the
                // property has a side effect. WriteAsXml, AcceptVisitor and ReadFromXml all create
                // the object if nothing else has touched it yet.
                if (_swGenericAxisParamTypeRef == null)
                {
                    _swGenericAxisParamTypeRef = new SwGenericAxisParamTypeObjectRef(this);
                }

                return _swGenericAxisParamTypeRef;
            }
        }
		/// <summary>
		/// From.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String SwRecordLayoutGroupFrom
        {
            get
            {
                return _swRecordLayoutGroupFrom;
            }
            set
            {
                // From and To are each checked on their own with the same iterator-point rule.
                // Each setter looks only at its own value.
                if(DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.SwRecordLayoutGroupFrom is invalid or out of range.");
       
                _swRecordLayoutGroupFrom = value;
            }
        }
		/// <summary>
		/// To.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String SwRecordLayoutGroupTo
        {
            get
            {
                return _swRecordLayoutGroupTo;
            }
            set
            {
                if(DomainClassHelpers.CheckRecordLayoutIteratorPointFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.SwRecordLayoutGroupTo is invalid or out of range.");
       
                _swRecordLayoutGroupTo = value;
            }
        }
		/// <summary>
		/// Step.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String SwRecordLayoutGroupStep
        {
            get
            {
                return _swRecordLayoutGroupStep;
            }
            set
            {
                // Step is kept as text but must pass the integer rule before it is stored.
                if(DomainClassHelpers.CheckIntegerFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.SwRecordLayoutGroupStep is invalid or out of range.");
       
                _swRecordLayoutGroupStep = value;
            }
        }
		/// <summary>
		/// Component.
		/// </summary>
        [System.ComponentModel.Category("Attribute")]
        public String SwRecordLayoutComponent
        {
            get
            {
                return _swRecordLayoutComponent;
            }
            set
            {
                // Component reuses the identifier rule that ShortLabel applies.
                if(DomainClassHelpers.CheckIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SwRecordLayoutGroup.SwRecordLayoutComponent is invalid or out of range.");
       
                _swRecordLayoutComponent = value;
            }
        }
       /// <summary>
       /// ISwRecordLayoutGroup_ChoiceItemsCollection.
       /// </summary>
        [System.ComponentModel.Category("AUTOSAR Elements")]
        public ISwRecordLayoutGroup_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // The collection is built on first access. The Count checks in AcceptVisitor and
                // WriteAsXml also trigger this, even for a group that never had children.
                if (_choiceItems == null)
                {
                    _choiceItems = new SwRecordLayoutGroup_ChoiceItemsCollection((IAutosarObjectBase)this);
                }
                
                return _choiceItems;
            }
        }

		#endregion //Properties


		#region Methods

		/// <summary>
		/// Creates a Desc 'AUTOSAR Element' in the SwRecordLayoutGroup Object.
		/// </summary>
        /// <returns>Returns the new object which represents the Desc 'AUTOSAR Element'.</returns>
        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            // Assigns through the Desc setter so the new paragraph gets its parent link. Any
            // existing description is replaced, not merged.
            Desc = new MultiLanguageOverviewParagraph();
            return Desc;
        }


		#endregion //Methods


		/// <summary>
		/// Overridden method for the Visitor Acceptance.
		/// </summary>
        /// <param name="visitor">Type of IVisitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The group itself is visited before any of its children, so the walk is pre-order.
            visitor.Visit(this);

            // Children are visited one level deeper, and the decrement at the end restores the
            // level for the caller's later siblings. Example: starting at CurrentLevel 0 with
            // MaxLevel 1, this group is visited and the level becomes 1; then 1 < 1 fails, so no
            // child is visited.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }

            // The getter creates the reference when it is missing, so this test passes whenever
            // the level allows it, and the reference is then visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SwGenericAxisParamTypeRef != null))
            {
                this.SwGenericAxisParamTypeRef.AcceptVisitor(visitor);
            }

            // Nested groups in ChoiceItems are reached through the collection's own AcceptVisitor,
            // which continues the same level counting.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ChoiceItems.Count > 0))
            {
                this.ChoiceItems.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }


		#region IXmlFormat

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes its output before any of this group's child elements.
            base.WriteAsXml(xmlWriter);

            //ShortLabel
			if (this._shortLabel != null)
			{
				// Each optional element is written only when its backing field is non-null. The
				// element order here matches the order ReadFromXml tests for, so this class can
				// read its own output back.
				xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ShortLabel);
				xmlWriter.WriteEndElement();
			}

            //Category
            if (this._category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }

            //Desc
			if (this.Desc != null)
			{
				// The paragraph's WriteAsXml runs between the DESC start and end tags. Every
				// nested object below is written the same way, with the wrapper tag here and the
				// content inside.
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
				this.Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
            
			//Axis
			if (this._swRecordLayoutGroupAxis != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-AXIS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutGroupAxis);
				xmlWriter.WriteEndElement();
			}

			//Index
			if (this._swRecordLayoutGroupIndex != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutGroupIndex);
				xmlWriter.WriteEndElement();
			}
            
            //SwGenericAxisParamTypeRef
			if (this.SwGenericAxisParamTypeRef != null && !String.IsNullOrEmpty(this.SwGenericAxisParamTypeRef.TargetPath))
			{
				// The reference is written only when TargetPath is non-empty, so an untouched or
				// blank reference produces no element at all.
				xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
				this.SwGenericAxisParamTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			//From
			if (this._swRecordLayoutGroupFrom != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-FROM", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutGroupFrom);
				xmlWriter.WriteEndElement();
			}

			//To
			if (this._swRecordLayoutGroupTo != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-TO", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutGroupTo);
				xmlWriter.WriteEndElement();
			}

			//Step
			if (this._swRecordLayoutGroupStep != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP-STEP", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutGroupStep);
				xmlWriter.WriteEndElement();
			}

			//Component
			if (this._swRecordLayoutComponent != null)
			{
				xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-COMPONENT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SwRecordLayoutComponent);
				xmlWriter.WriteEndElement();
			}


            //ChoiceItems
            if (this.ChoiceItems.Count > 0)
            {
                // Children are written in collection order, and each one's element name is chosen
                // by its runtime type, tested as reference, then V, then group. An item that is
                // none of these three types writes nothing.
                foreach (IAutosarObjectBase  item in this.ChoiceItems)
                {
                    if(item is SwRecordLayoutObjectRef)
                    {
                        SwRecordLayoutObjectRef swRecordLayoutObjectRef = (SwRecordLayoutObjectRef)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.NamespaceUrl);
                        swRecordLayoutObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else
                    if(item is SwRecordLayoutV)
                    {
                        SwRecordLayoutV swRecordLayoutV = (SwRecordLayoutV)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-V", XmlFormatHelpers.NamespaceUrl);
                        swRecordLayoutV.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else
                    if(item is SwRecordLayoutGroup)
                    {
                        SwRecordLayoutGroup swRecordLayoutGroup = (SwRecordLayoutGroup)item;
                        xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-GROUP", XmlFormatHelpers.NamespaceUrl);
                        // Recursive call: the nested group writes its own fields and children
                        // inside this element.
                        swRecordLayoutGroup.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }





        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Attributes named S and T are copied into the properties of the same names; any other
            // attribute is ignored.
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
            // Moves the reader back to the element node so that IsEmptyElement and the next Read
            // refer to the element and not to the last attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children. The reader is left on the element
                // itself, and the caller's following Read moves past it, just as for the child
                // items read below.
                return;
            }
            
            // Steps onto the first child. Each block below tests only the current node, so
            // elements are matched strictly in the fixed order, and a block whose element is
            // absent is skipped.
            xmlReader.Read();

            //ShortLabel
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                // An empty <SHORT-LABEL/> leaves ShortLabel unset; only the final Read runs, to
                // step past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // An EndElement at this point means <SHORT-LABEL></SHORT-LABEL>.
                    // ReadContentAsString then returns an empty string, which still goes through
                    // the identifier check.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Reads the text up to the end tag and leaves the reader on that end tag; the
                    // Read below then moves to the next sibling.
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //Category
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (xmlReader.IsEmptyElement == false)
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

            //Desc
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
			    // A new paragraph replaces any earlier Desc. Its ReadFromXml has to leave the
			    // reader on the DESC end tag, or on the empty element, so that the Read after it
			    // lands on the next sibling.
			    this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            //Axis
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-AXIS")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The setter's axis-index check runs here, so a rejected value throws out of
                    // ReadFromXml.
                    this.SwRecordLayoutGroupAxis = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //Index
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-INDEX")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SwRecordLayoutGroupIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //SwGenericAxisParamTypeRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM-TYPE-REF")
            {
                // The getter supplies the reference object, which is filled in place rather than
                // replaced.
                this.SwGenericAxisParamTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            //From
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-FROM")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SwRecordLayoutGroupFrom = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //To
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-TO")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SwRecordLayoutGroupTo = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //Step
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-GROUP-STEP")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString does not trim, so the integer check sees the text
                    // exactly as it appears in the file, including any surrounding whitespace.
                    this.SwRecordLayoutGroupStep = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            //Component
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-COMPONENT")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SwRecordLayoutComponent = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }


            //ChoiceItems
            bool continueProcessing = true;
            // Reads consecutive choice children with the three known names, in document order. The
            // first element with any other name, or any node that is not an element, ends the
            // loop.
            while (continueProcessing && xmlReader.NodeType == XmlNodeType.Element)
            {
                switch (xmlReader.LocalName)
                {
                    case "SW-RECORD-LAYOUT-REF":
                    {
                        // Each item is added to the collection before it is read, so its parent
                        // link is already in place during its own ReadFromXml.
                        SwRecordLayoutObjectRef item = new SwRecordLayoutObjectRef(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    case "SW-RECORD-LAYOUT-V":
                    {
                        SwRecordLayoutV item = new SwRecordLayoutV(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    case "SW-RECORD-LAYOUT-GROUP":
                    {
                        // Recursion: the nested group reads its own subtree and stops on its end
                        // tag, and the Read below steps over that tag.
                        SwRecordLayoutGroup item = new SwRecordLayoutGroup(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                        break;
                    }

                    default:
                        // An unknown element stops the loop, leaving the reader on a start tag,
                        // and so fails the end-tag check below.
                        continueProcessing = false;
                        break;
                }
            }


            // After all children, the reader must sit on this group's end tag. Otherwise the
            // problem is passed to HandleXmlFormatError. Example: a DESC followed by a CATEGORY.
            // Since the CATEGORY block was already passed, no later block or choice case matches
            // it, so the reader reaches this check on that start tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion


	}

}
