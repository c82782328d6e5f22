/*
 * Models an event with its identifiable documentation children, a list of disabled mode instance
 * references, a reference to a runnable entity to start, and an optional variation point.
 * Visiting, writing and reading all handle these parts in one fixed order, ending with
 * DISABLED-MODE-IREFS, START-ON-EVENT-REF and VARIATION-POINT. The mode list and the runnable
 * reference are created lazily on first access, so they always exist once read. Output leaves them
 * out when the list is empty or the reference path is empty.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_BACKGROUND-EVENT
  /// Base class/super class: AutosarIdentifiableObject
  /// </summary>
  public class BackgroundEvent : AutosarIdentifiableObject, ISwcInternalBehavior_Event, IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable, IBackgroundEvent
  {
    // Attributes
    // No attributes

    // Properties
    private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    private RunnableEntityObjectRef _startOnEventRef;
    private VariationPoint _variationPoint;

    // Constructors
    public BackgroundEvent() : base()
    {
    }

    /// <summary>
    /// Passes the parent to the base class, as the parsing code does when it builds child objects
    /// with this as parent.
    /// </summary>
    public BackgroundEvent(IAutosarObjectBase parent) : base(parent)
    {
    }

    public BackgroundEvent(string shortName) : base(shortName)
    {
    }

    // Methods for Property access
    public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
    {
      get
      {
        // The property is typed by the interface but always backed by
        // RModeInAtomicSwcInstanceRefCollection, which takes this event as parent.
        if (_disabledModeIrefs == null)
          _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
        return _disabledModeIrefs;
      }
    }

    public RunnableEntityObjectRef StartOnEventRef
    {
      get
      {
        // Created on first access, so StartOnEventRef never returns null and an unset reference
        // shows up as an empty TargetPath.
        if (_startOnEventRef == null)
          _startOnEventRef = new RunnableEntityObjectRef(this);
        return _startOnEventRef;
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
        // Links the assigned variation point back to this event; null removes it.
        _variationPoint = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with a new empty one and returns it.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Every child check compares against the level raised here, so with MaxLevel equal to the
      // incremented level no child is visited; the decrement at the end restores the caller's
      // depth.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.LongName != null)
          this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Desc != null)
          this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Introduction != null)
          this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
          this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Reading DisabledModeIrefs creates the collection if needed; it is visited only when it
        // holds at least one entry.
        if (this.DisabledModeIrefs.Count > 0)
          this.DisabledModeIrefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // The getter never returns null, so this child is visited whenever the depth limit allows.
        if (this.StartOnEventRef != null)
          this.StartOnEventRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
          this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base output comes first, followed by the event-specific children in the order
      // ReadFromXml expects them.
      base.WriteAsXml(xmlWriter);

      // An empty list writes no DISABLED-MODE-IREFS wrapper at all, so reading such output leaves
      // the collection empty.
      if (this.DisabledModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator iter = this.DisabledModeIrefs.GetEnumerator();
        while (iter.MoveNext())
        {
          // The explicit cast throws InvalidCastException if the collection holds any other
          // implementation of its item interface.
          RModeInAtomicSwcInstanceRef item = (RModeInAtomicSwcInstanceRef)(iter.Current);
          // Each item is wrapped in its own DISABLED-MODE-IREF element inside the plural wrapper,
          // which is the nesting the reader loops over.
          xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // An empty TargetPath suppresses START-ON-EVENT-REF, because the lazily created reference
      // itself is never null.
      if ((this.StartOnEventRef != null) && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
        this.StartOnEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "UUID")
          this.Uuid = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();

      // A self-closing element leaves all properties unchanged, including the lazily created ones.
      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Accepts text or an immediate end tag; for <SHORT-NAME></SHORT-NAME>
          // ReadContentAsString returns an empty string and the Read below moves past the end tag.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is given this event as parent and added to the collection before it
            // parses its content.
            Annotation tempValue = new Annotation(this);
            this.Annotations.Add(tempValue);
            tempValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop ends at the first node that is not ANNOTATION, and that node has to be the
          // closing ANNOTATIONS tag.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREF"))
          {
            // Parsed the same way as annotations: the item is created with this event as parent,
            // added first and then read, so a read failure can leave a partly filled item in the
            // list.
            RModeInAtomicSwcInstanceRef tempValue = new RModeInAtomicSwcInstanceRef(this);
            this.DisabledModeIrefs.Add(tempValue);
            tempValue.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Anything other than another DISABLED-MODE-IREF or the wrapper's closing tag is
          // reported as a format error.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "DISABLED-MODE-IREFS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
          }
        }
        // Steps past the wrapper's closing tag, or past the wrapper when it is self-closing.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "START-ON-EVENT-REF"))
      {
        // Reads into the existing lazily created reference instead of replacing it, so it keeps
        // its parent link.
        this.StartOnEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // A new variation point replaces any existing one and is linked to this event by the
        // setter before it parses.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // After the last optional child the reader must be on this event's end tag; an unknown or
      // out-of-order child lands here instead.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
