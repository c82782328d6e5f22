using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Order in which exclusive areas are entered (EXCLUSIVE-AREA-NESTING-ORDER).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class ExclusiveAreaNestingOrder : AutosarIdentifiableObject, IExclusiveAreaNestingOrder
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public ExclusiveAreaNestingOrder()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public ExclusiveAreaNestingOrder(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public ExclusiveAreaNestingOrder(string shortName)
      : base(shortName)
    {
    }

    private ExclusiveAreaObjectRefCollection _exclusiveAreaRefs;
    /// <summary>
    /// Gets the EXCLUSIVE-AREA-REFS child; created on first access.
    /// </summary>
    public IExclusiveAreaObjectRefCollection ExclusiveAreaRefs
    {
      get
      {
        if (this._exclusiveAreaRefs == null)
        {
          this._exclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
        }
        return this._exclusiveAreaRefs;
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
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ExclusiveAreaRefs.Count > 0)
      {
        this.ExclusiveAreaRefs.AcceptVisitor(visitor);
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
      if (this.ExclusiveAreaRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ExclusiveAreaRefs.GetEnumerator();
        while (ienum.MoveNext())
        {
          ExclusiveAreaObjectRef item = (ExclusiveAreaObjectRef)ienum.Current;
          xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
          {
            ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
            ((ExclusiveAreaObjectRefCollection)this.ExclusiveAreaRefs).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXCLUSIVE-AREA-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EXCLUSIVE-AREA-REFS'.");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
