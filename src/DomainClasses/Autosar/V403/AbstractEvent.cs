using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Base of the events of AUTOSAR 4.1 and later schemas: holds, reads and writes the children they share
  /// (ACTIVATION-REASON-REPRESENTATION-REF, DISABLED-MODE-IREFS, START-ON-EVENT-REF, VARIATION-POINT).
  /// </summary>
  /// <remarks>Base of <see cref="InitEvent" />, <see cref="OsTaskExecutionEvent" /> and <see cref="TransformerHardErrorEvent" />.</remarks>
  public abstract class AbstractEvent : AutosarIdentifiableObject, IAbstractEvent
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    protected AbstractEvent()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    protected AbstractEvent(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    protected AbstractEvent(string shortName)
      : base(shortName)
    {
    }

    private ExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
    /// <summary>
    /// Gets the ACTIVATION-REASON-REPRESENTATION-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public IAutosarObjectRef ActivationReasonRepresentationRef
    {
      get
      {
        if (this._activationReasonRepresentationRef == null)
        {
          this._activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
        }
        return this._activationReasonRepresentationRef;
      }
    }

    private RModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    /// <summary>
    /// Gets the DISABLED-MODE-IREFS child; created on first access.
    /// </summary>
    public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
    {
      get
      {
        if (this._disabledModeIrefs == null)
        {
          this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
        }
        return this._disabledModeIrefs;
      }
    }

    private RunnableEntityObjectRef _startOnEventRef;
    /// <summary>
    /// Gets the START-ON-EVENT-REF child; created on first access, so the getter never returns null.
    /// </summary>
    public RunnableEntityObjectRef StartOnEventRef
    {
      get
      {
        if (this._startOnEventRef == null)
        {
          this._startOnEventRef = new RunnableEntityObjectRef(this);
        }
        return this._startOnEventRef;
      }
    }

    private VariationPoint _variationPoint;
    /// <summary>
    /// Gets or sets the VARIATION-POINT child.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      set
      {
        this._variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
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
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ActivationReasonRepresentationRef != null)
      {
        this.ActivationReasonRepresentationRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.DisabledModeIrefs.Count > 0)
      {
        this.DisabledModeIrefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.StartOnEventRef != null)
      {
        this.StartOnEventRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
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
      if (this.ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.NamespaceUrl);
        this.ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.DisabledModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.DisabledModeIrefs.GetEnumerator();
        while (ienum.MoveNext())
        {
          RModeInAtomicSwcInstanceRef item = (RModeInAtomicSwcInstanceRef)ienum.Current;
          xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.StartOnEventRef != null && !String.IsNullOrEmpty(this.StartOnEventRef.TargetPath))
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
      {
        this.ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
          {
            RModeInAtomicSwcInstanceRef item = new RModeInAtomicSwcInstanceRef(this);
            ((RModeInAtomicSwcInstanceRefCollection)this.DisabledModeIrefs).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-MODE-IREFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
      {
        this.StartOnEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      this.ReadOwnChildrenFromXml(xmlReader);

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    /// <summary>
    /// Reads the child elements a derived event has after the shared ones; the reader stands on the
    /// first child after VARIATION-POINT.
    /// </summary>
    /// <param name="xmlReader">The XmlReader positioned after the shared child elements.</param>
    protected virtual void ReadOwnChildrenFromXml(XmlReader xmlReader)
    {
    }
  }
}
