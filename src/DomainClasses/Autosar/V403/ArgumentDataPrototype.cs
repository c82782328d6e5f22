/*
 * Holds one operation argument: optional SwDataDefProps, a type reference that is created on
 * demand, and two optional enum values, each with its own "has" flag. ReadFromXml takes child
 * elements in one fixed order and tests each only against the reader's current node. An element
 * that is out of order or unknown is therefore not consumed, and it reaches the end-tag check
 * instead. WriteAsXml emits the base content first and then its own elements in that same order,
 * so written output can be read back. AcceptVisitor walks the same children, one level deeper,
 * while the visitor's depth limit allows.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Identification attributes and the SHORT-NAME through ANNOTATIONS content come from
  /// AutosarIdentifiableObject; this class adds the four argument-specific members.
  /// </summary>
  public class ArgumentDataPrototype : AutosarIdentifiableObject, IArgumentDataPrototype
  {
    private SwDataDefProps _swDataDefProps = null;
    /// <summary>
    /// Stays null until TypeTref is first read; from then on the getter returns this same instance.
    /// </summary>
    private AutosarDataTypeObjectRef _typeTref = null;
    private ArgumentDirectionEnum _direction;
    /// <summary>
    /// Each optional enum is paired with a flag, because an enum field always holds some value and
    /// cannot show on its own that nothing was assigned.
    /// </summary>
    private bool _hasDirection = false;
    private ServerArgumentImplPolicyEnum _serverArgumentImplPolicy;
    private bool _hasServerArgumentImplPolicy = false;

    public ArgumentDataPrototype() { }

    public ArgumentDataPrototype(IAutosarObjectBase parent) : base(parent) { }

    public ArgumentDataPrototype(string shortName) : base(shortName) { }

    public SwDataDefProps SwDataDefProps
    {
      get { return _swDataDefProps; }
      set 
      { 
        _swDataDefProps = value; 
        // Assigning null only clears the field; a non-null value gets this object as its
        // ParentElement.
        if (value != null)
          value.ParentElement = this; 
      }
    }

    public AutosarDataTypeObjectRef TypeTref
    {
      get 
      { 
        // Because of this lazy creation, the getter never returns null, so callers can fill the
        // reference without creating it first.
        if (_typeTref == null)
          _typeTref = new AutosarDataTypeObjectRef(this);
        return _typeTref; 
      }
    }

    /// <summary>
    /// in represents a call of the operation by the caller; out represents a response from the callee to the caller; this represents output arguments that have already been updated with the return data flow, e.g. through a previous call in Shared Memory implementations etc.
    /// </summary>
    public ArgumentDirectionEnum Direction
    {
      get
      {
        // Reading an unset value throws instead of returning the enum's default, so callers test
        // HasDirection first.
        if (!HasDirection)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ArgumentDataPrototype.Direction' failed. A value must be assigned first.");
        return _direction;
      }

      set 
      { 
        _direction = value;
        // Setting HasDirection to false afterwards hides the value again without clearing
        // _direction.
        HasDirection = true;
      }
    }

    /// <summary>
    ///  Gets or sets a value whether 'Direction' has been set or not. 
    /// </summary>
    public bool HasDirection
    {
      get
      {
        return _hasDirection;
      }

      set 
      { 
        _hasDirection = value;
      }
    }

    /// <summary>
    /// This policy may override the general server argument handling specified in ServiceSwComponentMapping or SystemMapping.
    /// </summary>
    public ServerArgumentImplPolicyEnum ServerArgumentImplPolicy
    {
      get
      {
        // Same rule as Direction: test HasServerArgumentImplPolicy before reading.
        if (!HasServerArgumentImplPolicy)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ArgumentDataPrototype.ServerArgumentImplPolicy' failed. A value must be assigned first.");
        return _serverArgumentImplPolicy;
      }

      set 
      { 
        _serverArgumentImplPolicy = value;
        HasServerArgumentImplPolicy = true;
      }
    }

    /// <summary>
    ///  Gets or sets a value whether 'ServerArgumentImplPolicy' has been set or not. 
    /// </summary>
    public bool HasServerArgumentImplPolicy
    {
      get
      {
        return _hasServerArgumentImplPolicy;
      }

      set 
      { 
        _hasServerArgumentImplPolicy = value;
      }
    }

    /// <summary>
    /// Creates a new 'SwDataDefProps' object and makes it content of 'ArgumentDataPrototype.SwDataDefProps'. 
    /// </summary>
    /// <returns>The new 'SwDataDefProps' object.</returns>
    public SwDataDefProps AddNewSwDataDefProps()
    {
      // Replaces any existing SwDataDefProps. Going through the property setter makes this object
      // the new one's ParentElement.
      this.SwDataDefProps = new SwDataDefProps();
      return this.SwDataDefProps;
    }

    /// <summary>
    /// Accepts a visitor (GOF pattern: acyclic visitor).
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // The depth is raised once for all children, and each child is visited only while
      // CurrentLevel < MaxLevel. Example: entering at 0 with MaxLevel 1 raises the depth to 1, so
      // this object is visited but none of its children.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (AdminData != null)
          AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SwDataDefProps != null)
          SwDataDefProps.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (TypeTref != null)
          TypeTref.AcceptVisitor(visitor);
      }
      // Restoring the depth lets the caller's next sibling be visited at the same level as this
      // object.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this object to an XmlWriter.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (SwDataDefProps != null)
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);

        SwDataDefProps.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }
      // TypeTref is never null, so the TargetPath test is what decides. A reference that was never
      // given a path is left out.
      if (TypeTref != null && !string.IsNullOrEmpty(TypeTref.TargetPath))
      {
        xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);

        TypeTref.WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement();
      }
      if (HasDirection)
      {
        xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Direction.ToString());
        xmlWriter.WriteEndElement();
      }
      if (HasServerArgumentImplPolicy)
      {
        xmlWriter.WriteStartElement("SERVER-ARGUMENT-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.ServerArgumentImplPolicy.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Get XML attributes from XmlReader.
    /// </summary>
    private void ReadAttributesFromXml(XmlReader xmlReader)
    {
      // Only S, T and UUID are taken; any other attribute is skipped.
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
    }

    /// <summary>
    /// Reads this object from an XmlReader.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      ReadAttributesFromXml(xmlReader);
      // Returns from the attributes to the element itself, so IsEmptyElement describes the
      // element. An empty element has no children and no end tag, so reading stops there.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;

      // Moves onto the first child. Each block below ends with a Read that leaves the reader on
      // the next sibling, which is what the following block tests.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // not all nodes have a value (e.g. CompuDefaultValue)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsString reads the text and stops on the end tag, which the Read at 252
          // then passes. For an empty element, the Read at 252 alone skips it.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // not all nodes have a value (e.g. CompuDefaultValue)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each item is added, and so gets this object as parent, before its content is read.
          // Reading stops at the first node that is not an ANNOTATION element.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the closing ANNOTATIONS tag here goes to the format-error handler.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        this.SwDataDefProps = new SwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
      {
        // The getter creates the reference if needed, so the element is read into the instance
        // that WriteAsXml later uses.
        TypeTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // not all nodes have a value (e.g. CompuDefaultValue)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Enum.Parse is case-sensitive and throws ArgumentException when the text is not a
          // member name, and also on an empty value (the EndElement case allowed at 326).
          Direction = (ArgumentDirectionEnum)Enum.Parse(typeof(ArgumentDirectionEnum), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-ARGUMENT-IMPL-POLICY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // not all nodes have a value (e.g. CompuDefaultValue)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens in the XML text become underscores to match the enum names, so "A-B" parses as
          // A_B.
          ServerArgumentImplPolicy = (ServerArgumentImplPolicyEnum)Enum.Parse(typeof(ServerArgumentImplPolicyEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      // Only the closing tag of this element is expected here. An unknown or out-of-order child
      // leaves the reader on that child, and it is reported through the format-error handler.
      if (xmlReader.NodeType != XmlNodeType.EndElement) // not all elements have an EndElement node (e.g. "...-IREF").
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
