/*
 * Models a named component prototype that holds a reference to its component type and an optional
 * variation point, on top of the identifiable fields it inherits. TypeTref is created on first
 * read and is never null afterwards. As a result AcceptVisitor always visits it, while WriteAsXml
 * leaves it out until it has a non-empty target path. ReadFromXml reads the inherited elements
 * itself, from SHORT-NAME through ANNOTATIONS, and then the two own elements, all in one fixed
 * order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  
  public class SwComponentPrototype : AutosarIdentifiableObject, ISwComponentPrototype
  {
    private SwComponentTypeObjectRef _typeTref;
    private VariationPoint _variationPoint;

    public SwComponentPrototype()
    {
    }

    public SwComponentPrototype(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SwComponentPrototype(string shortName)
      : base(shortName)
    {
    }

    public SwComponentTypeObjectRef TypeTref
    {
      get
      {
        // Created lazily with this prototype as parent, so the getter never returns null and
        // ReadFromXml can fill the existing reference in place.
        if ((_typeTref == null))
        {
          _typeTref = new SwComponentTypeObjectRef(this);
        }
        return _typeTref;
      }
    }

    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    public VariationPoint AddNewVariationPoint()
    {
      // Goes through the setter so the new variation point's ParentElement is set; any earlier
      // variation point is replaced.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this prototype first, then its inherited and own children one level deeper, each
      // only while CurrentLevel is below MaxLevel.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (LongName != null)))
      {
        LongName.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (Desc != null)))
      {
        Desc.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (this.AdminData != null)))
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (Introduction != null)))
      {
        Introduction.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (Annotations.Count > 0)))
      {
        Annotations.AcceptVisitor(visitor);
      }
      // Reading TypeTref here creates it if needed, so this null test always passes and an empty
      // reference is visited too.
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (TypeTref != null)))
      {
        TypeTref.AcceptVisitor(visitor);
      }
      if (((visitor.CurrentLevel < visitor.MaxLevel)
              && (this.VariationPoint != null)))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // A reference with a null or empty TargetPath is skipped, so the lazily created default is
      // not written.
      if (((TypeTref != null)
              && (String.IsNullOrEmpty(TypeTref.TargetPath) == false)))
      {
        xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
        TypeTref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are read; any others are skipped.
      while (xmlReader.MoveToNextAttribute())
      {
        if ((xmlReader.LocalName == "S"))
        {
          S = xmlReader.ReadContentAsString();
        }
        else
        {
          if ((xmlReader.LocalName == "T"))
          {
            T = xmlReader.ReadContentAsString();
          }
          else
          {
            if ((xmlReader.LocalName == "UUID"))
            {
              Uuid = xmlReader.ReadContentAsString();
            }
          }
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();
      // SHORT-NAME has three forms. If self-closing, ShortName keeps its value and only the final
      // Read runs. If empty with an end tag, the reader is already on that end tag and
      // ReadContentAsString yields an empty string. If it has text, the text is read and the
      // reader is left on the end tag. In each case the final Read moves past the element.
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "SHORT-NAME")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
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
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "DESC")))
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // CATEGORY is read with the same three-way handling as SHORT-NAME.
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
          Category = xmlReader.ReadContentAsString();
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
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // ANNOTATIONS wraps repeated ANNOTATION elements. After the loop the reader must be on the
      // ANNOTATIONS end tag, otherwise the format error handler is called, and the Read below
      // steps past the wrapper.
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "ANNOTATIONS")))
      {
        if ((xmlReader.IsEmptyElement == false))
        {
          xmlReader.Read();
          while (((xmlReader.NodeType == XmlNodeType.Element)
                  && (xmlReader.LocalName == "ANNOTATION")))
          {
            // Each annotation is created with this prototype as parent and added to Annotations
            // before its content is read.
            Annotation o6 = new Annotation(this);
            Annotations.Add(o6);
            o6.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (((xmlReader.NodeType != XmlNodeType.EndElement)
                  || (xmlReader.LocalName != "ANNOTATIONS")))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "TYPE-TREF")))
      {
        // Fills the existing lazily created reference instead of a new one, so its parent stays
        // this prototype.
        TypeTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == XmlNodeType.Element)
              && (xmlReader.LocalName == "VARIATION-POINT")))
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reader must now be on this prototype's end tag, which the caller steps past; any
      // unmatched or out-of-order child ends up here and goes to the format error handler.
      if ((xmlReader.NodeType != XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
