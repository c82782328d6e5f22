/*
 * Models a per-instance memory entry: an identifiable element carrying an init value, a type and a
 * type definition, plus optional data definition properties and an optional variation point. It
 * supports AUTOSAR XML reading and writing and visitor traversal. The string members are stored as
 * given, while the two child objects are reparented to this instance on assignment and by the
 * AddNew helpers. WriteAsXml emits its own elements after the base output in the order INIT-VALUE,
 * SW-DATA-DEF-PROPS, TYPE, TYPE-DEFINITION, VARIATION-POINT. That is the order ReadFromXml
 * requires after the identifiable header elements, and the reader makes a single forward pass.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PerInstanceMemory.</summary>
  public class PerInstanceMemory : AutosarIdentifiableObject, IPerInstanceMemory
  {

    #region -= fields =-

    /// <summary>
    /// Null means the INIT-VALUE element is absent; an empty string is still written as an empty
    /// element.
    /// </summary>
    private string _initValue;

    private SwDataDefProps _swDataDefProps;

    private string _type;

    private string _typeDefinition;

    private VariationPoint _variationPoint;
    #endregion


    #region -= constructors =-

    /// <summary>This parameterless constructor is required for DomainClass (de)serialization.</summary>
    public PerInstanceMemory()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PerInstanceMemory(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <seealso cref="IPerInstanceMemory.ShortName"/>
    public PerInstanceMemory(string shortName)
      : base(shortName)
    {
    }
    #endregion


    #region -= IPerInstanceMemory =-

    /// <seealso cref="IPerInstanceMemory.InitValue"/>
    public string InitValue
    {
      get
      {
        return this._initValue;
      }
      set
      {
        this._initValue = value;
      }
    }

    /// <seealso cref="IPerInstanceMemory.SwDataDefProps"/>
    public SwDataDefProps SwDataDefProps
    {
      get
      {
        return this._swDataDefProps;
      }
      set
      {
        this._swDataDefProps = value;
        if (value != null)
	      {
	        value.ParentElement = this;
	      } // end if
      }
    }

    /// <seealso cref="IPerInstanceMemory.Type"/>
    public string Type
    {
      get
      {
        return this._type;
      }
      set
      {
        this._type = value;
      }
    }

    /// <seealso cref="IPerInstanceMemory.TypeDefinition"/>
    public string TypeDefinition
    {
      get
      {
        return this._typeDefinition;
      }
      set
      {
        this._typeDefinition = value;
      }
    }

    /// <seealso cref="IPerInstanceMemory.VariationPoint"/>
    public VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        if (value != null)
	      {
	        value.ParentElement = this;
	      } // end if
      }
    }

    /// <seealso cref="IPerInstanceMemory.AddNewSwDataDefProps()"/>
    public SwDataDefProps AddNewSwDataDefProps()
    {
      // This replaces any existing SwDataDefProps through the setter, so the new object is
      // parented to this instance before it is returned.
      this.SwDataDefProps = new SwDataDefProps();
      return this.SwDataDefProps;
    }

    /// <seealso cref="IPerInstanceMemory.AddNewVariationPoint()"/>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
    #endregion


    #region -= overrides =-

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.AcceptVisitor"/>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // The inherited identifiable parts are visited first, then SwDataDefProps and
      // VariationPoint, each only while the raised CurrentLevel is below MaxLevel.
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
      // Annotations is tested by count, not for null, so an empty collection is not visited.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
      {
        this.SwDataDefProps.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.WriteAsXml"/>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // The backing fields are tested so that null strings produce no element. TYPE and
      // TYPE-DEFINITION below follow the same rule.
      if (this._initValue != null)
      {
        xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.InitValue);
        xmlWriter.WriteEndElement();
      }
      if (this.SwDataDefProps != null)
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this._type != null)
      {
        xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Type);
        xmlWriter.WriteEndElement();
      }
      if (this._typeDefinition != null)
      {
        xmlWriter.WriteStartElement("TYPE-DEFINITION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.TypeDefinition);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.ReadFromXml"/>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // UUID is accepted here in addition to S and T; other attributes are ignored.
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
      // SHORT-NAME, CATEGORY, INIT-VALUE, TYPE and TYPE-DEFINITION share one text-child pattern.
      // For <X>abc</X> the reader moves to the text, ReadContentAsString returns abc and stops on
      // the end tag, and Read steps past it. For <X></X> it lands on the end tag and the value
      // becomes an empty string. For <X/> the property is left unchanged.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Anything other than text or an end tag, such as a nested element, is reported before
          // the content is read.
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
        // Complex children are replaced by a fresh instance that parses itself and stops on its
        // own end tag, which the following Read skips.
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
          // The loop stops at the first node that is not an ANNOTATION element, and that node must
          // be the ANNOTATIONS end tag.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation is created with this as parent and added before it is parsed, so it
            // is already in the collection if parsing fails.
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
        // This Read skips either the ANNOTATIONS end tag or a self-closing ANNOTATIONS element.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.InitValue = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        this.SwDataDefProps = new SwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Type = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-DEFINITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.TypeDefinition = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // The elements are optional but must come in order. An element out of sequence, for example
      // INIT-VALUE after TYPE, is never matched and is reported here as a missing end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
