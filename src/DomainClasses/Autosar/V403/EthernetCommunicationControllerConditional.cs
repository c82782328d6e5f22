namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;

    // ========================================================================
    // E T H E R N E T  C O M M U N I C A T I O N   C O N T R O L L E R   C O N D I T I O N A L
    // ========================================================================
    /// <summary>
    /// This class is a domain class of the AUTOSAR model. The class represents the
    /// AUTOSAR element ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL of version 4.0.3.
    /// </summary>
    public class EthernetCommunicationControllerConditional: torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IEthernetCommunicationControllerConditional, IEthernetCommunicationControllerContent
    {
        #region Attributes

        /// <summary>
        /// The buffer lengths are kept as strings and only checked by CheckIntegerFacets, so their
        /// text is written back unchanged.
        /// </summary>
        private string _maximumReceiveBufferLength;
        private string _maximumTransmitBufferLength;
        /// <summary>
        /// Holds the optional VARIATION-POINT child of this variant.
        /// </summary>
        private VariationPoint _variationPoint;

        #endregion



        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationControllerConditional"/> class.
        /// </summary>
        public EthernetCommunicationControllerConditional()
            : base()
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationControllerConditional"/> class.
        /// </summary>
		/// <param name="parent">Reference to the parent element of this object.</param>
        public EthernetCommunicationControllerConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>This property gets/sets integer value of attribute MaximumReceiveBufferLength.</para>
        /// <para>
        /// The complete UML description for the attribute is the following:
        /// <i>Maximum possible receive buffer length. If this attribute is not present the Ethernet Controller's maximum buffer length is undefined.</i>
        /// </para>
        /// <para>
        /// The multiplicity of the attribute: zero to one.
        /// </para>
        /// </summary>
        /// <exception cref="Foundation.AutosarArgumentOutOfRangeException">When the value does not comply with the (min-max) range of the attribute then an <see cref="Foundation.AutosarArgumentOutOfRangeException">AutosarArgumentOutOfRangeException</see> will be thrown.</exception>
        public string MaximumReceiveBufferLength
        {
            get
            {
                return this._maximumReceiveBufferLength;
            }
            set
            {
                // Checked when the value is set. XML input goes through this same setter, so a bad
                // value in a file throws while reading.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EthernetCommunicationControllerConditional.MaximumReceiveBufferLength is invalid or out of range.");
                }
                else
                {
                    // Only a value that passed the check is stored. A rejected value leaves the
                    // earlier one in place.
                    this._maximumReceiveBufferLength = value;
                }
            }
        } // MaximumReceiveBufferLength

        /// <summary>
        /// <para>This property gets/sets integer value of attribute MaximumTransmitBufferLength.</para>
        /// <para>
        /// The complete UML description for the attribute is the following:
        /// <i>Maximum possible transmit buffer length. If this attribute is not present the Ethernet Controller's maximum buffer length is undefined.</i>
        /// </para>
        /// <para>
        /// The multiplicity of the attribute: zero to one.
        /// </para>
        /// </summary>
        /// <exception cref="Foundation.AutosarArgumentOutOfRangeException">When the value does not comply with the (min-max) range of the attribute then an <see cref="Foundation.AutosarArgumentOutOfRangeException">AutosarArgumentOutOfRangeException</see> will be thrown.</exception>
        public string MaximumTransmitBufferLength
        {
            get
            {
                return this._maximumTransmitBufferLength;
            }
            set
            {
                // Uses the same integer check as MaximumReceiveBufferLength.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property EthernetCommunicationControllerConditional.MaximumTransmitBufferLength is invalid or out of range.");
                }
                else
                {
                    this._maximumTransmitBufferLength = value;
                }
            }
        } // MaximumTransmitBufferLength

        /// <summary>
        /// <para>This property gets/sets the value of VariationPoint.</para>
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
               	// Setting null clears the field and leaves the former VariationPoint's parent
               	// unchanged.
               	if (value != null)
				{
                	// Gives the assigned VariationPoint this variant as its parent.
                	value.ParentElement = this;
				}
            }
        } // VariationPoint

        #endregion

        #region Methods

        /// <summary>
        /// This method assigns the required parameters and return the reference of the newly created element.
        /// </summary>
        /// <returns>Reference of the new element of the model.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // This goes through the property setter so the new VariationPoint gets its parent. Any
            // earlier VariationPoint is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        } // AddNewVariationPoint

        #endregion

        #region Visitor pattern

        /// <summary>
        /// If the visitor parameter support visitor pattern then AcceptVisitor method will be called.
        /// </summary>
        /// <param name="visitor">The visitor that supports visitor pattern. Can be null.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // increment the level in the visitor because this is the beginning of this class traversal
            visitor.Visit(this);
            // VariationPoint is visited one level deeper than this object, and the decrement at
            // the end must stay paired with this increment.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // we have finished this class -> decrement the actual level of the visitor
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the data part of the object in XML format to the specified file.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="XmlWriter">XmlWriter</see> instance where we write the data.</param>
        /// <remarks>The overriden WriteAsXml methods first call the base class WriteAsXml. After they write
        /// their own members in xml format.</remarks>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // first write the base class objects
            base.WriteAsXml(xmlWriter);

            // MaximumReceiveBufferLength
            if (this._maximumReceiveBufferLength != null)
            {
                // A null field writes no element. An empty string, if the check allows one, writes
                // an empty element.
                xmlWriter.WriteStartElement("MAXIMUM-RECEIVE-BUFFER-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaximumReceiveBufferLength);
                xmlWriter.WriteEndElement();
            }
            
            // MaximumTransmitBufferLength
            if (this._maximumTransmitBufferLength != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-TRANSMIT-BUFFER-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaximumTransmitBufferLength);
                xmlWriter.WriteEndElement();
            }
            
            // VariationPoint
            if (this.VariationPoint != null)
            {
                // The element order here, receive length, transmit length, then variation point,
                // is the order ReadFromXml expects.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// This method reads and initializes the attributes, and elements of the XML element.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlWriter">XmlReader</see> instance from which we read the data.</param>
        /// <remarks>In the overridden ReadFromXml(...) method first reads the attributes and the elements of this class.
        /// When there are no more elements of this class to read (i.e. the current position of
        /// the reader is the closing tag of this element), it calls the ReadFromXml(...) of the base class.</remarks>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read the attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // No UUID attribute is read here, unlike the identifiable classes.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // move back from attribute to element node
            xmlReader.MoveToElement();

            // A self-closing element has no children, so the reader is left on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // Each optional child is recognised only in its own position, and a missing one is
            // simply skipped.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAXIMUM-RECEIVE-BUFFER-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The value goes through the range-checked setter, so a value that fails the
                    // check throws here.
                    this.MaximumReceiveBufferLength = xmlReader.ReadContentAsString();
                }
                
                // Moves past the end tag of an element that has content, or past the self-closing
                // tag of an empty one.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAXIMUM-TRANSMIT-BUFFER-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MaximumTransmitBufferLength = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                // The VariationPoint reads itself and stops on its own end tag.
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Anything still unread that is not this element's end tag is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }   
        }

        #endregion
    }
}
