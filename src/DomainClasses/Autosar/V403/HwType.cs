using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;


namespace torneTec.DomainClasses.Autosar.V403
{
  #region HwType

  /// <summary>
  /// This meta-class shall describe an abstract type of the hardware. This is typically a general category of the family of HardwareElements. This HardwareType shall act as a super-class for other, more concrete HardwareTypes.
  /// </summary>
  public class HwType : AutosarIdentifiableObject, IHwDescriptionEntity, IArPackage_Element
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="HwType"/> class.
    /// </summary>
    public HwType()
        : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HwType"/> class.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public HwType(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="HwType"/> class.
    /// </summary>
    /// <param name="shortName">The short name of the object used to identify the object.</param>
    public HwType(string shortName)
        : base(shortName)
    {
    }

    private VariationPoint _variationPoint;

    /// <summary>
    /// Corresponds to the XML element 'VARIATION-POINT'.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Assigning null clears the variation point without touching the parent of the object it
        // replaces.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    private HwTypeObjectRef _hwTypeRef;

    /// <summary>
    /// The abstract type that the new type is based on.
    /// </summary>
    /// <value>
    /// Corresponds to the XML element 'HW-TYPE-REF'.
    /// </value>
    public HwTypeObjectRef HwTypeRef
    {
      get
      {
        if (this._hwTypeRef == null)
        {
          // The ref is created on first access, so HwTypeRef is never null; whether it is written
          // depends only on its target path.
          this._hwTypeRef = new HwTypeObjectRef(this);
        }

        return this._hwTypeRef;
      }
    }

    private IHwCategoryObjectRefCollection _hwCategoryRefs;

    /// <summary>
    /// Defines the categories that are actually applicable for that generic type. If no subset of categories is defined, then all categories applicable to the referenced HardwareType apply. If a subset of categories is defined (i.e. more than 0 references to HW-CATEGORY), then these actually applied categories shall actually be subset of the ones of the referenced HardwareType. Please note that it is not permissible to have categories that were not defined in the referenced HardwareType.
    /// </summary>
    /// <value>
    /// Corresponds to the XML element 'HW-CATEGORY-REFS'.
    /// </value>
    public IHwCategoryObjectRefCollection HwCategoryRefs
    {
      get
      {
        if (this._hwCategoryRefs == null)
        {
          // The collection is created on first access, so the Count checks in the visitor and the
          // writer never see null.
          this._hwCategoryRefs = new HwCategoryObjectRefCollection(this);
        }

        return this._hwCategoryRefs;
      }
    }

    private IHwAttributeValueCollection _hwAttributeValues;

    /// <summary>
    /// This element can be used inherit of set attribute values of the referenced super-class.
    /// </summary>
    /// <value>
    /// Corresponds to the XML element 'HW-ATTRIBUTE-VALUES'.
    /// </value>
    public IHwAttributeValueCollection HwAttributeValues
    {
      get
      {
        if (this._hwAttributeValues == null)
        {
          // Lazily created like HwCategoryRefs, so HwAttributeValues is never null either.
          this._hwAttributeValues = new HwAttributeValueCollection(this);
        }

        return this._hwAttributeValues;
      }
    }

    /// <summary>
    /// Creates and sets a new VARIATION-POINT object as a singleton.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Any existing variation point is replaced by a new, empty one.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accepts and propagates an IVisitor pattern.
    /// </summary>
    /// <param name="visitor">The visitor object that is to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {


