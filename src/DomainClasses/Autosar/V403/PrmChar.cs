namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System;
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Interface <c><see cref="IPrmChar"></see></c> defines the contract for the <c><see cref="PrmChar"></see></c>
    /// classes in AUTOSAR metamodel.
    /// </summary>
    public class PrmChar : AutosarObject, IPrmChar
    {
        
        /// <summary>
        /// Cond and Remark sit outside the choice, so either can be present together with any one
        /// choice member.
        /// </summary>
        private DocumentationBlock _cond;
        
        /// <summary>
        /// Holds at most one of ABS, TOL, MIN, TYP, MAX, PRM-UNIT or TEXT; setting any typed
        /// property replaces whatever member was there before.
        /// </summary>
        private IPrmChar_ChoiceItem _choiceItem;
        
        private DocumentationBlock _remark;
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmChar"></see></c> class.
        /// </summary>
        public PrmChar()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmChar"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmChar(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the individual content model member following the relationship role 'cond'.
        /// </summary>
        public DocumentationBlock Cond
        {
            get
            {
                return _cond;
            }
            set
            {
                _cond = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }
        
        /// <summary>
        /// Gets or sets the individual content model member from choice that is contained in this element.
        /// </summary>
        public IPrmChar_ChoiceItem ChoiceItem
        {
            get
            {
                return _choiceItem;
            }
            set
            {
                // Assigning null clears the choice, and with it every typed view such as Abs or
                // Text.
                _choiceItem = (IPrmChar_ChoiceItem)(value);
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public NumericalValueAbsObject Abs
        {
            get
            {
                // Returns null when the choice holds a different member, so a null here does not
                // mean the whole choice is empty.
                return (ChoiceItem as NumericalValueAbsObject);
            }
            set
            {
                // Setting Abs to null clears the choice even when it currently holds another
                // member such as Text.
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public NumericalValueTolObject Tol
        {
            get
            {
                return (ChoiceItem as NumericalValueTolObject);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public NumericalValueMinObject Min
        {
            get
            {
                return (ChoiceItem as NumericalValueMinObject);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public NumericalValueTypObject Typ
        {
            get
            {
                return (ChoiceItem as NumericalValueTypObject);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public NumericalValueMaxObject Max
        {
            get
            {
                return (ChoiceItem as NumericalValueMaxObject);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public SingleLanguageUnitNames PrmUnit
        {
            get
            {
                return (ChoiceItem as SingleLanguageUnitNames);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets the individual content model member with conditional access by type from <see cref="ChoiceItem"/> property.
        /// </summary>
        public StringObject Text
        {
            get
            {
                return (ChoiceItem as StringObject);
            }
            set
            {
                ChoiceItem = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the individual content model member following the relationship role 'remark'.
        /// </summary>
        public DocumentationBlock Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="DocumentationBlock"></see></c> 
        /// and assigns it to the <c><see cref="Cond">Cond</see></c> property.
        /// </summary>
        public DocumentationBlock AddNewCond()
        {
            // Replaces any existing Cond; the old block keeps its parent link to this object.
            this.Cond = new DocumentationBlock();
            return this.Cond;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueAbsObject"></see></c> 
        /// and assigns it to the <c><see cref="Abs">Abs</see></c> property.
        /// </summary>
        public NumericalValueAbsObject AddNewAbs()
        {
            // Discards any other choice member already present, because all typed views share one
            // slot.
            this.Abs = new NumericalValueAbsObject();
            return this.Abs;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueTolObject"></see></c> 
        /// and assigns it to the <c><see cref="Tol">Tol</see></c> property.
        /// </summary>
        public NumericalValueTolObject AddNewTol()
        {
            this.Tol = new NumericalValueTolObject();
            return this.Tol;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueMinObject"></see></c> 
        /// and assigns it to the <c><see cref="Min">Min</see></c> property.
        /// </summary>
        public NumericalValueMinObject AddNewMin()
        {
            this.Min = new NumericalValueMinObject();
            return this.Min;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueTypObject"></see></c> 
        /// and assigns it to the <c><see cref="Typ">Typ</see></c> property.
        /// </summary>
        public NumericalValueTypObject AddNewTyp()
        {
            this.Typ = new NumericalValueTypObject();
            return this.Typ;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueMaxObject"></see></c> 
        /// and assigns it to the <c><see cref="Max">Max</see></c> property.
        /// </summary>
        public NumericalValueMaxObject AddNewMax()
        {
            this.Max = new NumericalValueMaxObject();
            return this.Max;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="SingleLanguageUnitNames"></see></c> 
        /// and assigns it to the <c><see cref="PrmUnit">PrmUnit</see></c> property.
        /// </summary>
        public SingleLanguageUnitNames AddNewPrmUnit()
        {
            this.PrmUnit = new SingleLanguageUnitNames();
            return this.PrmUnit;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="StringObject"></see></c> 
        /// and assigns it to the <c><see cref="Text">Text</see></c> property.
        /// </summary>
        public StringObject AddNewText()
        {
            this.Text = new StringObject();
            return this.Text;
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="DocumentationBlock"></see></c> 
        /// and assigns it to the <c><see cref="Remark">Remark</see></c> property.
        /// </summary>
        public DocumentationBlock AddNewRemark()
        {
            this.Remark = new DocumentationBlock();
            return this.Remark;
        }
        
        /// <summary>
        /// Implements dynamic dispatch for visitor objects.
        /// </summary>
        /// <param name="visitor">Object that implements the <see cref="IVisitor">IVisitor</see> interface.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node itself is always visited; only its children are cut off by the depth limit.
            visitor.Visit<PrmChar>(this);
            // Depth is raised before the children are checked, so with MaxLevel 1 a root visit
            // reaches no children.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Cond != null)))
            {
                this.Cond.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ChoiceItem != null)))
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Remark != null)))
            {
                this.Remark.AcceptVisitor(visitor);
            }
            // Restores the depth so sibling nodes visited after this one start at the same level.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Serializes the object to XML data.
        /// </summary>
        /// <param name="xmlWriter">The <c><see cref="XmlWriter"></see></c> instance that serializes the data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base call must come first so attributes are written before any child element is
            // opened.
            base.WriteAsXml(xmlWriter);
            if ((this.Cond != null))
            {
                xmlWriter.WriteStartElement("COND", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.Cond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Only one of the type checks below can match, so exactly one wrapper element is
            // written for the choice.
            if ((this.ChoiceItem != null))
            {
                if ((this.ChoiceItem is NumericalValueAbsObject))
                {
                    xmlWriter.WriteStartElement("ABS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is NumericalValueTolObject))
                {
                    xmlWriter.WriteStartElement("TOL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is NumericalValueMinObject))
                {
                    xmlWriter.WriteStartElement("MIN", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is NumericalValueTypObject))
                {
                    xmlWriter.WriteStartElement("TYP", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is NumericalValueMaxObject))
                {
                    xmlWriter.WriteStartElement("MAX", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is SingleLanguageUnitNames))
                {
                    xmlWriter.WriteStartElement("PRM-UNIT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is StringObject))
                {
                    xmlWriter.WriteStartElement("TEXT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            // REMARK is written last to keep the element order that ReadFromXml expects.
            if ((this.Remark != null))
            {
                xmlWriter.WriteStartElement("REMARK", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.Remark.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML data.
        /// </summary>
        /// <param name="xmlReader">The <c><see cref="XmlReader"></see></c> instance that deserializes the data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any other attribute is skipped without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                }
            }
            // Returns from the attributes to the element node so the empty-element check applies
            // to the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // An empty element leaves every child null and the reader on that element, with no
                // end tag to reach.
                return;
            }
            // Moves onto the first child, or onto the end tag when there are no children.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COND")))
            {
                this.Cond = new DocumentationBlock();
                this.Cond.ReadFromXml(xmlReader);
                // Each child reader stops on that child's end tag; this Read moves past it to the
                // next sibling.
                xmlReader.Read();
            }
            // The choice checks run in a fixed order, so a member that appears out of that order
            // is left unread and hits the end-element check below.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ABS")))
            {
                // If more than one choice element is present, the last one read wins.
                this.ChoiceItem = new NumericalValueAbsObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TOL")))
            {
                this.ChoiceItem = new NumericalValueTolObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MIN")))
            {
                this.ChoiceItem = new NumericalValueMinObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYP")))
            {
                this.ChoiceItem = new NumericalValueTypObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX")))
            {
                this.ChoiceItem = new NumericalValueMaxObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PRM-UNIT")))
            {
                this.ChoiceItem = new SingleLanguageUnitNames();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TEXT")))
            {
                this.ChoiceItem = new StringObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REMARK")))
            {
                this.Remark = new DocumentationBlock();
                this.Remark.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any unexpected or out-of-order child leaves the reader off the end tag and is
            // reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
