/*
 * Represents one dynamic-part alternative, with XML reading and writing: a reference held in
 * IPduRef, an initial-dynamic-part value and a selector field code. Both text values are stored as
 * strings and checked by DomainClassHelpers in their setters. Values read from XML go through
 * those same setters, so they pass the same checks as values set in code. A null text value means
 * its element is left out on write.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation; 

    /// <summary>
    /// Definition of class DynamicPartAlternative.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DynamicPartAlternative : AutosarObject, IDynamicPartAlternative
    {
        #region Fields

        /// <summary>
        /// This field is filled on the first read of IPduRef, so that property never returns null.
        /// </summary>
        private ISignalIPduObjectRef _iPduRef;
        /// <summary>
        /// Held as text, and only values that pass CheckBooleanFacets get past the setter. Null
        /// here means the element is not written.
        /// </summary>
        private string _initialDynamicPart;
        /// <summary>
        /// Held as text rather than as a number, and only values that pass CheckIntegerFacets get
        /// past the setter.
        /// </summary>
        private String _selectorFieldCode;

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor of class DynamicPartAlternative.
        /// </summary>
        public DynamicPartAlternative()
        {
        }

        /// <summary>
        /// Constructor of class DynamicPartAlternative.
        /// </summary>
        public DynamicPartAlternative(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property IPduRef of class DynamicPartAlternative.
        /// </summary>
        public ISignalIPduObjectRef IPduRef
        {
            get
            {
                if (this._iPduRef == null)
                {
                    this._iPduRef = new ISignalIPduObjectRef(this);
                } 
                return this._iPduRef;
            }
        }

        /// <summary>
        /// Property InitialDynamicPart of class DynamicPartAlternative.
        /// </summary>
        public string InitialDynamicPart
        {
            get
            {
                return this._initialDynamicPart;
            }
            set
            {
                // A failing check throws AutosarArgumentOutOfRangeException before the assignment,
                // so the previous value stays in place.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property DynamicPartAlternative.InitialDynamicPart is invalid or out of range.");
                }
                this._initialDynamicPart = value;
            }
        }

        /// <summary>
        /// Property SelectorFieldCode of class DynamicPartAlternative.
        /// </summary>
        public String SelectorFieldCode
        {
            get
            {
                return this._selectorFieldCode;
            }
            set
            {
                // As with InitialDynamicPart, a rejected value throws before the field changes, so
                // the old code is kept.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property DynamicPartAlternative.SelectorFieldCode is invalid or out of range.");
                }
                this._selectorFieldCode = value;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method AcceptVisitor of class DynamicPartAlternative.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The getter creates the reference on demand, so it is always visited, even when
                // it has no target.
                if (this.IPduRef != null)
                {
                    this.IPduRef.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Method WriteAsXml of class DynamicPartAlternative.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference with no target path is skipped, so merely reading IPduRef never leads to
            // an empty I-PDU-REF element.
            if (this.IPduRef != null && !String.IsNullOrEmpty(this.IPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                this.IPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An unset value writes no element, and the stored text is written exactly as held.
            if (this._initialDynamicPart != null)
            {
                xmlWriter.WriteStartElement("INITIAL-DYNAMIC-PART", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.InitialDynamicPart);
                xmlWriter.WriteEndElement();
            }
            if (this._selectorFieldCode != null)
            {
                xmlWriter.WriteStartElement("SELECTOR-FIELD-CODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SelectorFieldCode);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Method ReadFromXml of class DynamicPartAlternative.
        /// </summary>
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
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Children must appear in the order I-PDU-REF, INITIAL-DYNAMIC-PART,
            // SELECTOR-FIELD-CODE, and each at most once.
            xmlReader.Read(); // Read into content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-REF")
            {
                // Reads into the lazily created reference, which keeps its parent link to this
                // object.
                this.IPduRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read onto end of element or next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INITIAL-DYNAMIC-PART")
            {
                // A self-closing INITIAL-DYNAMIC-PART leaves the property unchanged. An open and
                // close pair with no text reads as an empty string, which is then passed to the
                // setter's check.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read into text.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This goes through the setter, so text that fails the check throws
                    // AutosarArgumentOutOfRangeException while reading.
                    this.InitialDynamicPart = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Read onto end of element or next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SELECTOR-FIELD-CODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read into text.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The selector code is also checked in its setter, so text rejected by
                    // CheckIntegerFacets stops the read with the same exception.
                    this.SelectorFieldCode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Read onto end of element or next element.
            }
            // A child that is out of order or unknown stops here with a format error. Otherwise
            // the reader is left on this element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    }
}
