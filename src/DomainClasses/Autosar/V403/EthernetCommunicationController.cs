namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;

    // ========================================================================
    // E T H E R N E T  C O M M U N I C A T I O N   C O N T R O L L E R
    // ========================================================================
    /// <summary>
    /// This class is a domain class of the AUTOSAR model. The class represents the
    /// AUTOSAR element ETHERNET-COMMUNICATION-CONTROLLER of version 4.0.3.
    /// </summary>
    public class EthernetCommunicationController: AutosarIdentifiableObject, IEthernetCommunicationController, IEcuInstance_CommController
    {
        #region Attributes

        /// <summary>
        /// Created only on first read of EthernetCommunicationControllerVariants, so a controller
        /// that never touches its variants holds no collection.
        /// </summary>
        private IEthernetCommunicationControllerConditionalCollection _ethernetCommunicationControllerVariants;

        #endregion



        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationController"/> class.
        /// </summary>
        public EthernetCommunicationController()
            : base()
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationController"/> class.
        /// </summary>
		/// <param name="parent">Reference to the parent element of this object.</param>
        public EthernetCommunicationController(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// Constructs a new instance of the <see cref="EthernetCommunicationController"/> class.
        /// </summary>
        /// <param name="shortName">The <see cref="EthernetCommunicationController">ShortName</see> part of the new object.
        /// The parameter cannot be null or an empty string.</param>
        /// <exception cref="Foundation.AutosarArgumentOutOfRangeException">When the <code>shortName</code> parameter is null or an empty string
        /// an <see cref="Foundation.AutosarArgumentOutOfRangeException">AutosarArgumentOutOfRangeException</see> will be thrown.</exception>
        public EthernetCommunicationController(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>This property gets/sets reference to <see cref="EthernetCommunicationControllerConditionalCollection">EthernetCommunicationControllerVariants</see>.</para>
        /// </summary>
        public IEthernetCommunicationControllerConditionalCollection EthernetCommunicationControllerVariants
        {
            get
            {
                // Lazy creation means this getter never returns null, and the Count checks in
                // AcceptVisitor and WriteAsXml can rely on that.
                if (this._ethernetCommunicationControllerVariants == null)
                {
                    // The controller is passed as parent so the new collection is attached to this
                    // object from the start.
                    this._ethernetCommunicationControllerVariants = new EthernetCommunicationControllerConditionalCollection(this);
                }
                return this._ethernetCommunicationControllerVariants;
            }
        } // EthernetCommunicationControllerVariants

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
            // Every child below is visited one level deeper than this controller. The decrement at
            // the end must stay paired with this increment, or later siblings would see a wrong
            // depth.
            visitor.CurrentLevel++;

            // Each child is guarded by CurrentLevel < MaxLevel. With MaxLevel 1, for example, only
            // this controller is visited and none of its children are.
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
            // Annotations is tested with Count rather than null, so the code assumes that
            // collection always exists.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // An empty variant collection is skipped, just as WriteAsXml skips it.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.EthernetCommunicationControllerVariants.Count > 0)
            {
                this.EthernetCommunicationControllerVariants.AcceptVisitor(visitor);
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

            // EthernetCommunicationControllerVariants
            if (this.EthernetCommunicationControllerVariants.Count > 0)
            {
                // The wrapper element is written only when there is at least one variant, so an
                // empty collection leaves no empty VARIANTS element in the output.
                xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.EthernetCommunicationControllerVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast assumes every item is an
                    // EthernetCommunicationControllerConditional. Anything else in the collection
                    // would throw InvalidCastException here.
                    EthernetCommunicationControllerConditional tmp = (EthernetCommunicationControllerConditional)enumerator.Current;
                    // Each item writes only its content, so the CONDITIONAL wrapper element is
                    // opened and closed here around it.
                    xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL
                }
                xmlWriter.WriteEndElement(); // ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS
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
                // Attribute names are compared without a namespace. Attributes with other names
                // are skipped.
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

            // A self-closing element has no children and no end tag, so the method returns before
            // the reader moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // This steps from the start tag to the first child. Each block below expects the
            // reader to be on its element and leaves it on the node that follows.
            xmlReader.Read();
            // Children are read in a fixed order, one check each. A known element that appears out
            // of this order is not read and ends up at the final EndElement check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement here means an element such as <SHORT-NAME></SHORT-NAME> with
                    // nothing inside. ReadContentAsString then gives an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag, or past the self-closing tag, onto the next
                // sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The child reads itself and leaves the reader on its own end tag. The Read that
                // follows moves past it.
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
                        // The annotation is added before it is read, so it is already in the
                        // collection if ReadFromXml fails partway.
                        Annotation tmp270 = new Annotation(this);
                        this.Annotations.Add(tmp270);
                        tmp270.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only ANNOTATION children are allowed inside ANNOTATIONS. Any other element
                    // stops the loop and is reported here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Reached both for an empty ANNOTATIONS element and after its end tag, and moves
                // on to the next sibling.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER-CONDITIONAL"))
                    {
                        EthernetCommunicationControllerConditional tmp271 = new EthernetCommunicationControllerConditional(this);
                        // The collection's Add changes the item's ParentElement to the collection
                        // itself.
                        this.EthernetCommunicationControllerVariants.Add(tmp271);
                        tmp271.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ETHERNET-COMMUNICATION-CONTROLLER-VARIANTS'.");
                    }
                }
                xmlReader.Read();
            }
            
            // After all known children have been read, the reader must be on this element's end
            // tag. An unknown or misplaced child is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }   
        }

        #endregion
    }
}
