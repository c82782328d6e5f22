namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using System;
    
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Interface <c><see cref="IPrmCharNumericalContents"></see></c> defines the contract for the <c><see cref="PrmCharNumericalContents"></see></c>
    /// classes in AUTOSAR metamodel.
    /// </summary>
    public class PrmCharNumericalContents : AutosarObject, IPrmCharNumericalContents
    {
        
        /// <summary>
        /// Holds at most one of ABS, TOL, MIN, TYP or MAX; PRM-UNIT is kept apart so a unit can go
        /// with any of them.
        /// </summary>
        private IPrmCharNumericalContents_ChoiceItem _choiceItem;
        
        private SingleLanguageUnitNames _prmUnit;
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharNumericalContents"></see></c> class.
        /// </summary>
        public PrmCharNumericalContents()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <c><see cref="PrmCharNumericalContents"></see></c> class.
        /// </summary>
        /// <param name="parent">Parent <c><see cref="IAutosarObjectBase"></see></c> element.</param>
        public PrmCharNumericalContents(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Gets or sets the individual content model member from choice that is contained in this element.
        /// </summary>
        public IPrmCharNumericalContents_ChoiceItem ChoiceItem
        {
            get
            {
                return _choiceItem;
            }
            set
            {
                // Null clears the choice; each typed view then returns null.
                _choiceItem = (IPrmCharNumericalContents_ChoiceItem)(value);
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
                // Null either when empty or when another member is held; check ChoiceItem to tell
                // the two apart.
                return (ChoiceItem as NumericalValueAbsObject);
            }
            set
            {
                // Assigning null here clears whichever member is held, not only an ABS one.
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
        /// Gets or sets the individual content model member following the relationship role 'prmUnit'.
        /// </summary>
        public SingleLanguageUnitNames PrmUnit
        {
            get
            {
                return _prmUnit;
            }
            set
            {
                // Unlike in PrmChar, the unit here does not displace the numerical choice.
                _prmUnit = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }

            }
        }
        
        /// <summary>
        /// Creates a new instance of type <c><see cref="NumericalValueAbsObject"></see></c> 
        /// and assigns it to the <c><see cref="Abs">Abs</see></c> property.
        /// </summary>
        public NumericalValueAbsObject AddNewAbs()
        {
            // Replaces any other choice member already held.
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
        /// Implements dynamic dispatch for visitor objects.
        /// </summary>
        /// <param name="visitor">Object that implements the <see cref="IVisitor">IVisitor</see> interface.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<PrmCharNumericalContents>(this);
            // Depth rises before the children are checked, so MaxLevel limits how far below this
            // node the walk goes.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ChoiceItem != null)))
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.PrmUnit != null)))
            {
                this.PrmUnit.AcceptVisitor(visitor);
            }
            // Restores the depth for the siblings visited next.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Serializes the object to XML data.
        /// </summary>
        /// <param name="xmlWriter">The <c><see cref="XmlWriter"></see></c> instance that serializes the data.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The type checks exclude each other, so one wrapper element is written at most.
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
            }
            // PRM-UNIT comes after the choice, matching the order read back.
            if ((this.PrmUnit != null))
            {
                xmlWriter.WriteStartElement("PRM-UNIT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.PrmUnit.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Deserializes the object from XML data.
        /// </summary>
        /// <param name="xmlReader">The <c><see cref="XmlReader"></see></c> instance that deserializes the data.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            // Back on the element so IsEmptyElement describes it and not the last attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // An empty element leaves the choice and unit null.
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ABS")))
            {
                this.ChoiceItem = new NumericalValueAbsObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                // Moves from the child's end tag to the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TOL")))
            {
                this.ChoiceItem = new NumericalValueTolObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A second choice element overwrites the first instead of being rejected.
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
                // The unit has its own slot, so reading it keeps the numerical choice.
                this.PrmUnit = new SingleLanguageUnitNames();
                this.PrmUnit.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A child outside the expected order ends up here as a format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