      visitor.Visit(this);
      // Every child is visited one level deeper, and each is skipped once CurrentLevel reaches
      // MaxLevel; the decrement at the end restores the level for siblings.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)  
      {
				LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)  
      {
				Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)  
      {
				this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)  
      {
				Introduction.AcceptVisitor(visitor);
      }
      // Empty collections are not visited at all, so a visitor never receives a collection that
      // has no items.
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)  
      {
        Annotations.AcceptVisitor(visitor);
			}
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)  
      {
				this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && HwTypeRef != null)  
      {
						HwTypeRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && HwCategoryRefs.Count > 0)  
      {
        HwCategoryRefs.AcceptVisitor(visitor);
			}
      if (visitor.CurrentLevel < visitor.MaxLevel && HwAttributeValues.Count > 0)  
      {
        HwAttributeValues.AcceptVisitor(visitor);
			}
      visitor.CurrentLevel--;

    }

    /// <summary>
    /// Writes this object and, recursively, its children into an XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to write into.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the inherited identifiable content first, so the child elements here must
      // follow in the schema order used by the reader.
      base.WriteAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A type ref without a target path is left out of the output.
      if (HwTypeRef != null && !string.IsNullOrEmpty(HwTypeRef.TargetPath))
      {
        xmlWriter.WriteStartElement("HW-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
        HwTypeRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A wrapper element is written only when the collection has items, so an empty collection
      // produces no HW-CATEGORY-REFS element at all.
      if (HwCategoryRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("HW-CATEGORY-REFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator hwCategoryRefsEnumerator = HwCategoryRefs.GetEnumerator();
        while (hwCategoryRefsEnumerator.MoveNext())
        {
          // The cast assumes that every entry is an HwCategoryObjectRef; an entry of any other
          // type throws InvalidCastException.
          HwCategoryObjectRef item = (HwCategoryObjectRef)hwCategoryRefsEnumerator.Current;
          xmlWriter.WriteStartElement("HW-CATEGORY-REF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (HwAttributeValues.Count > 0)
      {
        xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUES", XmlFormatHelpers.NamespaceUrl);
        IEnumerator hwAttributeValuesEnumerator = HwAttributeValues.GetEnumerator();
        while (hwAttributeValuesEnumerator.MoveNext())
        {
          // The cast assumes that every entry is an HwAttributeValue.
          HwAttributeValue item = (HwAttributeValue)hwAttributeValuesEnumerator.Current;
          xmlWriter.WriteStartElement("HW-ATTRIBUTE-VALUE", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads XML data and its childen from an XmlReader into this object.
    /// </summary>
    /// <param name="xmlReader">The XmlReader to read from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {

      // Attributes other than S, T and UUID are ignored without any error.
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
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // From here on, elements are read strictly in schema order, and each optional element is
      // checked only once, at its own position; an element that appears out of order falls through
      // to the final EndElement check and is reported as an error.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is accepted here as well, so that an element such as
          // <SHORT-NAME></SHORT-NAME> gives an empty string instead of an error.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }
        // This Read steps past the closing tag, or past the self-closing element when the element
        // was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "DESC")
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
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
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each item is added to the collection before it reads its content, so it is already
            // attached when ReadFromXml runs.
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop stops at the first node that is not an ANNOTATION element, so any other child
          // found inside the wrapper is reported as a format error here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "HW-TYPE-REF")
      {
        // The existing lazily created ref is filled in place, not replaced, unlike LongName and
        // Desc, which are newly created on each read.
        HwTypeRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Items read here are appended to whatever the collection already holds, so reading into
          // an object that was already used adds to its references instead of replacing them.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-CATEGORY-REF")
          {
            HwCategoryObjectRef item = new HwCategoryObjectRef(this);
            HwCategoryRefs.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-CATEGORY-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-CATEGORY-REFS'.");
          }
        }
        // This Read steps past the closing tag of the wrapper, or past the self-closing wrapper
        // when it was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // As with the category refs, values read here are appended to any values already in the
          // collection.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ATTRIBUTE-VALUE")
          {
            HwAttributeValue item = new HwAttributeValue(this);
            HwAttributeValues.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ATTRIBUTE-VALUES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ATTRIBUTE-VALUES'.");
          }
        }
        xmlReader.Read();
      }
      // The reader must end on the closing tag of this HwType, and anything left over is reported
      // as an error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }

  #endregion
}
