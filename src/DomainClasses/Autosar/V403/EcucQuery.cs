/*
 * Models a named ECUC query that owns at most one query expression, with visitor traversal and XML
 * reading and writing. The EcucQueryExpression setter makes the query the parent of whatever
 * expression it stores. AddNewEcucQueryExpression and ReadFromXml both go through that setter.
 * AcceptVisitor walks the documentation parts and then the expression, bounded by the visitor's
 * depth limit. ReadFromXml consumes child elements in one fixed order and expects to finish on the
 * query's end tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public partial class EcucQuery : AutosarIdentifiableObject, IEcucQuery
  {
    /// <summary>
    /// Assign through the EcucQueryExpression property so the parent link is set; assigning null
    /// clears the field without touching the old expression's parent.
    /// </summary>
    private EcucQueryExpression _ecucQueryExpression;

    public EcucQuery()
    {
    }

    public EcucQuery(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public EcucQuery(string shortName)
      : base(shortName)
    {
    }
    #region Model

    public EcucQueryExpression EcucQueryExpression
    {
      get { return _ecucQueryExpression; }
      set
      {
        _ecucQueryExpression = value;
        if (value != null)
        {
          ((IAutosarObject)value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing expression with a fresh one, which the setter parents to this query.
    /// </summary>
    public EcucQueryExpression AddNewEcucQueryExpression()
    {
      EcucQueryExpression = new EcucQueryExpression();
      return EcucQueryExpression;
    }
    #endregion
    #region Visitor - Accept methods
    /// <summary>
    /// Visits this node, then descends one level, and visits children only while CurrentLevel stays
    /// below MaxLevel. With MaxLevel 1 and a call at level 0, the level becomes 1 and no child is
    /// visited. The level is restored afterwards so siblings are visited at the same depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && EcucQueryExpression != null)
      {
        EcucQueryExpression.AcceptVisitor(visitor);
      }
     
      visitor.CurrentLevel--;
    }
    #endregion

    #region Reading & Writing
    /// <summary>
    /// base.WriteAsXml runs first, so the expression element comes after whatever it writes.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (EcucQueryExpression != null)
      {
        xmlWriter.WriteStartElement("ECUC-QUERY-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
        EcucQueryExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Child elements are optional but must appear in the order checked below; each block leaves
    /// the reader on the next sibling. An element out of order is not matched by the later checks
    /// and ends at the EndElement check at the bottom.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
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

      xmlReader.Read();

      // The SHORT-NAME text is read only when the element is not self-closing. An open and close
      // tag with nothing between them yields an empty string, and the final Read moves past the
      // end tag.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          ShortName = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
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

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);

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
            // Each annotation is created with this query as its parent and added to the list
            // before it reads its own content.
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);

            xmlReader.Read();
          }

          // After the loop the reader must be on the ANNOTATIONS end tag; any other node, such as
          // a child that is not an ANNOTATION, goes to the format-error handler.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        xmlReader.Read();
      }

      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-QUERY-EXPRESSION")
      {
        // Assigned through the property, so the new expression is parented to this query before it
        // reads itself.
        EcucQueryExpression = new EcucQueryExpression();
        EcucQueryExpression.ReadFromXml(xmlReader);

        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
