/*
 * Models a reference base that holds an optional short label, three boolean flags kept as
 * validated text, a list of global element kinds and a package reference, and converts it to and
 * from XML. The three flags stay null until set, so the XML can distinguish "absent" from "false".
 * Boolean wrapper properties convert to and from the stored text. GlobalElements and PackageRef
 * are created on first access and are never null. WriteAsXml and ReadFromXml use the same fixed
 * element order: SHORT-LABEL, IS-DEFAULT, IS-GLOBAL, BASE-IS-THIS-PACKAGE, GLOBAL-ELEMENTS,
 * PACKAGE-REF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ReferenceBase
    
    /// <summary>
    /// Reference to the referenceBase
    /// </summary>
    public class ReferenceBase : AutosarObject, IReferenceBase
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the ReferenceBase class.
        /// </summary>
        public ReferenceBase() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ReferenceBase class with the specified parent.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ReferenceBase(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion Constructors
        
        #region Attributes
        #endregion Attributes
        
        #region Properties
        #region ReferenceBase.ShortLabel
        
        /// <summary>
        /// Null means the label is unset, and no SHORT-LABEL element is written.
        /// </summary>
        private string _shortLabel;
        
        /// <summary>
        /// Gets or sets the value of the shortLabel attribute.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // The value is checked before it is stored, so a rejected value throws and the old
                // label remains. Labels read from XML pass through the same check.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ReferenceBase.ShortLabel is invalid or out of range.");
                }
                _shortLabel = value;
            }
        }
        
        #endregion ReferenceBase.ShortLabel
        
        #region ReferenceBase.IsDefault
		
        /// <summary>
        /// Stored as text rather than bool so that null can mean "not set". WriteAsXml omits
        /// IS-DEFAULT while this is null, and IsDefaultAsBoolean converts the text when a bool is
        /// needed.
        /// </summary>
        private string _isDefault;
        
        /// <summary>
        /// Gets or sets the value of the isDefault attribute.
        /// </summary>
        public string IsDefault
        {
            get
            {
                return _isDefault;
            }
            set
            {
                // Every assignment is checked, including the literal text that IsDefaultAsBoolean
                // writes and the text read from XML. An invalid value throws and leaves the field
                // unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ReferenceBase.IsDefault is invalid or out of range.");
                }
                _isDefault = value;
            }
        }
        
        #endregion ReferenceBase.IsDefault
        
        #region ReferenceBase.IsGlobal
		
        /// <summary>
        /// Same text-with-null pattern as IsDefault; null suppresses the IS-GLOBAL element.
        /// </summary>
        private string _isGlobal;
        
        /// <summary>
        /// Gets or sets the value of the isGlobal attribute.
        /// </summary>
        public string IsGlobal
        {
            get
            {
                return _isGlobal;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ReferenceBase.IsGlobal is invalid or out of range.");
                }
                _isGlobal = value;
            }
        }
        
        #endregion ReferenceBase.IsGlobal
        
        #region ReferenceBase.BaseIsThisPackage
		
        /// <summary>
        /// Same text-with-null pattern as IsDefault; null suppresses the BASE-IS-THIS-PACKAGE
        /// element.
        /// </summary>
        private string _baseIsThisPackage;
        
        /// <summary>
        /// Gets or sets the value of the baseIsThisPackage attribute.
        /// </summary>
        public string BaseIsThisPackage
        {
            get
            {
                return _baseIsThisPackage;
            }
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property ReferenceBase.BaseIsThisPackage is invalid or out of range.");
                }
                _baseIsThisPackage = value;
            }
        }
        
        #endregion ReferenceBase.BaseIsThisPackage
        
        #region ReferenceBase.GlobalElements
		/// <summary>
		/// Created empty on first read, so callers can add entries without a null check. An empty
		/// list writes no GLOBAL-ELEMENTS wrapper.
		/// </summary>
		private IList<ReferrableSubtypesEnum> _globalElements;
        
        /// <summary>
        /// Gets a list of GlobalElements.
        /// </summary>
        public IList<ReferrableSubtypesEnum> GlobalElements
        {
            get
            {
                if ((this._globalElements == null))
                {
                    this._globalElements = new List<ReferrableSubtypesEnum>();
                }
                return this._globalElements;
            }
        }
        
        #endregion ReferenceBase.GlobalElements
        
        #region ReferenceBase.PackageRef
        
        private ArPackageObjectRef _packageRef;
        
        /// <summary>
        /// Gets the ArPackageObjectRef within this element.
        /// </summary>
        public ArPackageObjectRef PackageRef
        {
            get
            {
                // Lazy creation with this object as parent means the getter never returns null.
                // Visiting or writing the object therefore creates an empty reference if none
                // existed.
                if ((this._packageRef == null))
                {
                    this._packageRef = new ArPackageObjectRef(this);
                }
                return this._packageRef;
            }
        }
        
        #endregion ReferenceBase.PackageRef
	
        #endregion Properties
        
        #region Methods
        
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">An object that implements IVisitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited first and the level is raised for the child. With MaxLevel 1 and
            // CurrentLevel 0, the raised level 1 is not below the limit, so the package reference
            // is not visited. The level is lowered again afterwards so callers see it unchanged.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.PackageRef != null)
                {
                    this.PackageRef.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        
        /// <summary>
        /// Writes the object as XML data to an XmlWriter.
        /// Overrides AutosarObject.WriteAsXml().
        /// </summary>
        /// <param name="xmlWriter">An XmlWriter used for output.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // Each optional text element is written only when its backing field is non-null. The
            // order here must match the sequence ReadFromXml expects.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndElement();
            }
            
            if (this._isDefault != null)
            {
                xmlWriter.WriteStartElement("IS-DEFAULT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsDefault);
                xmlWriter.WriteEndElement();
            }
            
            if (this._isGlobal != null)
            {
                xmlWriter.WriteStartElement("IS-GLOBAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsGlobal);
                xmlWriter.WriteEndElement();
            }
            
            if (this._baseIsThisPackage != null)
            {
                xmlWriter.WriteStartElement("BASE-IS-THIS-PACKAGE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.BaseIsThisPackage);
                xmlWriter.WriteEndElement();
            }
            
            // Each enum value is written as its member name with underscores turned into hyphens;
            // for example, a member named X_Y is written as X-Y. ReadFromXml reverses this, so a
            // name only round-trips if it has no hyphens of its own.
            if (this.GlobalElements.Count > 0)
            {
                xmlWriter.WriteStartElement("GLOBAL-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (ReferrableSubtypesEnum item in this.GlobalElements)
                {
                    xmlWriter.WriteStartElement("GLOBAL-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
            // The reference is written only when it has a non-empty target path. A lazily created
            // but never-filled PackageRef therefore produces no PACKAGE-REF element.
            if ((this.PackageRef != null) && (!String.IsNullOrEmpty(this.PackageRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("PACKAGE-REF", XmlFormatHelpers.NamespaceUrl);
                this.PackageRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Imports object values from an XmlReader.
        /// Overrides AutosarObject.ReadFromXml().
        /// </summary>
        /// <param name="xmlReader">An XmlReader to use for import. The
        /// current node of the XmlReader must be the appropriate element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read the attributes of the element.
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
            
            // A self-closing element returns with the reader on the start tag. Otherwise the
            // reader moves to the first child, and the checks below consume optional children in a
            // fixed order.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "SHORT-LABEL") )
            {
                // For a self-closing element no value is stored, and the field stays null.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if  ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Stored through the setter, so label text that fails validation throws during
                    // reading.
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "IS-DEFAULT") )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if  ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the IsDefault setter, so text that fails the boolean check
                    // throws out of ReadFromXml.
                    this.IsDefault = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "IS-GLOBAL") )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if  ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Validated by the IsGlobal setter in the same way.
                    this.IsGlobal = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "BASE-IS-THIS-PACKAGE") )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    if  ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Validated by the BaseIsThisPackage setter in the same way.
                    this.BaseIsThisPackage = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "GLOBAL-ELEMENTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    
                    // Each GLOBAL-ELEMENT is handled in three steps. Read moves onto its text,
                    // ReadContentAsString consumes the text and stops at the end tag, and the Read
                    // below moves on to the next sibling.
                    while ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "GLOBAL-ELEMENT"))
                    {
                        xmlReader.Read();
                        // Hyphens become underscores before parsing, reversing WriteAsXml; for
                        // example, X-Y is parsed as member X_Y. Enum.Parse throws
                        // ArgumentException for text that names no member.
                        ReferrableSubtypesEnum item = (ReferrableSubtypesEnum)Enum.Parse(typeof(ReferrableSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                        this.GlobalElements.Add(item);
                        
                        xmlReader.Read();
                    }
                    
                    // Any node other than the GLOBAL-ELEMENTS end tag after the loop is reported
                    // as a format error, including an element of another name inside the list.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) ||
                        (xmlReader.LocalName != "GLOBAL-ELEMENTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'GLOBAL-ELEMENTS'.");
                    }
                }
                // Moves past the GLOBAL-ELEMENTS end tag, or past a self-closing GLOBAL-ELEMENTS
                // tag, which adds no entries.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "PACKAGE-REF"))
            {
                // Reads into the lazily created reference owned by this object rather than
                // replacing it with a new instance.
                this.PackageRef.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            
            
            // The reader must now be on this object's end tag. An element out of the expected
            // order, left unconsumed above, leads here to a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        
        #region Additional dataHelper XML format some get/set operations for boolean, integer, or floating
        
        /// <summary>
        /// Gets or sets the value of the IsDefault attribute.
        /// This member is an addition wrapper.
        /// </summary>
        public bool IsDefaultAsBoolean
        {
            get
            {
                // The stored text, which may be null, is converted by the helper. The setter below
                // always stores lowercase "true" or "false".
                return DomainClassHelpers.StringToBoolean(this.IsDefault);
            }
            set
            {
                // After any assignment through this wrapper, IsDefault is non-null, so IS-DEFAULT
                // is always written from then on.
                if (value == true)
                {
                    this.IsDefault = "true";
                }
                else
                {
                    this.IsDefault = "false";
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the IsGlobal attribute.
        /// This member is an addition wrapper.
        /// </summary>
        public bool IsGlobalAsBoolean
        {
            get
            {
                // Same conversion as IsDefaultAsBoolean, applied to IsGlobal.
                return DomainClassHelpers.StringToBoolean(this.IsGlobal);
            }
            set
            {
                // Setting this wrapper makes IsGlobal non-null, so IS-GLOBAL is written from then
                // on.
                if (value == true)
                {
                    this.IsGlobal = "true";
                }
                else
                {
                    this.IsGlobal = "false";
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the BaseIsThisPackage attribute.
        /// This member is an addition wrapper.
        /// </summary>
        public bool BaseIsThisPackageAsBoolean
        {
            get
            {
                // Same conversion as IsDefaultAsBoolean, applied to BaseIsThisPackage.
                return DomainClassHelpers.StringToBoolean(this.BaseIsThisPackage);
            }
            set
            {
                // Setting this wrapper makes BaseIsThisPackage non-null, so BASE-IS-THIS-PACKAGE
                // is written from then on.
                if (value == true)
                {
                    this.BaseIsThisPackage = "true";
                }
                else
                {
                    this.BaseIsThisPackage = "false";
                }
            }
        }
        #endregion Additional dataHelper XML format some get/set operations for boolean, integer, or floating
        #endregion Methods
    }
    #endregion ReferenceBase
}
