namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;Modification&quot;.<br/>
    /// </summary>
    /// <remarks>
    /// Identifies a modification to a specific AUTOSAR element.
    /// </remarks>
    public class Modification : AutosarObject, IModification
    {
        /// <summary>
        /// Both paragraphs are optional. Setting either one makes this object its parent.
        /// </summary>
        private MultiLanguageOverviewParagraph _change;
        
        private MultiLanguageOverviewParagraph _reason;

        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="Modification"/> object.
        /// </summary>
        public Modification()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="Modification"/> class instance assigned to the given
        /// parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="Modification"/>
        /// object has to be created.</param>
        public Modification(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// Description of the particular change.
        /// </summary>
        public MultiLanguageOverviewParagraph Change
        {
            get
            {
                return this._change;
            }
            set
            {
                _change = value;
                if (_change != null)
                {
                    _change.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Reason for the change.
        /// </summary>
        public MultiLanguageOverviewParagraph Reason
        {
            get
            {
                return this._reason;
            }
            set
            {
                _reason = value;
                if (_reason != null)
                {
                    _reason.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds a new sub-object (AUTOSAR value type or class) of type &quot;Multi Language Overview
        /// Paragraph&quot; to the respective attribute Change.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewChange()
        {
            // Replaces any existing Change paragraph.
            this.Change = new MultiLanguageOverviewParagraph();
            return this.Change;
        }
        
        /// <summary>
        /// Adds a new sub-object (AUTOSAR value type or class) of type &quot;Multi Language Overview
        /// Paragraph&quot; to the respective attribute Reason.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewReason()
        {
            this.Reason = new MultiLanguageOverviewParagraph();
            return this.Reason;
        }
        
        /// <summary>
        /// AcceptVisitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object first. Children are visited at CurrentLevel + 1 only
            // while below MaxLevel.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Change != null))
            {
                this.Change.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Reason != null))
            {
                this.Reason.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;Modification&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // CHANGE is written before REASON, and ReadFromXml accepts them only in that order.
            if (this.Change != null)
            {
                xmlWriter.WriteStartElement("CHANGE", XmlFormatHelpers.NamespaceUrl);
                this.Change.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Reason != null)
            {
                xmlWriter.WriteStartElement("REASON", XmlFormatHelpers.NamespaceUrl);
                this.Reason.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        } // WriteAsXml(xmlWriter)
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;Modification&quot; from XML.
        /// </summary>
        /// <param name="xmlReader">Xml reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                } //else if
            } // while
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) // Done when there is not more than attributes (no contained elements)
            {
                return;
            }
            xmlReader.Read(); // Move to first contained element
            // A REASON that appears before CHANGE is not matched and falls through to the
            // EndElement check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CHANGE"))
            {
                this.Change = new MultiLanguageOverviewParagraph();
                this.Change.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REASON"))
            {
                this.Reason = new MultiLanguageOverviewParagraph();
                this.Reason.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        } // ReadFromXml(xmlReader)
    }
}
