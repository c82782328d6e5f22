/*
 * Holds one offset timing constraint: source and target event references, optional Minimum and
 * Maximum times, trace references and an optional variation point. The setters for VariationPoint,
 * Minimum and Maximum make this object the parent of the assigned value, and the AddNew methods
 * build a fresh child through those setters. The collection and the two event references are
 * created lazily on first read with this object as owner. XML is written and read in the same
 * fixed element order after the base element's output, and AcceptVisitor walks the children one
 * depth at a time.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class OffsetTimingConstraint : AutosarIdentifiableObject, IOffsetTimingConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
  {
    /// <summary>
    /// Stays null until TraceRefs is first read; counting it in AcceptVisitor or WriteAsXml is
    /// enough to create it.
    /// </summary>
    private ITraceableObjectRefCollection _traceRefs;
    private VariationPoint _variationPoint;
    private TimingDescriptionEventObjectRef _sourceRef;
    private TimingDescriptionEventObjectRef _targetRef;
    private MultidimensionalTime _minimum;
    private MultidimensionalTime _maximum;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public OffsetTimingConstraint()
    {
    }

    /// <summary>
    /// Constructor which assigns the given parent.
    /// </summary>
    public OffsetTimingConstraint(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor which assigns the given short name.
    /// </summary>
    public OffsetTimingConstraint(string shortName) : base(shortName)
    {
    }

    public ITraceableObjectRefCollection TraceRefs
    {
      get
      {
        return _traceRefs ?? (_traceRefs = new TraceableObjectRefCollection(this));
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
        // Assigning a non-null value sets its ParentElement to this object; assigning null only
        // clears the field.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public TimingDescriptionEventObjectRef SourceRef
    {
      get
      {
        // Created on demand, so the value is never null; writing depends only on whether its
        // TargetPath is empty.
        return _sourceRef ?? (_sourceRef = new TimingDescriptionEventObjectRef(this));
      }
    }

    public TimingDescriptionEventObjectRef TargetRef
    {
      get
      {
        return _targetRef ?? (_targetRef = new TimingDescriptionEventObjectRef(this));
      }
    }

    public MultidimensionalTime Minimum
    {
      get
      {
        return _minimum;
      }
      set
      {
        _minimum = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public MultidimensionalTime Maximum
    {
      get
      {
        return _maximum;
      }
      set
      {
        _maximum = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing variation point. Because the assignment goes through the setter, the
    /// new object's parent is already set when it is returned.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Replaces any existing minimum with an empty time whose parent is this object; AddNewMaximum
    /// works the same way for Maximum.
    /// </summary>
    public MultidimensionalTime AddNewMinimum()
    {
      Minimum = new MultidimensionalTime();
      return Minimum;
    }

    public MultidimensionalTime AddNewMaximum()
    {
      Maximum = new MultidimensionalTime();
      return Maximum;
    }

    /// <summary>
    /// Accepts the given visitor up to its assigned maximum depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this object, then raises the level so that each child is checked against MaxLevel
      // at depth plus one.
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
      // Trace references are visited only when at least one exists.
      if (visitor.CurrentLevel < visitor.MaxLevel && TraceRefs.Count > 0)
      {
        TraceRefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }
      // Reading SourceRef and TargetRef here creates empty references if they are absent, so these
      // checks never skip them.
      if (visitor.CurrentLevel < visitor.MaxLevel && SourceRef != null)
      {
        SourceRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && TargetRef != null)
      {
        TargetRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Minimum != null)
      {
        Minimum.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && Maximum != null)
      {
        Maximum.AcceptVisitor(visitor);
      }
      // Restores the caller's level so that siblings are visited at the same depth.
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base element's output is written first; the blocks below follow the order ReadFromXml
      // expects.
      base.WriteAsXml(xmlWriter);
      if (TraceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
        // Items are cast to the concrete reference type; an item of another type throws
        // InvalidCastException during enumeration.
        IEnumerator<TraceableObjectRef> iterator = System.Linq.Enumerable.Cast<TraceableObjectRef>(TraceRefs).GetEnumerator();
        while (iterator.MoveNext())
        {
        var traceableObjectRef = iterator.Current;
          xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
          traceableObjectRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference with a null or empty TargetPath is omitted.
      if (SourceRef != null && !string.IsNullOrEmpty(SourceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
        SourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TargetRef != null && !string.IsNullOrEmpty(TargetRef.TargetPath))
      {
        xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.NamespaceUrl);
        TargetRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Minimum and Maximum are written independently of each other; nothing here compares their
      // values.
      if (Minimum != null)
      {
        xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.NamespaceUrl);
        Minimum.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Maximum != null)
      {
        xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.NamespaceUrl);
        Maximum.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are read; any others are ignored.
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
      // A self-closed element has no children and no end tag, so the reader stays on it.
      if (xmlReader.IsEmptyElement) return;
      // Moves onto the first child; each block below matches one element name once, in a fixed
      // order.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An empty SHORT-NAME leaves the reader on its end tag, which yields an empty string.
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
        // The nested reader stops on the child's end tag, and this Read moves past it.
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
            Annotation newItem0 = new Annotation(this);
            Annotations.Add(newItem0);
            newItem0.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each trace reference is owned by this object and is added before its content is read;
          // read items are appended to any that already exist.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
          {
            TraceableObjectRef newItem1 = new TraceableObjectRef(this);
            TraceRefs.Add(newItem1);
            newItem1.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than the wrapper's end tag after the loop is reported as a format
          // error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // The new object gets its parent through the setter before its content is read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-REF")
      {
        // Fills the lazily created reference in place instead of replacing it, and TargetRef below
        // is handled the same way.
        SourceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
      {
        TargetRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM")
      {
        // A newly read minimum replaces any earlier one; Maximum below is handled the same way.
        Minimum = new MultidimensionalTime();
        Minimum.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM")
      {
        Maximum = new MultidimensionalTime();
        Maximum.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Every expected child has been tried once, so an unexpected or misplaced element is still
      // current here and fails this check.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
