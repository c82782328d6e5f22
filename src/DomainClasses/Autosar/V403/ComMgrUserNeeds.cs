namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The description of the communication manager requirement of a SW-C or a BSW module.<para><code>//  &lt;V-ELEM-GROUP-DESCRIPTION name="ComMgrUserNeeds">
    /// Max communication mode required by the user
    /// Elements
    /// MAX-COMM-MODE
    ///  User can specify that it can work with only in a limited number of communication modes
    /// Tags:
    /// atp.recommendedPackage= ComMgrUserNeeds
    /// //  &lt;/V-ELEM-GROUP-DESCRIPTION></code></para>
    /// </summary>
    public class ComMgrUserNeeds : AutosarIdentifiableObject, IComMgrUserNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
    {
        #region Fields
        /// <summary>
        /// This value means something only while _hasMaxCommMode is true.
        /// </summary>
        private MaxCommModeEnum _maxCommMode;
        private Boolean _hasMaxCommMode;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMgrUserNeeds"/> class.
        /// </summary> 
        public ComMgrUserNeeds()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMgrUserNeeds"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this object.</param>
        public ComMgrUserNeeds(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComMgrUserNeeds"/> class.
        /// </summary>
        /// <param name="shortName">Value for ShortName.</param>
        public ComMgrUserNeeds(String shortName):
            base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets <see cref="MaxCommModeEnum"/> property.
        /// <para>Speciﬁes the maximum communication mode required by the user.</para>
        /// </summary>
        /// <exception cref="AutosarException">If getter is called and MaxCommMode is not set yet. Use the HasMaxCommMode property to determine the state.</exception>
        public MaxCommModeEnum MaxCommMode
        {
            get
            {
                if (!this.HasMaxCommMode)
                {
                    // The optional enum throws while unset; check HasMaxCommMode first.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ComMgrUserNeeds.MaxCommMode' failed. A value must be assigned first.");
                }
                else
                {
                    return this._maxCommMode; 
                }
            }
            set
            {
                _maxCommMode = value; 
                // Assigning the value marks it present; clearing HasMaxCommMode later hides it
                // from writing without resetting the field.
                HasMaxCommMode = true;
            }
        }

        /// <summary>
        /// Gets/Sets the HasMaxCommMode property.
        /// </summary>
        public Boolean HasMaxCommMode
        {
            get
            {
                return _hasMaxCommMode;
            }
            set
            {
                _hasMaxCommMode = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Allows implementation of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">Arbitrary visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before children and lowered after, so that MaxLevel limits how
            // far the visit goes.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }

            // Empty annotation collections are skipped, so visitors never see an empty collection
            // node.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }

            // This must balance the raise above so sibling nodes keep the correct depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write this object as XML using an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> that is used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited identifiable parts go first; MAX-COMM-MODE is the last child, matching
            // the read order.
            base.WriteAsXml(xmlWriter);

            //MaxCommMode
            if (HasMaxCommMode)
            {
                xmlWriter.WriteStartElement("MAX-COMM-MODE", XmlFormatHelpers.NamespaceUrl);
                // The enum name written here is the same text that Enum.Parse accepts when reading
                // back.
                xmlWriter.WriteString(MaxCommMode.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read information from an XML file using the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> that is used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // This returns from the attributes to the element before the empty check.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // nothing left to read
                return;
            }
            // This moves onto the first child; the blocks below expect children in exactly the
            // order they are written.
            xmlReader.Read();

            // ShortName
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // an empty element is allowed
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // LongName
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Desc
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Category
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // an empty element is allowed
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // AdminData
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Introduction
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Annotations
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        var annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            // MaxCommMode
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-COMM-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) // an empty element is allowed
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // An empty MAX-COMM-MODE leaves the reader on EndElement, so the parsed text
                    // is empty and Enum.Parse throws, even though the check above allows it.
                    MaxCommMode = (MaxCommModeEnum)Enum.Parse(typeof(MaxCommModeEnum), xmlReader.ReadContentAsString());
                }
                // This steps past the MAX-COMM-MODE end tag, or past a self-closing MAX-COMM-MODE.
                xmlReader.Read();
            }

            // The reader has to end on this element's own end tag; an unknown or misordered child
            // ends up here as an error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
