/*
 * Represents one timing event tied to a runnable through a runnable reference and a component
 * instance reference, and converts it to and from XML. ReadFromXml accepts child elements only in
 * one fixed sequence, inherited identifiable parts first. WriteAsXml follows the base class output
 * with this class's parts in that same sequence. Children set through the properties are
 * reparented to this object, and AcceptVisitor descends into them while the visitor's depth limit
 * allows.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class TdEventSwcInternalBehavior : AutosarIdentifiableObject, ITdEventSwcInternalBehavior, ITimingExtension_TimingDescription
  {
    private VariationPoint _variationPoint;
    private TdEventOccurrenceExpression _occurrenceExpression;
    private ComponentInCompositionInstanceRef _componentIref;
    private RunnableEntityObjectRef _runnableRef;
    private TdEventSwcInternalBehaviorTypeEnum _tdEventSwcInternalBehaviorType;
    /// <summary>
    /// Tells whether _tdEventSwcInternalBehaviorType was ever assigned; the enum field alone cannot
    /// express "not set".
    /// </summary>
    private Boolean _hasTdEventSwcInternalBehaviorType;

    public TdEventSwcInternalBehavior()
    { }

    public TdEventSwcInternalBehavior(IAutosarObjectBase parent) : base(parent)
    { }

    public TdEventSwcInternalBehavior(String shortName) : base(shortName)
    { }

    /// <summary>
    /// The setter makes this object the ParentElement of any non-null child; null simply clears the
    /// field.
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

    /// <summary>
    /// Lazily created, so the property never returns null; while its TargetPath stays null or
    /// empty, WriteAsXml leaves it out.
    /// </summary>
    public RunnableEntityObjectRef RunnableRef
    {
      get
      {
        if (_runnableRef == null)
        {
          _runnableRef = new RunnableEntityObjectRef(this);
        }
        return _runnableRef;
      }
    }

    public TdEventSwcInternalBehaviorTypeEnum TdEventSwcInternalBehaviorType
    {
      // Throws if nothing was assigned, rather than returning the enum's default, so check
      // HasTdEventSwcInternalBehaviorType before reading.
      get { if (!HasTdEventSwcInternalBehaviorType) throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventSwcInternalBehavior.TdEventSwcInternalBehaviorType' failed. A value must be assigned first."); return _tdEventSwcInternalBehaviorType; }
      set
      {
        _tdEventSwcInternalBehaviorType = value;
        // The setter turns the presence flag on; resetting the flag to false hides the value from
        // WriteAsXml without clearing the field.
        HasTdEventSwcInternalBehaviorType = true;
      }
    }

    public Boolean HasTdEventSwcInternalBehaviorType
    {
      get { return _hasTdEventSwcInternalBehaviorType; }
      set { _hasTdEventSwcInternalBehaviorType = value; }
    }

    /// <summary>
    /// Overwrites any current variation point with a new one parented here and hands it back; the
    /// next two methods work the same way.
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
    /// Visits this object, raises CurrentLevel by one, and visits each present child only while the
    /// level is still below MaxLevel, restoring the level afterwards. If MaxLevel equals the
    /// starting level plus one, no child is entered.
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
      // The RunnableRef getter creates the ref when missing, so this check is always true.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (RunnableRef != null)
        {
          RunnableRef.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel -= 1;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements; the sequence below mirrors what ReadFromXml
      // expects.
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
      // Only written when a target path is set, since the getter always returns an object.
      if ((RunnableRef != null) && (!(String.IsNullOrEmpty(RunnableRef.TargetPath))))
      {
        xmlWriter.WriteStartElement("RUNNABLE-REF", XmlFormatHelpers.NamespaceUrl);
        RunnableRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasTdEventSwcInternalBehaviorType)
      {
        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE", XmlFormatHelpers.NamespaceUrl);
        // Underscores in member names become hyphens in the XML text, so A_B is written as A-B.
        xmlWriter.WriteString(TdEventSwcInternalBehaviorType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Reads only S, T and UUID among the attributes, ignoring the rest, then MoveToElement
      // returns to the element node.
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
      // With no content the reader stays on the empty element and nothing else is read.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Steps to the first child. Each optional child below is consumed only when it is the
      // current node, so a child out of sequence is left unread and trips the EndElement check at
      // the end.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // After moving to the text, ReadContentAsString leaves the reader at the end tag, and
          // the following Read moves past it.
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
            // Each annotation gets this object as parent and joins the list before its own content
            // is parsed.
            var newAnnotations = new Annotation(this);
            Annotations.Add(newAnnotations);
            newAnnotations.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Once no more ANNOTATION children follow, the closing ANNOTATIONS tag is required.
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
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RUNNABLE-REF"))
      {
        // Fills the ref supplied by the getter instead of creating a new one.
        RunnableRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR-TYPE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens are turned back into underscores before Enum.Parse, which throws when the text
          // matches no member name and is not a number.
          TdEventSwcInternalBehaviorType = (TdEventSwcInternalBehaviorTypeEnum)Enum.Parse(typeof(TdEventSwcInternalBehaviorTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      // The reader must now be on this element's end tag; leftover content such as an unknown
      // child is reported as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
