/*
 * Describes a base type directly: a size, given either as a fixed size or as a maximum size, plus
 * an optional encoding, memory alignment, byte order and native declaration, each stored in its
 * own child element. The two size kinds share one ChoiceItem slot, so assigning either one
 * replaces the other, and the typed BaseTypeSize and MaxBaseTypeSize properties only cast that
 * slot. WriteAsXml and ReadFromXml use the same fixed element order. ReadFromXml assigns through
 * the property setters, so their validation and parent linking also apply to values read from XML.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class BaseTypeDirectDefinition : AutosarObject, IBaseTypeDirectDefinition
    {
        
        /// <summary>
        /// Holds whichever size variant was set last; the typed property for the other variant
        /// returns null.
        /// </summary>
        private IBaseTypeDirectDefinition_ChoiceItem _choiceItem;
        
        private string _baseTypeEncoding;
        
        private string _memAlignment;
        
        private ByteOrderEnum _byteOrder;

        /// <summary>
        /// Records whether _byteOrder has been assigned, because an enum field always holds some
        /// value and cannot use null to show absence.
        /// </summary>
        private bool _hasByteOrder;

        private string _nativeDeclaration;
        
        public BaseTypeDirectDefinition() : 
                base()
        {
        }
        
        public BaseTypeDirectDefinition(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public IBaseTypeDirectDefinition_ChoiceItem ChoiceItem
        {
            get
            {
                return this._choiceItem;
            }
            set
            {
                this._choiceItem = value;
                // Linking the item back to this object makes this object its parent; a null
                // assignment only clears the choice.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IntegerBaseTypeSizeObject BaseTypeSize
        {
            get
            {
                // Example: after AddNewMaxBaseTypeSize this cast yields null, while
                // MaxBaseTypeSize returns the stored object.
                return (this.ChoiceItem as IntegerBaseTypeSizeObject);
            }
            set
            {
                this.ChoiceItem = value;
            }
        }
        
        public IntegerMaxBaseTypeSizeObject MaxBaseTypeSize
        {
            get
            {
                return (this.ChoiceItem as IntegerMaxBaseTypeSizeObject);
            }
            set
            {
                this.ChoiceItem = value;
            }
        }
        
        public string BaseTypeEncoding
        {
            get
            {
                return this._baseTypeEncoding;
            }
            set
            {
                this._baseTypeEncoding = value;
            }
        }
        
        public string MemAlignment
        {
            get
            {
                return this._memAlignment;
            }
            set
            {
                if ((DomainClassHelpers.CheckIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property BaseTypeDirectDefinition.MemAlignment is invalid or out of range.");
                }
                this._memAlignment = value;
            }
        }
        
        public ByteOrderEnum ByteOrder
        {
            get
            {
                // An unset byte order throws AutosarPropertyValueNotSetException instead of
                // returning the enum's default value, so check HasByteOrder first.
                if ((this.HasByteOrder == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'BaseTypeDirectDefinition.ByteOrder\' failed. A value must be" +
                            " assigned first.");
                }
                return this._byteOrder;
            }
            set
            {
                this._byteOrder = value;
                this.HasByteOrder = true;
            }
        }
        
        public bool HasByteOrder
        {
            get
            {
                return this._hasByteOrder;
            }
            set
            {
                // Setting this to false marks the byte order as absent again without clearing the
                // stored enum, so WriteAsXml omits BYTE-ORDER.
                this._hasByteOrder = value;
            }
        }

        public string NativeDeclaration
        {
            get
            {
                return this._nativeDeclaration;
            }
            set
            {
                if ((DomainClassHelpers.CheckNativeDeclarationStringFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property BaseTypeDirectDefinition.NativeDeclaration is invalid or out " +
                            "of range.");
                }
                this._nativeDeclaration = value;
            }
        }
        
        public IntegerBaseTypeSizeObject AddNewBaseTypeSize()
        {
            BaseTypeSize = new IntegerBaseTypeSizeObject();
            // The getter supplies the return value, so the caller gets the instance that now
            // occupies ChoiceItem; any earlier max size is discarded.
            return BaseTypeSize;
        }
        
        public IntegerMaxBaseTypeSizeObject AddNewMaxBaseTypeSize()
        {
            MaxBaseTypeSize = new IntegerMaxBaseTypeSizeObject();
            return MaxBaseTypeSize;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            // Example: with CurrentLevel 0 and MaxLevel 1, this object is visited, the level rises
            // to 1 and the choice item is not visited. The decrement afterwards restores the level
            // for the caller's other children.
            if ((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ChoiceItem != null))
            {
                this.ChoiceItem.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((this.ChoiceItem != null))
            {
                // The runtime type of the choice decides the element name, and the choice item
                // writes only its content inside that element.
                if ((this.ChoiceItem is IntegerBaseTypeSizeObject))
                {
                    xmlWriter.WriteStartElement("BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if ((this.ChoiceItem is IntegerMaxBaseTypeSizeObject))
                {
                    xmlWriter.WriteStartElement("MAX-BASE-TYPE-SIZE", XmlFormatHelpers.NamespaceUrl);
                    this.ChoiceItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if ((this._baseTypeEncoding != null))
            {
                xmlWriter.WriteStartElement("BASE-TYPE-ENCODING", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseTypeEncoding);
                xmlWriter.WriteEndElement();
            }
            if ((this._memAlignment != null))
            {
                xmlWriter.WriteStartElement("MEM-ALIGNMENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MemAlignment);
                xmlWriter.WriteEndElement();
            }
            // Guarded by HasByteOrder because the ByteOrder getter throws when no value was
            // assigned.
            if ((this.HasByteOrder == true))
            {
                xmlWriter.WriteStartElement("BYTE-ORDER", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum member name become hyphens, so a member named X_Y is
                // written as X-Y; ReadFromXml reverses this.
                xmlWriter.WriteString(this.ByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this._nativeDeclaration != null))
            {
                xmlWriter.WriteStartElement("NATIVE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.NativeDeclaration);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Children are matched in one fixed order. An element that appears out of order
            // matches none of the later checks and ends in the EndElement check below.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BASE-TYPE-SIZE")))
            {
                // A new object is created for each read and passed through the ChoiceItem setter,
                // which sets its parent. If both size elements occur, the later one wins.
                this.ChoiceItem = new IntegerBaseTypeSizeObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                // The child's ReadFromXml leaves the reader on that child's end tag, or on its
                // start tag if it is self-closing, so this Read moves on to the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-BASE-TYPE-SIZE")))
            {
                this.ChoiceItem = new IntegerMaxBaseTypeSizeObject();
                this.ChoiceItem.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BASE-TYPE-ENCODING")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.BaseTypeEncoding = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MEM-ALIGNMENT")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // A value that fails CheckIntegerFacets throws
                    // AutosarArgumentOutOfRangeException here and aborts the read.
                    this.MemAlignment = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BYTE-ORDER")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens in the text are turned back into underscores to form an enum name.
                    // Enum.Parse throws ArgumentException for text that names no member, and
                    // assigning through ByteOrder also sets HasByteOrder.
                    this.ByteOrder = ((ByteOrderEnum)(Enum.Parse(typeof(ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NATIVE-DECLARATION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.NativeDeclaration = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // On success this is the element's own end tag; any other node means an unknown or
            // misplaced child.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
