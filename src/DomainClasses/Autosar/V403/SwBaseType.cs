using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Model of a base type: optional short-name pattern, one variation point, a size held as a
    /// single choice item, and optional encoding, alignment, byte order and native declaration,
    /// each written and read in a fixed element order.
    /// </summary>
    public class SwBaseType : AutosarIdentifiableObject, IAtpBlueprint, IBaseTypeDirectDefinition, IArPackage_Element, ISwBaseType
    {
        private string _shortNamePattern;

        /// <summary>
        /// Gets or sets the ShortNamePattern.
        /// </summary>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        private VariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                // Setting a variation point claims it as a child by setting its ParentElement;
                // null clears the slot without touching the old object.
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Holds either a BaseTypeSize or a MaxBaseTypeSize object, never both; assigning one
        /// through either typed property replaces the other.
        /// </summary>
        private IBaseType_ChoiceItem _choiceItem;

        /// <summary>
        /// Gets or sets the ChoiceItem.
        /// </summary>
        public IBaseType_ChoiceItem ChoiceItem
        {
            get { return _choiceItem; }
            set
            {
                // Assigning a child also makes this object its parent, so replacing the choice
                // item reparents the new object but leaves the old one pointing here.
                _choiceItem = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary> 
        /// Represents the '<em><b>BASE-TYPE-SIZE</b></em>' element
        /// Return type of ChoiceItem as IntegerBaseTypeSizeObject
        /// </summary>
        /// <generated/>
        public IntegerBaseTypeSizeObject BaseTypeSize
        {
            // Yields null whenever the choice item holds a MaxBaseTypeSize, so a null here does
            // not mean no size is set.
            get
            {
                // If the object in ChoiceItem is not of type "BaseTypeSize" NULL will be returned
                return ChoiceItem as IntegerBaseTypeSizeObject;
            }
            set
            {
                ChoiceItem = value;
            }
        }

        /// <summary> 
        /// Represents the '<em><b>MAX-BASE-TYPE-SIZE</b></em>' element
        /// Return type of ChoiceItem as IntegerMaxBaseTypeSizeObject
        /// </summary>
        public IntegerMaxBaseTypeSizeObject MaxBaseTypeSize
        {
            // Yields null whenever the choice item holds a BaseTypeSize, so check ChoiceItem to
            // know whether any size is present.
            get
            {
                // If the object in ChoiceItem is not of type "MaxBaseTypeSize" NULL will be returned
                return ChoiceItem as IntegerMaxBaseTypeSizeObject;
            }
            set
            {
                ChoiceItem = value;
            }
        }


        private string _baseTypeEncoding;

        /// <summary>
        /// Represents the '<em><b>BASE-TYPE-ENCODING</b></em>' element
        ///             <xs:element name="BASE-TYPE-ENCODING" type="NameToken" minOccurs="0"/>
        /// </summary>
        public string BaseTypeEncoding
        {
            get { return _baseTypeEncoding; }
            set { _baseTypeEncoding = value; }
        }

        private string _memAlignment;

        /// <summary>
        /// Represents the '<em><b>MEM-ALIGNMENT</b></em>' element
        ///             <xs:element name="MEM-ALIGNMENT" type="NMTOKEN" minOccurs="0"/>
        /// </summary>
        public string MemAlignment
        {
            // Stored as the raw string because the schema type is NMTOKEN; the setter only lets
            // through values that pass the integer facet check.
            get { return _memAlignment; }
            set
            {
                // Rejecting the value here also rejects it while reading XML, so a bad
                // MEM-ALIGNMENT aborts ReadFromXml with this exception.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MemAlignment is invalid or out of range.");
                }
                _memAlignment = value;
            }
        }

        private ByteOrderEnum _byteOrder;

        /// <summary>
        /// Represents the '<em><b>BYTE-ORDER</b></em>' element
        /// </summary>
        public ByteOrderEnum ByteOrder
        {
            // The enum field always has some value, so presence is tracked separately by
            // HasByteOrder and reading an unset value throws instead of returning a default.
            get
            {
                if (!HasByteOrder)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwBaseType.ByteOrder' failed. A value must be assigned first.");
                }
                else
                {
                    return _byteOrder;
                }
            }
            set
            {
                _byteOrder = value;
                // Setting the value marks it present; clearing HasByteOrder later hides the value
                // and drops BYTE-ORDER from the written XML.
                HasByteOrder = true;
            }
        }

        private bool _hasByteOrder;

        ///<summary>
        ///Represents the existence of '<em> BYTE-ORDER</em>' element
        ///</summary>
        public bool HasByteOrder
        {
            get { return _hasByteOrder; }
            set { _hasByteOrder = value; }
        }
   
        private string _nativeDeclaration;

        /// <summary>
        /// Represents the '<em><b>NATIVE-DECLARATION</b></em>' element
        ///             <xs:element name="NATIVE-DECLARATION" type="string" minOccurs="0"/>
        /// </summary>
        public string NativeDeclaration
        {
            get { return _nativeDeclaration; }
            set
            {
                // Validated the same way during reading, so an invalid NATIVE-DECLARATION in a
                // file throws from ReadFromXml.
                if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NativeDeclaration is invalid or out of range.");
                }
                _nativeDeclaration = value;
            }
        }

        /// <summary>
        /// Add new element of type '<em><b>VARIATION_POINT</b></em>' to the <em> VARIATION_POINT</em>.
        /// </summary>       
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point rather than adding a second one.
            VariationPoint = new VariationPoint();
            return (VariationPoint);
        }


        /// <summary> 
        /// Add new element of type '<em><b>BASE-TYPE-SIZE</b></em>' to the <em>BASE-TYPE-SIZE</em>.
        /// </summary>
        public IntegerBaseTypeSizeObject AddNewBaseTypeSize()
        {
            // In this case is no need to check which object is in the choice item. This is just a new object for this item.
            BaseTypeSize = new IntegerBaseTypeSizeObject();
            // Reads back through the typed property, which succeeds because the choice item was
            // just set to this type; any MaxBaseTypeSize held before is discarded.
            return (BaseTypeSize);
        }

        /// <summary>
        /// Add new element of type '<em><b>MAX-BASE-TYPE-SIZE</b></em>' to the <em>MAX-BASE-TYPE-SIZE</em>.
        /// </summary>
        public IntegerMaxBaseTypeSizeObject AddNewMaxBaseTypeSize()
        {
            // In this case is no need to check which object is in the choice item. This is just a new object for this item.
            MaxBaseTypeSize = new IntegerMaxBaseTypeSizeObject();
            // Any BaseTypeSize held before is discarded, since both share the one choice item.
            return (MaxBaseTypeSize);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwBaseType"/> class.
        /// </summary>
        public SwBaseType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwBaseType"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwBaseType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwBaseType"/> class.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public SwBaseType(string shortName)
            : base(shortName)
        {

        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this object first, then its children one level deeper; a child is visited
            // only while CurrentLevel stays below MaxLevel.
            visitor.Visit(this);

            // The level is raised once for all children and lowered at the end, so each child sees
            // the same depth and the visitor leaves with its level unchanged.
            visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ChoiceItem != null))
            {
                ChoiceItem.AcceptVisitor(visitor);
            }

            // Must stay paired with the increment above, otherwise sibling traversals see a wrong
            // depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the current domain object as substree of an AUTOSAR-XML document.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        /// <generated/>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the common identifiable elements first; the elements below follow in
            // the same order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ChoiceItem != null)
            {
                // The runtime type of the choice item selects the element name; a choice item of
                // any other type is not written at all.
                if (ChoiceItem is IntegerBaseTypeSizeObject)
                {
                    xmlWriter.WriteStartElement("BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                    ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ChoiceItem is IntegerMaxBaseTypeSizeObject)
                {
                    xmlWriter.WriteStartElement("MAX-BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                    ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (_baseTypeEncoding != null)
            {
                xmlWriter.WriteStartElement("BASE-TYPE-ENCODING", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(BaseTypeEncoding);
                xmlWriter.WriteEndElement();
            }
            if (_memAlignment != null)
            {
                xmlWriter.WriteStartElement("MEM-ALIGNMENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MemAlignment);
                xmlWriter.WriteEndElement();
            }
            if (HasByteOrder)
            {
                xmlWriter.WriteStartElement("BYTE-ORDER", XmlFormatHelpers.NamespaceUrl);                
                // Enum member names use underscores where the XML values use hyphens; reading
                // reverses this by replacing hyphens with underscores.
                xmlWriter.WriteString(ByteOrder.ToString().Replace("_", "-"));                
                xmlWriter.WriteEndElement();
            }
            if (_nativeDeclaration != null)
            {
                xmlWriter.WriteStartElement("NATIVE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(NativeDeclaration);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads a domain object from AUTOSAR-XML document.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <generated/>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read start attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are taken; any other attribute is skipped without error.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Move to element start
            xmlReader.MoveToElement();

            // If element is empty we are ready
            if (xmlReader.IsEmptyElement)
            {
                // An empty element carries no children, and the reader is left on it for the
                // caller to advance.
                return;
            }

            // Read next node
            xmlReader.Read();

            // Read XmlElements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // Each optional element is checked in schema order against the current node; an
                // element that appears out of order is not matched by later checks and ends at the
                // final EndElement check.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    ShortName = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            // The child reader is expected to stop on the child's own end node, so one Read moves
            // to the next sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    Category = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is given this object as parent and added before it is
                        // read, so it is in the list even if reading it fails.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);

                        item.ReadFromXml(xmlReader);

                        // Read next node
                        xmlReader.Read();
                    }

                    // Anything other than the closing ANNOTATIONS tag after the items is a format
                    // error, e.g. an unexpected element inside the list.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-SIZE")
            {
                // Creating the choice item here drops any earlier one, so if both size elements
                // appear the later MAX-BASE-TYPE-SIZE wins.
                ChoiceItem = new IntegerBaseTypeSizeObject();
                ChoiceItem.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BASE-TYPE-SIZE")
            {
                ChoiceItem = new IntegerMaxBaseTypeSizeObject();
                ChoiceItem.ReadFromXml(xmlReader);

                // Read next node
                xmlReader.Read();

            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-TYPE-ENCODING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    BaseTypeEncoding = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEM-ALIGNMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    MemAlignment = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BYTE-ORDER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    ByteOrder = (ByteOrderEnum) Enum.Parse(typeof (ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }

                // Read next node
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NATIVE-DECLARATION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    NativeDeclaration = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();

            }

            // Reaching here on anything but the closing tag means an unknown or out-of-order child
            // element was present.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }



        /// <summary>
        /// The size of the base type in bits, as text: the value of <see cref="BaseTypeSize" />.
        /// </summary>
        string ISwBaseType.BaseTypeSize
        {
            get { return BaseTypeSize == null ? null : BaseTypeSize.Value; }
            set
            {
                if (value == null)
                {
                    BaseTypeSize = null;
                }
                else
                {
                    AddNewBaseTypeSize().Value = value;
                }
            }
        }
    }

}
