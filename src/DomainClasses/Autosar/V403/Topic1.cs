/*
 * Models a documentation topic: optional attributes, a mixed list of content items and an optional
 * variation point, plus conversion to and from XML. ReadFromXml expects the reader on the
 * element's start tag. It reads the attributes, then the inherited identifiable children in a
 * fixed order, then any number of content items in any order, then an optional VARIATION-POINT,
 * and it leaves the reader on the end tag. WriteAsXml writes the attributes, lets the base write
 * its part, then writes the content items and the variation point, while the caller writes the
 * enclosing tag. AcceptVisitor walks the same children, limited by the visitor's level counters.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Topic1    
  ///<summary>
  /// Implementation of Topic1 element.
  /// 
  /// xml name: TOPIC  
  ///</summary>
  public class Topic1 : AutosarIdentifiableObject, ITopic1, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopicOrMsrQuery_ChoiceItem
  {
    #region Constructors & Destructor

    public Topic1() { }
    public Topic1(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Construktor with ShortName appender. 
    /// </summary> 
    /// <param name="shortName">
    /// ShortName of this object.
    /// </param>
    public Topic1(string shortName) : base(shortName) { }
    #endregion


    #region ITopic1 Members

    #region  Attribute SI
    /// <summary>
    /// Free text with no validation. It is written as the SI attribute only when non-null, so an
    /// empty string still produces SI="".
    /// </summary>
    private string _si;

    ///<summary>
    /// localizable   
    /// clean from R3.1 Rev 4: local   
    /// </summary>
    public string Si
    {
      get
      {
        return _si;

      }
      set
      {
        _si = value;
      }
    }
    #endregion  Attribute SI

    #region  Attribute VIEW
    /// <summary>
    /// Only a value accepted by DomainClassHelpers.CheckViewTokensFacets is ever stored here.
    /// </summary>
    private string _view;

    ///<summary>
    /// pattern = [A-Z_0-9]{1,9}   
    /// localizable   
    /// clean from R3.1 Rev 4: local   
    ///</summary>
    public string View
    {
      get
      {
        return _view;

      }
      set
      {
        // A rejected value throws and leaves the previous _view unchanged. ReadFromXml assigns
        // through this property, so an invalid VIEW attribute in the input aborts reading with
        // this exception.
        if (!DomainClassHelpers.CheckViewTokensFacets(value))
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".View is invalid or out of range.");

        _view = value;
      }
    }
    #endregion  Attribute VIEW

    #region  Attribute BREAK
    /// <summary>
    /// An enum field has no null state, so the paired flag, not the value, decides whether BREAK is
    /// present.
    /// </summary>
    private ChapterEnumBreak _break;
    private bool _hasBreak;

    ///<summary>
    /// optional attribute
    /// localizable   
    /// clean from R3.1 Rev 4: local   
    ///</summary>
    public ChapterEnumBreak Break
    {
      get
      {
        // Reading before any assignment throws instead of silently returning the enum's default
        // member.
        if (!HasBreak)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Topic1.Break' failed. A value must be assigned first.");

        return _break;
      }
      set
      {
        _break = value;
        // Any assignment, including the enum's default member, marks the attribute as present.
        this.HasBreak = true;
      }
    }
    /// <summary>
    /// Setting this to false hides the stored value again: the getter throws and WriteAsXml omits
    /// BREAK, while _break keeps its old contents.
    /// </summary>
    public bool HasBreak
    {
      get
      {
        return _hasBreak;
      }
      set
      {
        _hasBreak = value;
      }
    }
    #endregion  Attribute BREAK

    #region  Attribute KEEP-WITH-PREVIOUS
    /// <summary>
    /// Pairs a value with a set-flag in the same way as Break, and is written and read only through
    /// that flag.
    /// </summary>
    private KeepWithPreviousEnum _keepWithPrevious;
    private bool _hasKeepWithPrevious;

    ///<summary>
    /// optional attribute
    /// localizable   
    /// clean from R3.1 Rev 4: local   
    ///</summary>
    public KeepWithPreviousEnum KeepWithPrevious
    {
      get
      {
        if (!HasKeepWithPrevious)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Topic1.KeepWithPrevious' failed. A value must be assigned first.");

        return _keepWithPrevious;
      }
      set
      {
        _keepWithPrevious = value;
        this.HasKeepWithPrevious = true;
      }
    }
    public bool HasKeepWithPrevious
    {
      get
      {
        return _hasKeepWithPrevious;
      }
      set
      {
        _hasKeepWithPrevious = value;
      }
    }
    #endregion  Attribute KEEP-WITH-PREVIOUS

    #region  Attribute HELP-ENTRY
    /// <summary>
    /// Plain text where null means absent; there is no set-flag and no validation.
    /// </summary>
    private string _helpEntry;

    ///<summary>
    /// optional attribute
    /// clean from R3.1 Rev 4: local   
    /// </summary>
    public string HelpEntry
    {
      get
      {
        return _helpEntry;

      }
      set
      {
        _helpEntry = value;
      }
    }
    #endregion  Attribute HELP-ENTRY

    #region  ITopic1_ChoiceItems subcollection property

    /// <summary>
    /// Stays null until ChoiceItems is first read. AcceptVisitor and WriteAsXml both read
    /// ChoiceItems.Count, so either call creates an empty collection even on a topic that has no
    /// items.
    /// </summary>
    private ITopic1_ChoiceItemsCollection _choiceItems;

    ///<summary>
    /// Subcollection of ITopic1_ChoiceItem objects.
    ///</summary>
    public ITopic1_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if (_choiceItems == null)
        {
          _choiceItems = new Topic1_ChoiceItemsCollection(this);
        }

        return _choiceItems;
      }
    }
    #endregion  ITopic1_ChoiceItems subcollection property


    #region  Element VARIATION-POINT
    private VariationPoint _variationPoint;

    ///<summary>
    /// Additional data for support of SYSTEM-INSTANCE_-centric data management.
    /// 
    /// optional element
    /// clean from R3.1 Rev 4: oem_5fdev   
    ///</summary>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // A non-null value is re-parented to this topic. Assigning null only drops the reference
        // and leaves the old object's ParentElement as it was.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Creates a new instance of VariationPoint and assigns it to VariationPoint property.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with a fresh, empty one. Going through the setter
      // gives it this topic as parent, and it is returned so the caller can fill it in.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    #endregion  Element VARIATION-POINT

    #endregion  ITopic1 Members


    #region IAutosarObjectBase Members

    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this node before its children. The level is raised once for all children and
      // lowered at the end, so the children share one depth.
      visitor.Visit(this);
      visitor.CurrentLevel += 1;

      // A child is visited only while CurrentLevel < MaxLevel. For example, starting at level 0
      // with MaxLevel 1, the increment makes the level 1, 1 < 1 fails, and only this topic is
      // visited; with MaxLevel 2 its direct children are visited too.
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor);

      // Collections are handed to the visitor only when non-empty, while single children are
      // skipped when null.
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && ChoiceItems.Count > 0)
        ChoiceItems.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor);


      // Restores the level so the caller's remaining siblings are checked at their own depth.
      visitor.CurrentLevel -= 1;
    }
    #region  XML Reading and Writing

    /// <summary>
    /// Writes only the attributes and children, never the enclosing TOPIC tag; the caller opens and
    /// closes that tag, just as this method does around each child.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes its own attributes and leading child elements. The attributes below must
      // be written before any child element, or XmlWriter throws, so the base call follows them.
      if (Si != null)
      {
        // Only non-null strings produce attributes; an empty string is still written.
        xmlWriter.WriteStartAttribute("SI");
        xmlWriter.WriteString(Si);
        xmlWriter.WriteEndAttribute();
      }

      if (View != null)
      {
        xmlWriter.WriteStartAttribute("VIEW");
        xmlWriter.WriteString(View);
        xmlWriter.WriteEndAttribute();
      }

      // Optional enums are written only when their set-flag is true. Underscores in the member
      // name become hyphens, so a member named A_B would be written "A-B", which is the reverse of
      // what ReadFromXml does.
      if (HasBreak)
      {
        xmlWriter.WriteStartAttribute("BREAK");
        xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }

      if (HasKeepWithPrevious)
      {
        xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
        xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
        xmlWriter.WriteEndAttribute();
      }

      if (HelpEntry != null)
      {
        xmlWriter.WriteStartAttribute("HELP-ENTRY");
        xmlWriter.WriteString(HelpEntry);
        xmlWriter.WriteEndAttribute();
      }
      base.WriteAsXml(xmlWriter);

      // Items are written in collection order, each wrapped in the element named for its runtime
      // type. The is-tests run in the order below and the first match wins. An item matching none
      // of them produces no output.
      if (ChoiceItems.Count > 0)
      {
        IEnumerator items;
        items = ChoiceItems.GetEnumerator();
        while (items.MoveNext())
        {
          if (items.Current is MsrQueryP1)
          {
            MsrQueryP1 item = (MsrQueryP1)items.Current;
            // The wrapper tag is opened here, and the item writes its own attributes and content
            // inside it.
            xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is MultiLanguageParagraph)
          {
            MultiLanguageParagraph item = (MultiLanguageParagraph)items.Current;
            xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is MultiLanguageVerbatim)
          {
            MultiLanguageVerbatim item = (MultiLanguageVerbatim)items.Current;
            xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is List)
          {
            List item = (List)items.Current;
            xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is DefList)
          {
            DefList item = (DefList)items.Current;
            xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is LabeledList)
          {
            LabeledList item = (LabeledList)items.Current;
            xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is MlFormula)
          {
            MlFormula item = (MlFormula)items.Current;
            xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is MlFigure)
          {
            MlFigure item = (MlFigure)items.Current;
            xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is Note)
          {
            Note item = (Note)items.Current;
            xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is TraceableText)
          {
            TraceableText item = (TraceableText)items.Current;
            xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is StructuredReq)
          {
            StructuredReq item = (StructuredReq)items.Current;
            xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }

          if (items.Current is Table)
          {
            Table item = (Table)items.Current;
            xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();

            continue;
          }
        }
      }

      // The variation point comes after all content items, matching the order ReadFromXml accepts.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes are matched by local name only. S, T and UUID fill inherited properties, and
      // attributes with any other name are skipped without error.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "SI")
        {
          // The values are assigned through the properties, so VIEW is validated here and BREAK
          // and KEEP-WITH-PREVIOUS set their flags.
          Si = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "VIEW")
        {
          View = xmlReader.ReadContentAsString();
          continue;
        }

        if (xmlReader.LocalName == "BREAK")
        {
          // Hyphens become underscores before Enum.Parse, which is case-sensitive in this overload
          // and throws ArgumentException for a name that is not a member.
          Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
          continue;
        }

        if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
        {
          KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
          continue;
        }

        if (xmlReader.LocalName == "HELP-ENTRY")
        {
          HelpEntry = xmlReader.ReadContentAsString();
          continue;
        }

      }
      // Iterating the attributes leaves the reader on the last one. MoveToElement returns it to
      // the start tag so that IsEmptyElement and Read act on the element itself.
      xmlReader.MoveToElement();

      // For an empty element the reader stays on the start tag, and the caller's following Read
      // steps past it just as it would past an end tag.
      if (xmlReader.IsEmptyElement)
        return;

      // Moves to the first child. Each of the following children is optional but must appear in
      // this order; an element out of order is not consumed and ends up at the final EndElement
      // check.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        // A self-closing SHORT-NAME keeps the previous ShortName. For an open and closed tag with
        // no text, the reader lands on EndElement, which is accepted, and ReadContentAsString
        // returns "" without moving.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

          // ReadContentAsString stops on the closing tag, and the Read after this block steps past
          // it to the next sibling.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        // Each complex child reads itself and is expected to stop on its own end tag; the
        // following Read then moves to the next sibling. Every child block below relies on this
        // contract.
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
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");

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
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation is created with this topic as parent and added before its content is
            // read. The loop ends at the first node that is not an ANNOTATION, which must be the
            // ANNOTATIONS end tag.
            Annotation newAnnotation = new Annotation(this);
            Annotations.Add(newAnnotation);
            newAnnotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
        }
        xmlReader.Read();
      }


      // Content items may appear any number of times and in any order. Each pass consumes one
      // known element and restarts, and the first node that is none of them leaves the loop. For
      // example, P, TABLE, P yields three items in that order.
      while (true)
      {
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MSR-QUERY-P-1"))
        {
          MsrQueryP1 newChoiceItem = new MsrQueryP1(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "P"))
        {
          MultiLanguageParagraph newChoiceItem = new MultiLanguageParagraph(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VERBATIM"))
        {
          MultiLanguageVerbatim newChoiceItem = new MultiLanguageVerbatim(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIST"))
        {
          List newChoiceItem = new List(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEF-LIST"))
        {
          DefList newChoiceItem = new DefList(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LABELED-LIST"))
        {
          LabeledList newChoiceItem = new LabeledList(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FORMULA"))
        {
          MlFormula newChoiceItem = new MlFormula(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FIGURE"))
        {
          MlFigure newChoiceItem = new MlFigure(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NOTE"))
        {
          Note newChoiceItem = new Note(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE"))
        {
          TraceableText newChoiceItem = new TraceableText(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STRUCTURED-REQ"))
        {
          StructuredReq newChoiceItem = new StructuredReq(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TABLE"))
        {
          Table newChoiceItem = new Table(this);
          ChoiceItems.Add(newChoiceItem);
          newChoiceItem.ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }

        break;
      }


      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // Assigned through the property, so the new object is parented before it reads its own
        // content.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // An unknown element, an out-of-order child or stray text all arrive here and are reported
      // through HandleXmlFormatError. On success the reader rests on this topic's end tag for the
      // caller to step past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }

    #endregion XML Reading and Writing

    #endregion
  }
  #endregion

}
