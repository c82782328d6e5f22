/*
 * SignalIPduCounter holds three integer-valued settings as strings, plus an optional variation
 * point, and converts them to and from AUTOSAR XML. Each string is validated when it is assigned.
 * ReadFromXml assigns through those validating setters, so text that
 * DomainClassHelpers.CheckIntegerFacets rejects aborts the read with
 * AutosarArgumentOutOfRangeException. WriteAsXml writes the stored strings back unchanged, in the
 * order the reader expects. AcceptVisitor reaches only the variation point, the one child object.
 */
#region Using directives

using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    /// This class represents the template element SignalIPduCounter of the target language.
    /// ///<para>
    /// See the metamodel definition for a detailed specification of this data structure.
    ///</para> 
    /// </summary>
    public class SignalIPduCounter : AutosarObject, ISignalIPduCounter
    {
        #region Constructors

        public SignalIPduCounter()
        {
        }

        /// <summary>
        /// Hands the owning object to the base constructor; the three counter values start out
        /// null.
        /// </summary>
        public SignalIPduCounter(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Kept as text rather than a number, so the value written out is the exact string that was
        /// assigned.
        /// </summary>
        private string _pduCounterSize;

        public string PduCounterSize
        {
            get
            {
                return this._pduCounterSize;
            }
            set
            {
                // Validation runs before the field changes, so a rejected value throws and leaves
                // the previous value in place.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SignalIPduCounter.PduCounterSize is invalid or out of range.");
                }
                _pduCounterSize = value;
            }
        }

        /// <summary>
        /// Same validate-then-store rule and exception as PduCounterSize.
        /// </summary>
        private string _pduCounterStartPosition;

        public string PduCounterStartPosition
        {
            get
            {
                return this._pduCounterStartPosition;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SignalIPduCounter.PduCounterStartPosition is invalid or out of range.");
                }
                _pduCounterStartPosition = value;
            }
        }

        /// <summary>
        /// Same validate-then-store rule and exception as PduCounterSize.
        /// </summary>
        private string _pduCounterThreshold;

        public string PduCounterThreshold
        {
            get
            {
                return this._pduCounterThreshold;
            }
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property SignalIPduCounter.PduCounterThreshold is invalid or out of range.");
                }
                _pduCounterThreshold = value;
            }
        }

        private VariationPoint _variationPoint;

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is linked back to this counter as its parent.
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Replaces any existing variation point; the property setter makes this object its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion Methods

        #region IAutosarObject Members

        /// <summary>
        /// Standard Accept method for visitors of type IVisitor.
        /// Note: do not implement any functionality in this method;
        /// instead add the desired functionality to the Visit method
        /// of the respective visitor.
        /// </summary>
        /// <param name="visitor">visitor for the Visit callback</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // With one child, the depth check decides only whether the variation point is visited.
            // It is visited when CurrentLevel, after the increment, is still below MaxLevel.
            if (visitor.CurrentLevel < visitor.MaxLevel) if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output comes first, so these elements follow it in the order ReadFromXml
            // reads them.
            base.WriteAsXml(xmlWriter);

            //write element instead of attribute
            if (this._pduCounterSize != null)
            {
                // A null field omits the element. Because the setter validates, any value written
                // here passed CheckIntegerFacets when it was assigned.
                xmlWriter.WriteStartElement("PDU-COUNTER-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PduCounterSize);
                xmlWriter.WriteEndElement();
            }

            //write element instead of attribute
            if (this._pduCounterStartPosition != null)
            {
                xmlWriter.WriteStartElement("PDU-COUNTER-START-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PduCounterStartPosition);
                xmlWriter.WriteEndElement();
            }

            //write element instead of attribute
            if (this._pduCounterThreshold != null)
            {
                xmlWriter.WriteStartElement("PDU-COUNTER-THRESHOLD", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.PduCounterThreshold);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// This method is the standard method for reading attribute values and sub-
        /// elements defined for the class.
        /// </summary>
        /// <param name="xmlReader"></param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are read; a UUID attribute or any other attribute is passed over.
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
                // A self-closing counter has no children, so all three values and the variation
                // point stay as they were.
                return;
            }
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property runs validation. Invalid text throws out of
                    // ReadFromXml, leaving any earlier fields already set.
                    this.PduCounterSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-START-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.PduCounterStartPosition = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-COUNTER-THRESHOLD")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.PduCounterThreshold = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Goes through the setter, so the variation point is parented before it is read; the
            // reader then steps past its end tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any child that is unknown or out of order is reported through HandleXmlFormatError
            // here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion IAutosarObject Members
    }
}
