using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Connector that routes a provided port of a composition to a required port of it (PASS-THROUGH-SW-CONNECTOR).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class PassThroughSwConnector : AutosarIdentifiableObject, IPassThroughSwConnector, ICompositionSwComponentType_Connector
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public PassThroughSwConnector()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public PassThroughSwConnector(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public PassThroughSwConnector(string shortName)
      : base(shortName)
    {
    }

    private PortInterfaceMappingObjectRef _mappingRef;
    /// <summary>
    /// Gets the MAPPING-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public PortInterfaceMappingObjectRef MappingRef
    {
      get
      {
        if (this._mappingRef == null)
        {
          this._mappingRef = new PortInterfaceMappingObjectRef(this);
        }
        return this._mappingRef;
      }
    }

    private VariationPoint _variationPoint;
    /// <summary>
    /// Gets or sets the VARIATION-POINT child.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private PPortPrototypeObjectRef _providedOuterPortRef;
    /// <summary>
    /// Gets the PROVIDED-OUTER-PORT-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public PPortPrototypeObjectRef ProvidedOuterPortRef
    {
      get
      {
        if (this._providedOuterPortRef == null)
        {
          this._providedOuterPortRef = new PPortPrototypeObjectRef(this);
        }
        return this._providedOuterPortRef;
      }
    }

    private RPortPrototypeObjectRef _requiredOuterPortRef;
    /// <summary>
    /// Gets the REQUIRED-OUTER-PORT-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public RPortPrototypeObjectRef RequiredOuterPortRef
    {
      get
      {
        if (this._requiredOuterPortRef == null)
        {
          this._requiredOuterPortRef = new RPortPrototypeObjectRef(this);
        }
        return this._requiredOuterPortRef;
      }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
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
      if (visitor.CurrentLevel < visitor.MaxLevel && this.MappingRef != null)
      {
        this.MappingRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ProvidedOuterPortRef != null)
      {
        this.ProvidedOuterPortRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.RequiredOuterPortRef != null)
      {
        this.RequiredOuterPortRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this element's child elements to XML via the XmlWriter passed.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for generating XML.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (this.MappingRef != null && !String.IsNullOrEmpty(this.MappingRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
        this.MappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ProvidedOuterPortRef != null && !String.IsNullOrEmpty(this.ProvidedOuterPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDED-OUTER-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        this.ProvidedOuterPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.RequiredOuterPortRef != null && !String.IsNullOrEmpty(this.RequiredOuterPortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REQUIRED-OUTER-PORT-REF", XmlFormatHelpers.NamespaceUrl);
        this.RequiredOuterPortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this element and its child elements from the XmlReader passed; the children must come
    /// in schema order.
    /// </summary>
    /// <param name="xmlReader">The XmlReader positioned on this element.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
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

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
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
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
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
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            Annotation annotation = new Annotation(this);
            this.Annotations.Add(annotation);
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPING-REF")
      {
        this.MappingRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-OUTER-PORT-REF")
      {
        this.ProvidedOuterPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-OUTER-PORT-REF")
      {
        this.RequiredOuterPortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
