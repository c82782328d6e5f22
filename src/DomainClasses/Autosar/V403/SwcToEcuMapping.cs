/*
 * Models one mapping of software components to an ECU instance. It has optional references to a
 * controlled hardware element, an ECU partition and a processing unit, plus an optional variation
 * point. The reference properties and the component list are created empty on first read, so
 * callers can fill them without null checks. The variation point stays null until it is set.
 * AcceptVisitor walks these children within the visitor's depth limit, WriteAsXml emits them as
 * child elements, and ReadFromXml parses them back in the same fixed order, so all three must
 * change together when a child is added or moved.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using System.Collections;
  using System.Xml;
  
  
  public partial class SwcToEcuMapping : AutosarIdentifiableObject, ISwcToEcuMapping
  {
    #region fields
    
    /// <summary>
    /// Created on the first read of ComponentIrefs, with this mapping as parent; null only means
    /// nothing has read the property yet.
    /// </summary>
    private IComponentInSystemInstanceRefCollection _componentIrefs;
    
    /// <summary>
    /// Like the other reference fields below, this is filled lazily by its property; a reference
    /// with an empty TargetPath counts as unset when XML is written.
    /// </summary>
    private HwElementObjectRef _controlledHwElementRef;
    
    private EcuInstanceObjectRef _ecuInstanceRef;
    
    private EcuPartitionObjectRef _partitionRef;
    
    private HwElementObjectRef _processingUnitRef;
    
    /// <summary>
    /// Unlike the reference fields, this is never created implicitly; null means the mapping has no
    /// variation point, so nothing is written or visited for it.
    /// </summary>
    private VariationPoint _variationPoint;
    #endregion fields
    #region constructors
    public SwcToEcuMapping()
      : base()
    {
    }
    
    public SwcToEcuMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    public SwcToEcuMapping(string shortName)
      : base(shortName)
    {
    }
    #endregion constructors
    #region properties
    
    /// <remarks>
    /// Can be a subset of all mapped components.
    /// </remarks>
    public IComponentInSystemInstanceRefCollection ComponentIrefs
    {
      get
      {
        // Because of lazy creation this getter never returns null, and reading Count in the
        // visitor or the writer creates the empty collection as a side effect.
        if ((this._componentIrefs == null))
        {
          this._componentIrefs = new ComponentInSystemInstanceRefCollection(this);
        }
        return this._componentIrefs;
      }
    }
    
    public HwElementObjectRef ControlledHwElementRef
    {
      get
      {
        if ((this._controlledHwElementRef == null))
        {
          this._controlledHwElementRef = new HwElementObjectRef(this);
        }
        return this._controlledHwElementRef;
      }
    }
    
    public EcuInstanceObjectRef EcuInstanceRef
    {
      get
      {
        if ((this._ecuInstanceRef == null))
        {
          this._ecuInstanceRef = new EcuInstanceObjectRef(this);
        }
        return this._ecuInstanceRef;
      }
    }
    
    /// <remarks>
    /// By defining a partition reference, the special ECU partition is referred,
    /// which shall be used by the RTE for the given mapping. If no partition is
    /// explicitly defined, the (single) default ECU partition shall be used for the
    /// given mapping. The partition is used to ensure e.g. memory protection when
    /// mapping software to a single processor.
    /// </remarks>
    public EcuPartitionObjectRef PartitionRef
    {
      get
      {
        if ((this._partitionRef == null))
        {
          this._partitionRef = new EcuPartitionObjectRef(this);
        }
        return this._partitionRef;
      }
    }
    
    /// <remarks>
    /// It might be required to allocate design elements
    /// to specific program execution domains. If no
    /// processing unit reference is defined, the RTE has
    /// to perform the allocation itself (e.g. co-location).
    /// </remarks>
    public HwElementObjectRef ProcessingUnitRef
    {
      get
      {
        if ((this._processingUnitRef == null))
        {
          this._processingUnitRef = new HwElementObjectRef(this);
        }
        return this._processingUnitRef;
      }
    }
    
    /// <remarks>
    /// The unique ID of this class must be allocated according to the rules of meta-model item identifier like in DataConstraint.
    /// </remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // Assigning null removes the variation point; a non-null value is given this mapping as
        // its parent.
        this._variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Creates a new element of the type "VariationPoint" for the property "VariationPoint".
    /// </summary>
    /// <returns>The newly created element.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point rather than adding a second one, and going through
      // the setter sets the new object's parent.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
    #endregion properties
    #region methods
      
    /// <summary>
    /// Invokes the Visit operation of the given visitor and passes itself as parameter.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this object before its children, at the current depth. The level is then
      // raised, so each child check compares the child depth with MaxLevel: with CurrentLevel 0
      // and MaxLevel 1 the level becomes 1 and no child is visited.
      visitor.Visit<SwcToEcuMapping>(this);
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null)))
      {
        LongName.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null)))
      {
        Desc.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null)))
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null)))
      {
        Introduction.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0)))
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.ComponentIrefs.Count > 0)))
      {
        this.ComponentIrefs.AcceptVisitor(visitor);
      }
      // The getter creates the reference on demand, so this check passes whenever the depth
      // allows, and an empty reference is created, kept and visited; the same holds for the three
      // references that follow.
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.ControlledHwElementRef != null)))
      {
        this.ControlledHwElementRef.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuInstanceRef != null)))
      {
        this.EcuInstanceRef.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.PartitionRef != null)))
      {
        this.PartitionRef.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.ProcessingUnitRef != null)))
      {
        this.ProcessingUnitRef.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      // Restores the level so that siblings visited after this object start from the same depth.
      visitor.CurrentLevel--;
    }
    
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited content first. The children below follow in the order
      // ReadFromXml expects, so writing one out of order would make the output fail on re-read.
      base.WriteAsXml(xmlWriter);
      // An empty list writes no COMPONENT-IREFS wrapper at all; the COMPONENT-IREF tags are
      // written here around each entry's own output.
      if ((this.ComponentIrefs.Count > 0))
      {
        xmlWriter.WriteStartElement("COMPONENT-IREFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = this.ComponentIrefs.GetEnumerator();
        for (; enumerator.MoveNext() != false; )
        {
          ComponentInSystemInstanceRef iterObj = ((ComponentInSystemInstanceRef)(enumerator.Current));
          xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
          iterObj.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Skips references without a target path, which also drops the empty ones the lazy getters
      // create, so merely reading a property never adds an element to the output.
      if (((this.ControlledHwElementRef != null) 
            && (string.IsNullOrEmpty(this.ControlledHwElementRef.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("CONTROLLED-HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
        ControlledHwElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((this.EcuInstanceRef != null) 
            && (string.IsNullOrEmpty(this.EcuInstanceRef.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
        EcuInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((this.PartitionRef != null) 
            && (string.IsNullOrEmpty(this.PartitionRef.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("PARTITION-REF", XmlFormatHelpers.NamespaceUrl);
        PartitionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (((this.ProcessingUnitRef != null) 
            && (string.IsNullOrEmpty(this.ProcessingUnitRef.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("PROCESSING-UNIT-REF", XmlFormatHelpers.NamespaceUrl);
        ProcessingUnitRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // This null check matters because VariationPoint, unlike the references, is never created
      // lazily.
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag and leaves it on the matching end tag, or on
    /// the start tag when the element is self-closing; the caller does the Read that moves past it,
    /// as this method does for its own children.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken; any other attribute is skipped silently.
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
          else
          {
            if ((xmlReader.LocalName == "UUID"))
            {
              this.Uuid = xmlReader.ReadContentAsString();
            }
          }
        }
      }
      xmlReader.MoveToElement();
      // A self-closing element has no children, so all properties keep their current values.
      if ((xmlReader.IsEmptyElement == true))
      {
        return;
      }
      xmlReader.Read();
      // Each optional child is tried once, in schema order. A missing child is simply skipped, but
      // one that appears out of order matches no later check and ends at the final end-tag check.
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "SHORT-NAME")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          // Accepts a text node or an immediate end tag, so an empty SHORT-NAME pair is allowed;
          // any other node is reported through HandleXmlFormatError.
          if (((xmlReader.NodeType != XmlNodeType.Text) 
                && (xmlReader.NodeType != XmlNodeType.EndElement)))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "LONG-NAME")))
      {
        this.LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "DESC")))
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "CATEGORY")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          if (((xmlReader.NodeType != XmlNodeType.Text) 
                && (xmlReader.NodeType != XmlNodeType.EndElement)))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "ADMIN-DATA")))
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "INTRODUCTION")))
      {
        this.Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "ANNOTATIONS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (((xmlReader.NodeType == XmlNodeType.Element) 
                && (xmlReader.LocalName == "ANNOTATION")))
          {
            // Each annotation is created with this object as parent and added before it parses
            // itself; the Read after it steps past its end tag to the next sibling.
            Annotation iterObj = new Annotation(this);
            this.Annotations.Add(iterObj);
            iterObj.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the loop the reader must sit on the wrapper's end tag, so any other element
          // inside the wrapper is reported as a format error.
          if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                || (xmlReader.LocalName != "ANNOTATIONS")))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "COMPONENT-IREFS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (((xmlReader.NodeType == XmlNodeType.Element) 
                && (xmlReader.LocalName == "COMPONENT-IREF")))
          {
            ComponentInSystemInstanceRef iterObj = new ComponentInSystemInstanceRef(this);
            this.ComponentIrefs.Add(iterObj);
            iterObj.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                || (xmlReader.LocalName != "COMPONENT-IREFS")))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'COMPONENT-IREFS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "CONTROLLED-HW-ELEMENT-REF")))
      {
        // Reads into the lazily created reference rather than a new object, so the existing
        // instance and its parent link are reused.
        ControlledHwElementRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
       && (xmlReader.LocalName == "ECU-INSTANCE-REF")))
      {
        EcuInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "PARTITION-REF")))
      {
        PartitionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "PROCESSING-UNIT-REF")))
      {
        ProcessingUnitRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element) 
            && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        // A new VariationPoint replaces any earlier one, and the setter makes this mapping its
        // parent.
        this.VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any leftover child, unknown or out of order, leaves the reader on an element instead of
      // this end tag and is reported here.
      if ((xmlReader.NodeType != XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion methods
  }
}
