namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;

    // ========================================================================
    // E T H E R N E T   F R A M E
    // ========================================================================
    /// <summary>
    /// This class is a domain class of the AUTOSAR model. The class represents the
    /// AUTOSAR element ETHERNET-FRAME of version 4.0.3.
    /// </summary>
    public class EthernetFrame: AutosarIdentifiableObject, IFrame, IArPackage_Element
    {
        #region Attributes

        /// <summary>
        /// Holds the optional VARIATION-POINT child of this frame.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// FrameLength is kept as text that has passed the integer check, and it is written out
        /// exactly as stored.
        /// </summary>
        private string _frameLength;
        /// <summary>
        /// Created only on the first read of PduToFrameMappings.
        /// </summary>
        private IPduToFrameMappingCollection _pduToFrameMappings;

        #endregion



        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetFrame"/> class.
        /// </summary>
        public EthernetFrame()
            : base()
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetFrame"/> class.
        /// </summary>
		/// <param name="parent">Reference to the parent element of this object.</param>
        public EthernetFrame(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetFrame"/> class.
        /// </summary>
        /// <param name="shortName">The <see cref="EthernetFrame">ShortName</see> part of the new object.
        /// The parameter cannot be null or an empty string.</param>
        /// <exception cref="Foundation.AutosarArgumentOutOfRangeException">When the <code>shortName</code> parameter is null or an empty string
        /// an <see cref="Foundation.AutosarArgumentOutOfRangeException">AutosarArgumentOutOfRangeException</see> will be thrown.</exception>
        public EthernetFrame(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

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
               	// Assigning null leaves the former VariationPoint's parent unchanged.
               	if (value != null)
				{
                	value.ParentElement = this;
				}
            }
        } // VariationPoint

        /// <summary>
        /// <para>This property gets/sets integer value of attribute FrameLength.</para>
        /// </summary>
        /// <exception cref="Foundation.AutosarArgumentOutOfRangeException">When the value does not comply with the (min-max) range of the attribute then an <see cref="Foundation.AutosarArgumentOutOfRangeException">AutosarArgumentOutOfRangeException</see> will be thrown.</exception>
        public string FrameLength
        {
            get
            {
                return this._frameLength;
            }
            set
            {
                // XML input reaches this setter too, so an invalid FRAME-LENGTH throws while the
                // file is read.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    // The message includes ElementPath so the frame at fault can be found in the
                    // model.
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".FrameLength is invalid or out of range.");
                }
                else
                {
                    this._frameLength = value;
                }
            }
        } // FrameLength

        /// <summary>
        /// <para>This property gets/sets reference to <see cref="PduToFrameMappingCollection">PduToFrameMappings</see>.</para>
        /// </summary>
        public IPduToFrameMappingCollection PduToFrameMappings
        {
            get
            {
                if (this._pduToFrameMappings == null)
                {
                    // After this, PduToFrameMappings is never null, which the Count checks and the
                    // indexer rely on.
                    this._pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return this._pduToFrameMappings;
            }
        } // PduToFrameMappings

        #endregion

        #region Methods

        /// <summary>
        /// This method assigns the required parameters and return the reference of the newly created element.
        /// </summary>
        /// <returns>Reference of the new element of the model.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the setter so the new VariationPoint gets its parent. Any earlier one
            // is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        } // AddNewVariationPoint

        #endregion

        #region NavigableObject methods
        
        /// <summary>
        /// It returns an object that references parameter <code>shortName</code>.
        /// </summary>
        /// <param name="shortName">Name of the element in the model (can be an ARPackage, a DataType, or a model element).</param>
        /// <returns>If found, it returns a valid instance, otherwise it returns null.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookups on a frame search only its PDU-to-frame mappings. The mapping
                // collection decides what is returned when a name is missing.
                return this.PduToFrameMappings[shortName];
            }
        }

        #endregion Methods

        #region Visitor pattern

        /// <summary>
        /// If the visitor parameter support visitor pattern then AcceptVisitor method will be called.
        /// </summary>
        /// <param name="visitor">The visitor that supports visitor pattern. Can be null.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // increment the level in the visitor because this is the beginning of this class traversal
            visitor.Visit(this);
            // The frame's children are visited one level deeper than the frame itself. This
            // increment and the decrement at the end must stay paired.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // VariationPoint is visited after the inherited children and before the mappings, the
            // same order in which they are written.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // An empty mapping collection is skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.PduToFrameMappings.Count > 0)
            {
                this.PduToFrameMappings.AcceptVisitor(visitor);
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

            // VariationPoint
            if (this.VariationPoint != null)
            {
                // Written right after the base content and before FRAME-LENGTH, which is the order
                // ReadFromXml expects.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // FrameLength
            if (this._frameLength != null)
            {
                // Written only when a length has been set. A null length writes no element.
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FrameLength);
                xmlWriter.WriteEndElement();
            }
            
            // PduToFrameMappings
            if (this.PduToFrameMappings.Count > 0)
            {
                // No wrapper element is written when there are no mappings.
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.PduToFrameMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast assumes every item is a PduToFrameMapping.
                    PduToFrameMapping tmp = (PduToFrameMapping)enumerator.Current;
                    // Each mapping writes only its content, so the MAPPING wrapper is added here
                    // around it.
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    tmp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // PDU-TO-FRAME-MAPPING
                }
                xmlWriter.WriteEndElement(); // PDU-TO-FRAME-MAPPINGS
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
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // move back from attribute to element node
            xmlReader.MoveToElement();

            // A self-closing ETHERNET-FRAME has no children and is left as it is.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // From here on, each block expects the reader on its start tag and leaves it on the
            // following sibling.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty element such as <SHORT-NAME></SHORT-NAME> lands on an EndElement
                    // and gives an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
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
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation tmp21 = new Annotation(this);
                        this.Annotations.Add(tmp21);
                        tmp21.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            
            // VARIATION-POINT is accepted only after ANNOTATIONS and before FRAME-LENGTH.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-LENGTH"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The length goes through the range-checked setter, so a bad value throws
                    // here.
                    this.FrameLength = xmlReader.ReadContentAsString();
                }
                
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
                    {
                        // The mapping is added before it is read, so it stays in the collection if
                        // reading fails partway.
                        PduToFrameMapping tmp23 = new PduToFrameMapping(this);
                        this.PduToFrameMappings.Add(tmp23);
                        tmp23.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only PDU-TO-FRAME-MAPPING children are allowed in the wrapper. Any other
                    // element is reported here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-TO-FRAME-MAPPINGS'.");
                    }
                }
                // Reached for an empty wrapper as well as after its end tag.
                xmlReader.Read();
            }
            
            // A child that is unknown or out of order is left unread and reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }   
        }

        #endregion
    }
}
