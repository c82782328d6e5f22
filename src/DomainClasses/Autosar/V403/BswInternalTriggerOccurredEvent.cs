/*
 * Holds one event element of a model tree: a collection of mode instance references, two object
 * references (a starts-on target and an event source) and an optional variation point. It supports
 * visitor traversal and XML serialization. The reference properties are created lazily with this
 * object as their parent, so callers never see them as null. AcceptVisitor walks the inherited
 * descriptive parts and then these children under a depth limit. WriteAsXml emits them after the
 * base class output, and ReadFromXml parses the attributes, the inherited header elements and
 * these children itself, in one fixed element order that mirrors the write order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class: BswInternalTriggerOccurredEvent
  /// </summary>
  /// <remarks>
  /// Total number of properties: 4
  /// 
  /// Number of properties for unique implementation: 4
  /// 
  /// Number of properties for multiple implementation: 0
  /// </remarks>
  public class BswInternalTriggerOccurredEvent : AutosarIdentifiableObject, IBswInternalTriggerOccurredEvent, IBswInternalBehavior_Event
  {
    public BswInternalTriggerOccurredEvent()
      : base()
    {
    }

    public BswInternalTriggerOccurredEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public BswInternalTriggerOccurredEvent(string shortName)
      : base(shortName)
    {
    }

    #region Properties
    private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
    public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
    {
      get
      {
        // Created on first read with this object as parent, so even the Count checks in WriteAsXml
        // and AcceptVisitor allocate an empty collection.
        if (_disabledInModeIrefs == null)
          _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
        return _disabledInModeIrefs;
      }
    }

    private BswSchedulableEntityObjectRef _startsOnEventRef;
    public BswSchedulableEntityObjectRef StartsOnEventRef
    {
      get
      {
        // Created on first read and parented to this object; the writer decides whether to emit it
        // by its TargetPath, not by null.
        if (_startsOnEventRef == null)
          _startsOnEventRef = new BswSchedulableEntityObjectRef(this);
        return _startsOnEventRef;
      }
    }

    
    /// <summary>
    /// Unlike the reference properties this stays null until assigned, and null means no
    /// VARIATION-POINT element is written or visited.
    /// </summary>
    private VariationPoint _variationPoint;
    public VariationPoint  VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Linking the point back to this owner keeps the tree navigable upward; assigning null
        // just clears the field and leaves the old point's parent link unchanged.
        if (value != null)
          value.ParentElement = this;
      }
    }

    private BswInternalTriggeringPointObjectRef _eventSourceRef;
    public BswInternalTriggeringPointObjectRef EventSourceRef
    {
      get
      {
        if (_eventSourceRef == null)
          _eventSourceRef = new BswInternalTriggeringPointObjectRef(this);
        return _eventSourceRef;
      }
    }

    #endregion Properties

    /// <remarks>
    /// Count of UNIQUE Add method(s): 1; Count of MULTIPLE add methods(s): 0
    /// </remarks>
    #region Add Methods
    public VariationPoint AddNewVariationPoint()
    {
      // Goes through the setter so the parent link is set; any earlier variation point is
      // replaced, not merged.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    #endregion Add Methods

    #region Accept method

    public override void AcceptVisitor(IVisitor visitor)
    {
      // The node itself is visited before the level is raised, so its children are seen one level
      // deeper. With MaxLevel 1 and CurrentLevel 0 the level becomes 1, every 1 < 1 test below
      // fails, and only this node is visited.
      visitor.Visit(this);
      visitor.CurrentLevel += 1;
       /* Note: Base method is not called intentionally */
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
        AdminData.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor);

      // Collections are visited only when they have items, while single children are visited when
      // not null.
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && this.DisabledInModeIrefs.Count > 0)
        DisabledInModeIrefs.AcceptVisitor(visitor);

      // Reading StartsOnEventRef and EventSourceRef through their getters creates them if absent,
      // so these null tests do not skip them.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.StartsOnEventRef != null)
        StartsOnEventRef.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && this.EventSourceRef != null)
        EventSourceRef.AcceptVisitor(visitor);

      // Restores the level so nodes visited after this one start from the same depth.
      visitor.CurrentLevel -= 1;
    }

    #endregion Accept method

    #region Xml I/O related stuff

    #region WriteAsXml

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Base output comes first, so the elements below follow it inside whatever element is
      // currently open on the writer.
      base.WriteAsXml(xmlWriter);

      // The wrapper element is written only when the collection has items, and each item is
      // wrapped in its own DISABLED-IN-MODE-IREF element around the content it writes.
      if (this.DisabledInModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator itor = DisabledInModeIrefs.GetEnumerator();
        while (itor.MoveNext())
        {
          ModeInBswModuleDescriptionInstanceRef item = (ModeInBswModuleDescriptionInstanceRef)itor.Current;
          xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      
      // A reference with a missing or empty TargetPath is left out entirely, so a lazily created
      // but unset ref produces no element.
      if (this.StartsOnEventRef != null && !String.IsNullOrEmpty(StartsOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
        StartsOnEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.EventSourceRef != null && !String.IsNullOrEmpty(EventSourceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
        EventSourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    #endregion WriteAsXml

    #region ReadFromXml

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Walks the attributes of the current element; only S, T and UUID are kept and any other
      // attribute is skipped.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "UUID") Uuid = xmlReader.ReadContentAsString();
      }
      // Returns from the last attribute to the element node so IsEmptyElement and Read act on the
      // element itself.
      xmlReader.MoveToElement();

      // A self-closing element has no children or end tag, so the reader stays on it and every
      // property keeps its current value.
      if (xmlReader.IsEmptyElement)
        return;

      // Steps to the first child. Each block below checks the current node and, if it matches,
      // consumes that element and moves past its end, so the elements must appear in exactly this
      // order.
      xmlReader.Read();

      /* Note: Base method is not called intentionally */
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Written as <SHORT-NAME></SHORT-NAME>, the reader lands straight on the end tag and
          // ReadContentAsString yields an empty string; any node other than text or an end tag is
          // reported as a format error.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
          }
          // For <SHORT-NAME>Ev1</SHORT-NAME> this yields Ev1 and leaves the reader on the end tag,
          // which the following Read steps past.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        // The child's ReadFromXml is expected to stop on its own end tag, or on the element if
        // self-closing, so the Read after it moves to the next sibling.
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
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"Text node expected.");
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
            // Each item is added with this object as parent before its content is read.
            Annotation item = new Annotation(this);
            this.Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop stops at the first node that is not an ANNOTATION element; anything other
          // than the closing ANNOTATIONS tag there is a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
          {
            ModeInBswModuleDescriptionInstanceRef item = new ModeInBswModuleDescriptionInstanceRef(this);
            this.DisabledInModeIrefs.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-IN-MODE-IREFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected for 'DISABLED-IN-MODE-IREFS'.");
          }
        }
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF")
      {
        // The lazily created ref is filled in place instead of being replaced, so its parent link
        // to this object is kept.
        StartsOnEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new point replaces any existing one and goes through the setter, which sets its parent
        // before its content is read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
      {
        EventSourceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // After the last known child the reader must sit on this element's end tag. An unknown or
      // out-of-order child ends up here as a format error, and stepping past the end tag is left
      // to the caller.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected.");
      }
    }

    #endregion ReadFromXml

    #endregion Xml I/O related stuff
  } /* End of class BswInternalTriggerOccurredEvent */

} /* End of namespace torneTec.DomainClasses.Autosar.V403 */
