/*
 * Represents one timing event that points at an operation through a port reference, an operation
 * reference and a component instance reference, and moves that event between objects and XML.
 * ReadFromXml takes child elements in one fixed sequence: first the inherited identifiable parts,
 * then this class's own. WriteAsXml lets the base class write its share, then emits the own parts
 * in that same sequence. Children assigned through the properties get this object as their
 * ParentElement. AcceptVisitor walks those children depth-first, under the visitor's level limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class TdEventOperation : AutosarIdentifiableObject, ITdEventOperation, ITimingExtension_TimingDescription
  {
    private VariationPoint _variationPoint;
    private TdEventOccurrenceExpression _occurrenceExpression;
    private ComponentInCompositionInstanceRef _componentIref;
    /// <summary>
    /// Kept as text rather than bool. The IsExternal setter only stores strings that
    /// DomainClassHelpers.CheckBooleanFacets accepts, and a null field means no IS-EXTERNAL element
    /// is written.
    /// </summary>
    private string _isExternal;
    private PortPrototypeObjectRef _portRef;
    private ClientServerOperationObjectRef _operationRef;
    private TdEventOperationTypeEnum _tdEventOperationType;
    /// <summary>
    /// Presence flag for _tdEventOperationType, needed because an enum field always holds some
    /// value; the getter and WriteAsXml consult this flag, not the value.
    /// </summary>
    private Boolean _hasTdEventOperationType;

    public TdEventOperation()
    { }

    public TdEventOperation(IAutosarObjectBase parent) : base(parent)
    { }

    public TdEventOperation(String shortName) : base(shortName)
    { }

    /// <summary>
    /// Setting a child also makes this object its ParentElement; assigning null just clears the
    /// field and leaves the previous child's ParentElement as it was.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public TdEventOccurrenceExpression OccurrenceExpression
    {
      get { return _occurrenceExpression; }
      set
      {
        _occurrenceExpression = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ComponentInCompositionInstanceRef ComponentIref
    {
      get { return _componentIref; }
      set
      {
        _componentIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public String IsExternal
    {
      get { return _isExternal; }
      set
      {
        // A rejected value throws with the element path in the message, so the bad property can be
        // located, and the stored field keeps its old value.
        if (!(DomainClassHelpers.CheckBooleanFacets(value)))
        {
        throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".IsExternal is invalid or out of range.");
        }
        _isExternal = value;
      }
    }

    /// <summary>
    /// Created on first access, so this property never returns null and callers fill in the target
    /// directly; an untouched ref is skipped on write while its TargetPath is null or empty.
    /// </summary>
    public PortPrototypeObjectRef PortRef
    {
      get
      {
        if (_portRef == null)
        {
          _portRef = new PortPrototypeObjectRef(this);
        }
        return _portRef;
      }
    }

    public ClientServerOperationObjectRef OperationRef
    {
      get
      {
        if (_operationRef == null)
        {
          _operationRef = new ClientServerOperationObjectRef(this);
        }
        return _operationRef;
      }
    }

    public TdEventOperationTypeEnum TdEventOperationType
    {
      // Reading before any assignment throws instead of returning the enum's default, so callers
      // check HasTdEventOperationType first.
      get { if (!HasTdEventOperationType) throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventOperation.TdEventOperationType' failed. A value must be assigned first."); return _tdEventOperationType; }
      set
      {
        _tdEventOperationType = value;
        // Assigning marks the value present; setting HasTdEventOperationType to false later makes
        // WriteAsXml omit it, while the old value stays in the field.
        HasTdEventOperationType = true;
      }
    }

    public Boolean HasTdEventOperationType
    {
      get { return _hasTdEventOperationType; }
      set { _hasTdEventOperationType = value; }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh one parented to this object and returns
    /// it for filling in; the two methods below follow the same pattern.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
        return VariationPoint;
    }
    public TdEventOccurrenceExpression AddNewOccurrenceExpression()
    {
      OccurrenceExpression = new TdEventOccurrenceExpression();
        return OccurrenceExpression;
    }
    public ComponentInCompositionInstanceRef AddNewComponentIref()
    {
      ComponentIref = new ComponentInCompositionInstanceRef();
        return ComponentIref;
    }

    /// <summary>
    /// Calls Visit on this object, then goes one level deeper and visits each non-null child in
    /// document order, but only while CurrentLevel is below MaxLevel. With MaxLevel 1 and a start
    /// at level 0, the level becomes 1, every check fails and only this object is visited. The
    /// level is restored at the end so siblings see the original depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel += 1;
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
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (OccurrenceExpression != null)
        {
          OccurrenceExpression.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ComponentIref != null)
        {
          ComponentIref.AcceptVisitor(visitor);
        }
      }
      // PortRef and OperationRef are created by their getters, so these null checks always pass
      // and both refs are visited even when empty.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (PortRef != null)
        {
          PortRef.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (OperationRef != null)
        {
          OperationRef.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel -= 1;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements come first from the base class; the blocks below must stay in the order
      // ReadFromXml accepts them, since it only matches children in that sequence.
      base.WriteAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (OccurrenceExpression != null)
      {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ComponentIref != null)
      {
        xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
        ComponentIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_isExternal != null)
      {
        xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(IsExternal);
        xmlWriter.WriteEndElement();
      }
      // A reference is written only when it has a target path, because the getter always yields an
      // object even if nothing was assigned.
      if ((PortRef != null) && (!(String.IsNullOrEmpty(PortRef.TargetPath))))
      {
        xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.NamespaceUrl);
        PortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((OperationRef != null) && (!(String.IsNullOrEmpty(OperationRef.TargetPath))))
      {
        xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
        OperationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasTdEventOperationType)
      {
        xmlWriter.WriteStartElement("TD-EVENT-OPERATION-TYPE", XmlFormatHelpers.NamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens, so a member named A_B
        // is written as A-B; ReadFromXml reverses the replacement.
        xmlWriter.WriteString(TdEventOperationType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken and any others are passed over; MoveToElement
      // afterwards returns the reader from the attributes to the element itself.
      while (xmlReader.MoveToNextAttribute())
      {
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
      xmlReader.MoveToElement();
      // An empty element has no children, so the method returns with the reader still on that
      // element for the caller's next Read.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Each optional child is matched only if it is the current node, in a fixed sequence. An
      // absent child is simply skipped, but one out of order is never consumed and ends up failing
      // the final EndElement check.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Moves into the text node; ReadContentAsString stops at the end tag, and the Read after
          // the block steps past it, or past the element itself when it was empty.
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is parented to this object and added to the list before its content
            // is read.
            var newAnnotations = new Annotation(this);
            Annotations.Add(newAnnotations);
            newAnnotations.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // After the loop only the closing ANNOTATIONS tag may follow; any other node is reported
          // as a format error.
          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))
      {
        OccurrenceExpression = new TdEventOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPONENT-IREF"))
      {
        ComponentIref = new ComponentInCompositionInstanceRef();
        ComponentIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-EXTERNAL"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          IsExternal = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-REF"))
      {
        // No new object is made here; the getter already supplies one, so the parsed target goes
        // into the existing ref.
        PortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-REF"))
      {
        OperationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-OPERATION-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The text is parsed by member name after hyphens become underscores; Enum.Parse throws
          // when the text is neither a member name nor a number.
          TdEventOperationType = (TdEventOperationTypeEnum)Enum.Parse(typeof(TdEventOperationTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      // All known children have been consumed, so the reader must sit on this element's end tag;
      // any leftover node, such as an unknown or misplaced child, is reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
