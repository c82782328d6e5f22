/*
 * Represents an AUTOSAR SwAddrMethod and converts it to and from XML. Beyond the inherited
 * identifiable content it holds an owned VariationPoint, two optional enum attributes tracked with
 * Has flags, a lazily created list of option strings and a plain section-initialization string.
 * Enum values travel as their member names, with underscores written as hyphens and turned back
 * before Enum.Parse on import. WriteAsXml and ReadFromXml share one fixed child order, and
 * AcceptVisitor adds the VariationPoint to the children visited within the depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections.Generic;
   using System.Xml;

   /// <summary>
/// <para>AUTOSAR Technical Standard >= 3.0</para>
/// <para>Class definition for AUTOSAR meta-class:</para>
/// <para>SwAddrMethod</para>
/// </summary>
public  class SwAddrMethod : AutosarIdentifiableObject, ISwAddrMethod, IArPackage_Element, IPackageableElement
{
    #region Private member variables

    /// <summary>
    /// Owned child; whenever a non-null value is assigned through the property, its ParentElement
    /// is pointed at this object.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Meaningful only while _hasMemoryAllocationKeywordPolicy is true; until the first assignment
    /// it holds the enum's default value.
    /// </summary>
    private MemoryAllocationKeywordPolicyType _memoryAllocationKeywordPolicy;
    private bool _hasMemoryAllocationKeywordPolicy;
    /// <summary>
    /// Created on first access to Options, so it stays null until then.
    /// </summary>
    private System.Collections.Generic.IList<string> _options;
    /// <summary>
    /// Free text without any check; null means WriteAsXml omits the element.
    /// </summary>
    private string _sectionInitializationPolicy;
    private MemorySectionType _sectionType;
    private bool _hasSectionType;

    #endregion // Private member variables

    #region Constructors

    /// <summary>
    /// Construtor.
    /// </summary>
    public SwAddrMethod()
    {
    }

    /// <summary>
    /// Construtor.
    /// </summary>
    /// <param name="parent">Reference to a parent of the new <see cref="SwAddrMethod"/> object.</param>
    public SwAddrMethod(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Construtor.
    /// </summary>
    /// <param name="shortName">Value for mandatory property ShortName.</param>
    public SwAddrMethod(string shortName)
        : base(shortName)
    {
    }

    #endregion // Constructors

    #region Public properties

    /// <summary>
    /// Aggregation of meta-class SwAddrMethod
    /// </summary>
    public VariationPoint VariationPoint
    {
        get
        {
            return _variationPoint;
        }
        set
        {
            _variationPoint = value;
            // Only a non-null value is re-parented; assigning null or a replacement leaves the
            // previous VariationPoint's ParentElement as it was.
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Attribute of meta-class SwAddrMethod
    /// </summary>
    public MemoryAllocationKeywordPolicyType MemoryAllocationKeywordPolicy
    {
        get
        {
            // An unset optional value throws on read, and WriteAsXml checks
            // HasMemoryAllocationKeywordPolicy before calling this getter.
            if (!this.HasMemoryAllocationKeywordPolicy)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                    "Getter for optional property 'SwAddrMethod.MemoryAllocationKeywordPolicy' failed. A value must be assigned first.");
            }
            return _memoryAllocationKeywordPolicy;
        }
        set
        {
            _memoryAllocationKeywordPolicy = value;
            this.HasMemoryAllocationKeywordPolicy = true;
        }
    }

    /// <summary>
    /// Indicates if the optional neutral property SwAddrMethod.MemoryAllocationKeywordPolicy is explicitly set (assigned).
    /// </summary>
    public bool HasMemoryAllocationKeywordPolicy
    {
        get { return _hasMemoryAllocationKeywordPolicy; }
        // Clearing this flag hides the stored enum value from the getter and from WriteAsXml
        // without resetting the field.
        set { _hasMemoryAllocationKeywordPolicy = value; }
    }

    /// <summary>
    /// Attribute of meta-class SwAddrMethod
    /// </summary>
    public System.Collections.Generic.IList<string> Options
    {
        get
        {
            // The list exists from the first read on, so callers add to it directly; there is no
            // setter to replace it.
            if (_options == null)
            {
                _options = new System.Collections.Generic.List<string>();
            }
            return _options;
        }
    }

    /// <summary>
    /// Attribute of meta-class SwAddrMethod
    /// </summary>
    public string SectionInitializationPolicy
    {
        get
        {
            return _sectionInitializationPolicy;
        }
        // Stored as given, with none of the facet checks the strings of SupervisedEntityNeeds go
        // through.
        set
        {
            _sectionInitializationPolicy = value;
        }
    }

    /// <summary>
    /// Attribute of meta-class SwAddrMethod
    /// </summary>
    public MemorySectionType SectionType
    {
        get
        {
            // Same guard as MemoryAllocationKeywordPolicy: while HasSectionType is false the
            // getter throws.
            if (!this.HasSectionType)
            {
                throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(
                    "Getter for optional property 'SwAddrMethod.SectionType' failed. A value must be assigned first.");
            }
            return _sectionType;
        }
        set
        {
            _sectionType = value;
            this.HasSectionType = true;
        }
    }

    /// <summary>
    /// Indicates if the optional neutral property SwAddrMethod.SectionType is explicitly set (assigned).
    /// </summary>
    public bool HasSectionType
    {
        get { return _hasSectionType; }
        set { _hasSectionType = value; }
    }

    #endregion // Public properties

    #region Operations

    /// <summary>Creates a new object of VariationPoint and assigns it to the VariationPoint property.</summary>
    /// <returns>Created VariationPoint object.</returns>
    public VariationPoint AddNewVariationPoint()
    {
        // Goes through the property setter, so the new object gets this as parent and any existing
        // VariationPoint is replaced.
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }

    #endregion // Operations

#region Operations of base class AutosarObjectBase


    /// <summary>
    /// Same depth rule as SupervisedEntityNeeds.AcceptVisitor: this object is visited first, then
    /// its children at the raised level while it stays below MaxLevel.
    /// </summary>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
       visitor.Visit<SwAddrMethod>(this);

       ++visitor.CurrentLevel;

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
// VariationPoint is visited last among the children, under the same CurrentLevel check.
if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
        {
            this.VariationPoint.AcceptVisitor(visitor);
        }


       // Brings CurrentLevel back to its value on entry for the caller's remaining siblings.
       --visitor.CurrentLevel;
    }



    /// <summary>
    /// Exports an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlWriter">Super-ordinated XmlWriter.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
        // Inherited identifiable content comes first, matching the order ReadFromXml expects.
        base.WriteAsXml(xmlWriter);

        // Here this method writes the VARIATION-POINT wrapper itself, and
        // VariationPoint.WriteAsXml supplies only the content.
        if (this.VariationPoint != null)
        {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }

        if (this.HasMemoryAllocationKeywordPolicy)
        {
            xmlWriter.WriteStartElement("MEMORY-ALLOCATION-KEYWORD-POLICY", XmlFormatHelpers.NamespaceUrl);
            // The enum name is written with each underscore changed to a hyphen, so a member named
            // A_B would be written as A-B; ReadFromXml reverses this.
            xmlWriter.WriteString(this.MemoryAllocationKeywordPolicy.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
        }

        // Reading Options.Count creates the list if needed. An empty list writes no OPTIONS
        // element at all, so an empty list and one never touched produce the same output.
        if (this.Options.Count > 0)
        {
            xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.NamespaceUrl);
            // Each string becomes its own OPTION element, in list order.
            foreach (string itemLocalA in this.Options)
            {
                xmlWriter.WriteStartElement("OPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(itemLocalA);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }

        // Only null suppresses the element; an empty string writes an empty
        // SECTION-INITIALIZATION-POLICY.
        if (this._sectionInitializationPolicy != null)
        {
            xmlWriter.WriteStartElement("SECTION-INITIALIZATION-POLICY", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SectionInitializationPolicy);
            xmlWriter.WriteEndElement();
        }

        // HasSectionType is tested first because the getter throws while the value is unset.
        if (this.HasSectionType)
        {
            xmlWriter.WriteStartElement("SECTION-TYPE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.SectionType.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
        }
    }

    /// <summary>
    /// Imports the content of an AutosarObjectBase in XML format.
    /// </summary>
    /// <param name="xmlReader">XmlReader for import.</param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
        // Reads the S, T and UUID attributes; any other attribute on the start tag is passed over.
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
        
        xmlReader.MoveToElement();
        // A self-closing element has no children, so reading stops here with the reader still on
        // it.
        if (xmlReader.IsEmptyElement)
        {
            return;
        }
        
        // Moves onto the first child; every block below matches only if the reader sits exactly on
        // its element.
        xmlReader.Read();

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
            this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
        {
            this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
            this.Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
        {
            this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
            this.AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
        {
            this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
            this.Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                {
                    torneTec.DomainClasses.Autosar.V403.Annotation annotationsItemLocalC = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                    this.Annotations.Add(annotationsItemLocalC);
                    annotationsItemLocalC.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
            }
            xmlReader.Read();
        }

        // A new VariationPoint replaces any existing one and gets this object as parent through
        // the setter before it reads its own content.
        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEMORY-ALLOCATION-KEYWORD-POLICY")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Hyphens are turned back into underscores before Enum.Parse, which is
                // case-sensitive and throws for a name the enum lacks.
                this.MemoryAllocationKeywordPolicy = (MemoryAllocationKeywordPolicyType)Enum.Parse(typeof(MemoryAllocationKeywordPolicyType), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OPTIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // Options are appended to the existing list, so re-reading into the same object
                // adds to the earlier entries. OPTION content is taken without the text-node check
                // used for single text elements.
                while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OPTION")
                {
                    // A non-empty OPTION is read into, its content taken, then the next read
                    // steps past the OPTION end tag; an empty OPTION yields an empty string.
                    string itemLocalC = string.Empty;
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        itemLocalC = xmlReader.ReadContentAsString();
                    }
                    this.Options.Add(itemLocalC);
                    xmlReader.Read();
                }
                // After the last OPTION the reader must be on the OPTIONS end tag, which the Read
                // below steps past.
                if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "OPTIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPTIONS'.");
                }
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECTION-INITIALIZATION-POLICY")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // The text is stored through the setter without validation; an immediate end tag
                // yields an empty string.
                this.SectionInitializationPolicy = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }

        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECTION-TYPE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Same hyphen-to-underscore mapping as MEMORY-ALLOCATION-KEYWORD-POLICY, with the
                // same Enum.Parse failure for an unknown name.
                this.SectionType = (MemorySectionType)Enum.Parse(typeof(MemorySectionType), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.Read();
        }

        // Any child not matched above, including one out of order, leaves the reader off the end
        // tag and is reported here.
        if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }


#endregion // Operations of base class AutosarObjectBase

}
}
