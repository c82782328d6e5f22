/*
 * Describes a constraint that ties one component instance reference to a list of ECU instance
 * references, with an optional introduction, variation point and constraint type. Single child
 * objects stay null until they are set or created by an AddNew method, while the ECU reference
 * list is created empty on first read. Because the constraint type is an enum value, a separate
 * flag records whether it has been assigned. AcceptVisitor, WriteAsXml and ReadFromXml handle the
 * children in the same fixed order, which keeps written XML readable by ReadFromXml.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System;
  using System.Collections;
  using System.Xml;
  
  
  public partial class SwcToEcuMappingConstraint : AutosarObject, ISwcToEcuMappingConstraint, ISystemMapping_MappingConstraint
  {
    #region fields
    
    private DocumentationBlock _introduction;
    
    private VariationPoint _variationPoint;
    
    private ComponentInSystemInstanceRef _componentIref;
    
    private IEcuInstanceObjectRefCollection _ecuInstanceRefs;
    
    /// <summary>
    /// This value is meaningful only while _hasSwcToEcuMappingConstraintType is true, because an
    /// enum cannot be null to signal absence.
    /// </summary>
    private SwcToEcuMappingConstraintType _swcToEcuMappingConstraintType;
    
    /// <summary>
    /// Set by the type setter; false means the type is absent, its getter throws and no element is
    /// written.
    /// </summary>
    private bool _hasSwcToEcuMappingConstraintType;
    #endregion fields
    #region constructors
    public SwcToEcuMappingConstraint()
      : base()
    {
    }
    
    public SwcToEcuMappingConstraint(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion constructors
    #region properties
    
    public DocumentationBlock Introduction
    {
      get
      {
        return this._introduction;
      }
      set
      {
        this._introduction = value;
        // Only non-null values get this constraint as parent; assigning null drops the
        // introduction without touching the previous object's parent.
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <remarks>
    /// The unique ID of this class must be allocated according to the rules of meta-model item identifier like in SwcToEcuMapping and DataConstraint.
    /// </remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    public ComponentInSystemInstanceRef ComponentIref
    {
      get
      {
        return this._componentIref;
      }
      set
      {
        this._componentIref = value;
        // The same parenting as the other setters, so references built without a parent by
        // AddNewComponentIref and ReadFromXml get linked here.
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    public IEcuInstanceObjectRefCollection EcuInstanceRefs
    {
      get
      {
        // Never returns null; reading Count in the visitor or the writer creates the empty list as
        // a side effect.
        if ((this._ecuInstanceRefs == null))
        {
          this._ecuInstanceRefs = new EcuInstanceObjectRefCollection(this);
        }
        return this._ecuInstanceRefs;
      }
    }
    
    /// <summary>
    /// Returns the value of the (non derived) property "Swc to ECU Mapping Constraint Type".
    /// </summary>
    /// <remarks>
    /// This property is optional. Use "HasSwcToEcuMappingConstraintType" to check whether a value is set.
    /// </remarks>
    /// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException">Is thrown if this optional property is read but has no value assigned.</exception>
    public SwcToEcuMappingConstraintType SwcToEcuMappingConstraintType
    {
      get
      {
        // Checks the flag rather than the stored value, so setting
        // HasSwcToEcuMappingConstraintType to false makes this getter throw again even though the
        // old value is still stored.
        if ((this.HasSwcToEcuMappingConstraintType == false))
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property \'SwcToEcuMappingConstraint.SwcToEcuMappingConstraintType\' failed. A value must be assigned first.");
        }
        return this._swcToEcuMappingConstraintType;
      }
      set
      {
        this._swcToEcuMappingConstraintType = value;
        // Every assignment, including one of the enum's default value, marks the type as present.
        this.HasSwcToEcuMappingConstraintType = true;
      }
    }
    
    public bool HasSwcToEcuMappingConstraintType
    {
      get
      {
        return this._hasSwcToEcuMappingConstraintType;
      }
      // Setting this to true without assigning a type exposes whatever the field holds, which by
      // default is the enum's zero value.
      set
      {
        this._hasSwcToEcuMappingConstraintType = value;
      }
    }
    #endregion properties
    #region methods
    
    /// <summary>
    /// Creates a new element of the type "Introduction" for the property "Introduction".
    /// </summary>
    /// <returns>The newly created element.</returns>
    public DocumentationBlock AddNewIntroduction()
    {
      // Replaces any existing introduction, and the setter makes this constraint its parent.
      this.Introduction = new DocumentationBlock();
      return this.Introduction;
    }
    
    /// <summary>
    /// Creates a new element of the type "VariationPoint" for the property "VariationPoint".
    /// </summary>
    /// <returns>The newly created element.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
    
    /// <summary>
    /// Creates a new element of the type "ComponentIref" for the property "ComponentIref".
    /// </summary>
    /// <returns>The newly created element.</returns>
    public ComponentInSystemInstanceRef AddNewComponentIref()
    {
      this.ComponentIref = new ComponentInSystemInstanceRef();
      return this.ComponentIref;
    }
      
    /// <summary>
    /// Invokes the Visit operation of the given visitor and passes itself as parameter.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this object first and then raises the level; children are visited only while the
      // raised level is below MaxLevel, and the level is lowered again at the end so siblings
      // start from the same depth.
      visitor.Visit<SwcToEcuMappingConstraint>(this);
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null)))
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.ComponentIref != null)))
      {
        this.ComponentIref.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuInstanceRefs.Count > 0)))
      {
        this.EcuInstanceRefs.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if ((this.Introduction != null))
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
        Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.ComponentIref != null))
      {
        xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
        ComponentIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty list writes no ECU-INSTANCE-REFS wrapper; each reference gets its own
      // ECU-INSTANCE-REF element around its own output.
      if ((this.EcuInstanceRefs.Count > 0))
      {
        xmlWriter.WriteStartElement("ECU-INSTANCE-REFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = this.EcuInstanceRefs.GetEnumerator();
        for (; enumerator.MoveNext() != false; )
        {
          EcuInstanceObjectRef iterObj = ((EcuInstanceObjectRef)(enumerator.Current));
          xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
          iterObj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((this.HasSwcToEcuMappingConstraintType == true))
      {
        xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", XmlFormatHelpers.NamespaceUrl);
        // Writes the enum member name exactly as ToString returns it, with no character
        // replacement, which is the form Enum.Parse expects when reading.
        xmlWriter.WriteString(this.SwcToEcuMappingConstraintType.ToString());
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Like the other readers, this expects the reader on the start tag and leaves it on the end
    /// tag; only the S and T attributes are read, and others are ignored.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if ((xmlReader.LocalName == "S"))
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else
        {
          if ((xmlReader.LocalName == "T"))
          {
            this.T = xmlReader.ReadContentAsString();
          }
        }
      }
      xmlReader.MoveToElement();
      // A self-closing element returns at once and leaves every property unchanged.
      if ((xmlReader.IsEmptyElement == true))
      {
        return;
      }
      xmlReader.Read();
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "INTRODUCTION")))
      {
        this.Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        this.VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "COMPONENT-IREF")))
      {
        // Assigned through the setter, so the new reference has this constraint as parent before
        // it reads its content.
        this.ComponentIref = new ComponentInSystemInstanceRef();
        ComponentIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "ECU-INSTANCE-REFS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (((xmlReader.NodeType == XmlNodeType.Element) 
                && (xmlReader.LocalName == "ECU-INSTANCE-REF")))
          {
            // Each reference is parented and added before it parses itself; the Read after it
            // moves on to the next sibling.
            EcuInstanceObjectRef iterObj = new EcuInstanceObjectRef(this);
            this.EcuInstanceRefs.Add(iterObj);
            iterObj.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the wrapper's end tag after the loop, such as a differently named
          // element, is a format error.
          if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                || (xmlReader.LocalName != "ECU-INSTANCE-REFS")))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ECU-INSTANCE-REFS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          if (((xmlReader.NodeType != XmlNodeType.Text) 
                && (xmlReader.NodeType != XmlNodeType.EndElement)))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Enum.Parse matches member names case-sensitively, so text that is not a member name
          // throws ArgumentException; the setter also turns the has-flag on.
          this.SwcToEcuMappingConstraintType = (SwcToEcuMappingConstraintType)Enum.Parse(typeof(SwcToEcuMappingConstraintType), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      // An unexpected or out-of-order child leaves the reader on an element rather than this end
      // tag, and it is reported here.
      if ((xmlReader.NodeType != XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion methods
  }
}
