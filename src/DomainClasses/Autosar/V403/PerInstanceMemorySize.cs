/*
 * Associates a per-instance memory reference with a size value, an optional alignment and an
 * optional variation point, and maps them to and from AUTOSAR XML and the visitor walk. The
 * reference is created lazily and parented to this instance. Size and VariationPoint are
 * reparented on assignment. Alignment is validated on every set, including when it is parsed from
 * XML. The writer and the reader share the element order ALIGNMENT, PER-INSTANCE-MEMORY-REF, SIZE,
 * VARIATION-POINT.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PerInstanceMemorySize.</summary>
  public class PerInstanceMemorySize : AutosarObject, IPerInstanceMemorySize
  {

    #region -= fields =-

    /// <summary>
    /// Kept as a string; only values that pass the positive-integer facet check reach this field.
    /// </summary>
    private string _alignment;
    private PositiveIntegerValueVariationPoint _size;

    private VariationPoint _variationPoint;
    #endregion


    #region -= constructors =-

    /// <summary>This parameterless constructor is required for DomainClass (de)serialization.</summary>
    public PerInstanceMemorySize()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PerInstanceMemorySize(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion


    #region -= IPerInstanceMemorySize =-

    /// <seealso cref="IPerInstanceMemorySize.Alignment"/>
    public string Alignment
    {
      get
      {
        return this._alignment;
      }
      set
      {
        // An invalid value throws AutosarArgumentOutOfRangeException and keeps the previous
        // alignment. The same happens during ReadFromXml, which aborts the parse.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property PerInstanceMemorySize.Alignment is invalid or out of range.");
        }
        this._alignment = value;
      }
    }

    /// <summary>
    /// Backing field for the lazily created reference below; once created, it stays for the life of
    /// this object because there is no setter.
    /// </summary>
    private PerInstanceMemoryObjectRef _perInstanceMemoryRef;
    /// <seealso cref="IPerInstanceMemorySize.PerInstanceMemoryRef"/>
    public PerInstanceMemoryObjectRef PerInstanceMemoryRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null. The reference is therefore
        // always offered to visitors, and ReadFromXml parses into it directly.
        if (this._perInstanceMemoryRef == null)
        {
          this._perInstanceMemoryRef = new PerInstanceMemoryObjectRef(this);
        }  // end if
        return this._perInstanceMemoryRef;
      }
    }

    /// <seealso cref="IPerInstanceMemorySize.Size"/>
    public PositiveIntegerValueVariationPoint Size
    {
      get
      {
        return this._size;
      }
      set
      {
        this._size = value;
        if (value != null)
	      {
	        value.ParentElement = this;
	      } // end if
      }
    }

    /// <seealso cref="IPerInstanceMemorySize.VariationPoint"/>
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

    /// <seealso cref="IPerInstanceMemorySize.AddNewSize()"/>
    public PositiveIntegerValueVariationPoint AddNewSize()
    {
      // This replaces any existing Size through the setter, so the new object is parented here
      // before it is returned.
      this.Size = new PositiveIntegerValueVariationPoint();
      return this.Size;
    }

    /// <seealso cref="IPerInstanceMemorySize.AddNewVariationPoint()"/>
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
      // Each child is visited only while CurrentLevel, already raised by one, is below MaxLevel;
      // the decrement at the end restores it for the caller.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.PerInstanceMemoryRef != null)
      {
        this.PerInstanceMemoryRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Size != null)
      {
        this.Size.AcceptVisitor(visitor);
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
      //
      // <PER-INSTANCE-MEMORY-SIZES>
      //  <PER-INSTANCE-MEMORY-SIZE>
      //   <PER-INSTANCE-MEMORY-REF DEST="PER-INSTANCE-MEMORY">/SomePackage/SomePerInstanceMemoryA</PER-INSTANCE-MEMORY-REF>
      //   <SIZE>40</SIZE>
      //  </PER-INSTANCE-MEMORY-SIZE>
      // </PER-INSTANCE-MEMORY-SIZES>
      //
      base.WriteAsXml(xmlWriter);
      // ALIGNMENT comes first because ReadFromXml checks for it before the reference.
      if (this._alignment != null)
      {
        xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Alignment);
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it has a non-empty target path, so an untouched lazily
      // created reference produces no element.
      if (this.PerInstanceMemoryRef != null && !String.IsNullOrEmpty(this.PerInstanceMemoryRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-REF", XmlFormatHelpers.NamespaceUrl);
        this.PerInstanceMemoryRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }  // end if
      if (this.Size != null)
      {
        xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.NamespaceUrl);
        this.Size.WriteAsXml(xmlWriter);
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
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIGNMENT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The value goes through the validating setter, so alignment text that fails the check
          // throws here. An empty ALIGNMENT element with an end tag passes an empty string to that
          // check.
          this.Alignment = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PER-INSTANCE-MEMORY-REF")
      {
        // The existing lazily created reference parses into itself instead of being replaced.
        this.PerInstanceMemoryRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIZE")
      {
        this.Size = new PositiveIntegerValueVariationPoint();
        this.Size.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // An unknown or out-of-order child ends up here and is reported. For example, with SIZE
      // before ALIGNMENT, SIZE is read but ALIGNMENT is then never matched.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
