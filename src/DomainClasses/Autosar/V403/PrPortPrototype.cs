/*
 * Models a port that both provides and requires an interface, and converts it to and from XML. The
 * port holds seven port annotation collections, two optional single children (delegated port
 * annotation and variation point), lists of provided and required com specs, and one interface
 * reference. The collections and the interface reference are created by their getters on first
 * use. The single children are assigned through setters that attach them to this port. WriteAsXml
 * writes the children in one fixed order after the base identifiable part, and ReadFromXml reads
 * them back in that same order, so the two must change together; AcceptVisitor walks the same
 * children in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Port that both provides and requires an interface (PR-PORT-PROTOTYPE).
  /// </summary>
  /// <remarks>An element of AUTOSAR 4.1 and later schemas, read and written in the model's namespace.</remarks>
  public class PrPortPrototype : AutosarIdentifiableObject, IPrPortPrototype, ISwComponentType_Port
  {
    /// <summary>
    /// Creates a new object.
    /// </summary>
    public PrPortPrototype()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object with the given parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public PrPortPrototype(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object with the given short name.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name of this element.</param>
    public PrPortPrototype(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Backing field for ClientServerAnnotations. It stays null until the getter runs; any caller
    /// that reads Count, including AcceptVisitor and WriteAsXml, makes it non-null.
    /// </summary>
    private ClientServerAnnotationCollection _clientServerAnnotations;
    /// <summary>
    /// Gets the CLIENT-SERVER-ANNOTATIONS child; created on first access.
    /// </summary>
    public IClientServerAnnotationCollection ClientServerAnnotations
    {
      get
      {
        if (this._clientServerAnnotations == null)
        {
          this._clientServerAnnotations = new ClientServerAnnotationCollection(this);
        }
        return this._clientServerAnnotations;
      }
    }

    /// <summary>
    /// Unlike the collections, this child is not created on demand. It stays null until it is
    /// assigned or read from XML, and every reader of it checks for null.
    /// </summary>
    private DelegatedPortAnnotation _delegatedPortAnnotation;
    /// <summary>
    /// Gets or sets the DELEGATED-PORT-ANNOTATION child.
    /// </summary>
    public DelegatedPortAnnotation DelegatedPortAnnotation
    {
      get { return this._delegatedPortAnnotation; }
      set
      {
        this._delegatedPortAnnotation = value;
        // Setting null clears the field, but the previous child's ParentElement still points at
        // this port.
        if (value != null)
        {
          // Attaching the parent here means callers, ReadFromXml included, do not set it
          // themselves.
          value.ParentElement = this;
        }
      }
    }

    private IoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;
    /// <summary>
    /// Gets the IO-HW-ABSTRACTION-SERVER-ANNOTATIONS child; created on first access.
    /// </summary>
    public IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations
    {
      get
      {
        if (this._ioHwAbstractionServerAnnotations == null)
        {
          this._ioHwAbstractionServerAnnotations = new IoHwAbstractionServerAnnotationCollection(this);
        }
        return this._ioHwAbstractionServerAnnotations;
      }
    }

    private ModePortAnnotationCollection _modePortAnnotations;
    /// <summary>
    /// Gets the MODE-PORT-ANNOTATIONS child; created on first access.
    /// </summary>
    public IModePortAnnotationCollection ModePortAnnotations
    {
      get
      {
        if (this._modePortAnnotations == null)
        {
          this._modePortAnnotations = new ModePortAnnotationCollection(this);
        }
        return this._modePortAnnotations;
      }
    }

    private NvDataPortAnnotationCollection _nvDataPortAnnotations;
    /// <summary>
    /// Gets the NV-DATA-PORT-ANNOTATIONS child; created on first access.
    /// </summary>
    public INvDataPortAnnotationCollection NvDataPortAnnotations
    {
      get
      {
        if (this._nvDataPortAnnotations == null)
        {
          this._nvDataPortAnnotations = new NvDataPortAnnotationCollection(this);
        }
        return this._nvDataPortAnnotations;
      }
    }

    private ParameterPortAnnotationCollection _parameterPortAnnotations;
    /// <summary>
    /// Gets the PARAMETER-PORT-ANNOTATIONS child; created on first access.
    /// </summary>
    public IParameterPortAnnotationCollection ParameterPortAnnotations
    {
      get
      {
        if (this._parameterPortAnnotations == null)
        {
          this._parameterPortAnnotations = new ParameterPortAnnotationCollection(this);
        }
        return this._parameterPortAnnotations;
      }
    }

    /// <summary>
    /// One collection holds both receiver and sender annotations. When writing, the element name
    /// for each item is chosen from its runtime type.
    /// </summary>
    private PortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;
    /// <summary>
    /// Gets the SENDER-RECEIVER-ANNOTATIONS child; created on first access.
    /// </summary>
    public IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations
    {
      get
      {
        if (this._senderReceiverAnnotations == null)
        {
          this._senderReceiverAnnotations = new PortPrototype_SenderReceiverAnnotationsCollection(this);
        }
        return this._senderReceiverAnnotations;
      }
    }

    private TriggerPortAnnotationCollection _triggerPortAnnotations;
    /// <summary>
    /// Gets the TRIGGER-PORT-ANNOTATIONS child; created on first access.
    /// </summary>
    public ITriggerPortAnnotationCollection TriggerPortAnnotations
    {
      get
      {
        if (this._triggerPortAnnotations == null)
        {
          this._triggerPortAnnotations = new TriggerPortAnnotationCollection(this);
        }
        return this._triggerPortAnnotations;
      }
    }

    /// <summary>
    /// Optional in the same way as DelegatedPortAnnotation: null until set, and the setter gives a
    /// non-null value this port as parent.
    /// </summary>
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

    /// <summary>
    /// Holds the provided side's com specs. Six item types are written and read, each under its own
    /// element name, and they may be mixed in one list.
    /// </summary>
    private AbstractProvidedPortPrototype_ProvidedComSpecsCollection _providedComSpecs;
    /// <summary>
    /// Gets the PROVIDED-COM-SPECS child; created on first access.
    /// </summary>
    public IAbstractProvidedPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs
    {
      get
      {
        if (this._providedComSpecs == null)
        {
          this._providedComSpecs = new AbstractProvidedPortPrototype_ProvidedComSpecsCollection(this);
        }
        return this._providedComSpecs;
      }
    }

    /// <summary>
    /// Holds the required side's com specs. Six item types are handled here as well, in a chain of
    /// type tests that mirrors the provided list.
    /// </summary>
    private AbstractRequiredPortPrototype_RequiredComSpecsCollection _requiredComSpecs;
    /// <summary>
    /// Gets the REQUIRED-COM-SPECS child; created on first access.
    /// </summary>
    public IAbstractRequiredPortPrototype_RequiredComSpecsCollection RequiredComSpecs
    {
      get
      {
        if (this._requiredComSpecs == null)
        {
          this._requiredComSpecs = new AbstractRequiredPortPrototype_RequiredComSpecsCollection(this);
        }
        return this._requiredComSpecs;
      }
    }

    private PortInterfaceObjectRef _providedRequiredInterfaceTref;
    /// <summary>
    /// Gets the PROVIDED-REQUIRED-INTERFACE-TREF child; created on first access, so the getter never returns null.
    /// </summary>
    public PortInterfaceObjectRef ProvidedRequiredInterfaceTref
    {
      get
      {
        // Because the reference exists from its first read onward, WriteAsXml leaves the
        // PROVIDED-REQUIRED-INTERFACE-TREF element out only when its target path is null or empty.
        if (this._providedRequiredInterfaceTref == null)
        {
          this._providedRequiredInterfaceTref = new PortInterfaceObjectRef(this);
        }
        return this._providedRequiredInterfaceTref;
      }
    }

    /// <summary>
    /// The provided interface of a PR port is its PROVIDED-REQUIRED-INTERFACE-TREF.
    /// </summary>
    PortInterfaceObjectRef IAbstractProvidedPortPrototype.ProvidedInterfaceTref
    {
      // Returns the same object as ProvidedRequiredInterfaceTref, creating it if needed. A change
      // made through the interface is therefore seen through the class property, and the other way
      // round.
      get { return this.ProvidedRequiredInterfaceTref; }
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for its direct children.</summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // Visits this port first. The level is raised once for all children and lowered once at the
      // end, so the visitor's level is restored after the call. With MaxLevel 1 and CurrentLevel
      // 0, the level becomes 1, every 1 < 1 test fails, and only this port is visited.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Children are visited in the order WriteAsXml emits them. A single child is skipped when
      // null, and a collection is skipped when empty.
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
      // Reading the collection getters here creates each missing collection, empty, as a side
      // effect of visiting.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ClientServerAnnotations.Count > 0)
      {
        this.ClientServerAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.DelegatedPortAnnotation != null)
      {
        this.DelegatedPortAnnotation.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.IoHwAbstractionServerAnnotations.Count > 0)
      {
        this.IoHwAbstractionServerAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ModePortAnnotations.Count > 0)
      {
        this.ModePortAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.NvDataPortAnnotations.Count > 0)
      {
        this.NvDataPortAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ParameterPortAnnotations.Count > 0)
      {
        this.ParameterPortAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SenderReceiverAnnotations.Count > 0)
      {
        this.SenderReceiverAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TriggerPortAnnotations.Count > 0)
      {
        this.TriggerPortAnnotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ProvidedComSpecs.Count > 0)
      {
        this.ProvidedComSpecs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.RequiredComSpecs.Count > 0)
      {
        this.RequiredComSpecs.AcceptVisitor(visitor);
      }
      // The getter never returns null, so this branch runs whenever the depth allows. It creates
      // the reference if it was absent, even when no target path is set.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ProvidedRequiredInterfaceTref != null)
      {
        this.ProvidedRequiredInterfaceTref.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this element's child elements to XML via the XmlWriter passed.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for generating XML.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the identifiable part. The port's own children follow in schema order,
      // matching the sequence of tests in ReadFromXml.
      base.WriteAsXml(xmlWriter);
      // Each collection gets its wrapper element only when it has items, so an empty collection
      // writes nothing at all.
      if (this.ClientServerAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ClientServerAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          // Each item is cast to the concrete annotation type. An item of another type in this
          // collection would make the cast throw InvalidCastException.
          ClientServerAnnotation item = (ClientServerAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A single child is written only when set. This method writes its element tags, and the
      // child writes the content inside them.
      if (this.DelegatedPortAnnotation != null)
      {
        xmlWriter.WriteStartElement("DELEGATED-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
        this.DelegatedPortAnnotation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.IoHwAbstractionServerAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.IoHwAbstractionServerAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          IoHwAbstractionServerAnnotation item = (IoHwAbstractionServerAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.ModePortAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("MODE-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ModePortAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          ModePortAnnotation item = (ModePortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.NvDataPortAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.NvDataPortAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          NvDataPortAnnotation item = (NvDataPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.ParameterPortAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ParameterPortAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          ParameterPortAnnotation item = (ParameterPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.SenderReceiverAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.SenderReceiverAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          // The element name follows the runtime type, so receiver and sender annotations come out
          // in collection order, mixed as stored. An item of neither type writes nothing.
          if (ienum.Current is ReceiverAnnotation)
          {
            xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
            ((ReceiverAnnotation)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is SenderAnnotation)
          {
            xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
            ((SenderAnnotation)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (this.TriggerPortAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.TriggerPortAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          TriggerPortAnnotation item = (TriggerPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ProvidedComSpecs.Count > 0)
      {
        xmlWriter.WriteStartElement("PROVIDED-COM-SPECS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ProvidedComSpecs.GetEnumerator();
        while (ienum.MoveNext())
        {
          // The chain of type tests picks the element name, and the first matching test wins. An
          // item that matches none of the six types produces no output.
          if (ienum.Current is ModeSwitchSenderComSpec)
          {
            xmlWriter.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ModeSwitchSenderComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NonqueuedSenderComSpec)
          {
            xmlWriter.WriteStartElement("NONQUEUED-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((NonqueuedSenderComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NvProvideComSpec)
          {
            xmlWriter.WriteStartElement("NV-PROVIDE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((NvProvideComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ParameterProvideComSpec)
          {
            xmlWriter.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ParameterProvideComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is QueuedSenderComSpec)
          {
            xmlWriter.WriteStartElement("QUEUED-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((QueuedSenderComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ServerComSpec)
          {
            xmlWriter.WriteStartElement("SERVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ServerComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (this.RequiredComSpecs.Count > 0)
      {
        xmlWriter.WriteStartElement("REQUIRED-COM-SPECS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.RequiredComSpecs.GetEnumerator();
        while (ienum.MoveNext())
        {
          // Same pattern as the provided specs, for the six required-side types; an item of any
          // other type is passed over.
          if (ienum.Current is ClientComSpec)
          {
            xmlWriter.WriteStartElement("CLIENT-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ClientComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ModeSwitchReceiverComSpec)
          {
            xmlWriter.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ModeSwitchReceiverComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NonqueuedReceiverComSpec)
          {
            xmlWriter.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((NonqueuedReceiverComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NvRequireComSpec)
          {
            xmlWriter.WriteStartElement("NV-REQUIRE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((NvRequireComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ParameterRequireComSpec)
          {
            xmlWriter.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((ParameterRequireComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is QueuedReceiverComSpec)
          {
            xmlWriter.WriteStartElement("QUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            ((QueuedReceiverComSpec)ienum.Current).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Since the getter creates the reference, the target path test decides whether it is
      // written. A reference with a null or empty path is left out.
      if (this.ProvidedRequiredInterfaceTref != null && !String.IsNullOrEmpty(this.ProvidedRequiredInterfaceTref.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDED-REQUIRED-INTERFACE-TREF", XmlFormatHelpers.NamespaceUrl);
        this.ProvidedRequiredInterfaceTref.WriteAsXml(xmlWriter);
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
      // Only S, T and UUID are read, and other attributes are passed over. The reader must start
      // on this element's start tag. It ends on the end tag, or stays on the element when the
      // element is empty.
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
      // Moving back to the element makes IsEmptyElement refer to the element rather than to the
      // last attribute read.
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Steps onto the first child. From here on, each optional child is tested only at its place
      // in schema order, and each matched branch ends with a Read that moves to the next sibling.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // An empty SHORT-NAME keeps the current ShortName, and the Read below skips its
        // self-closing tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Either text or an immediate closing tag is accepted before ReadContentAsString; a
          // nested element is reported as a format error.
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
        // New objects for LONG-NAME, DESC, ADMIN-DATA and INTRODUCTION replace any existing value.
        // Each child's reader is expected to stop on its own last node, so the following Read
        // moves past it.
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
            // Each item is added to its collection before it is read, so it is already held even
            // if its read stops partway. Every list below uses the same order of steps.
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
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATION")
          {
            // The getter returns the interface type. Casting to the concrete collection, which the
            // getter itself created, gives access to Add.
            ClientServerAnnotation item = new ClientServerAnnotation(this);
            ((ClientServerAnnotationCollection)this.ClientServerAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop ends at the first node that is not a CLIENT-SERVER-ANNOTATION element. Only
          // the wrapper's closing tag is valid there, so an unknown child is reported, not
          // skipped.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CLIENT-SERVER-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CLIENT-SERVER-ANNOTATIONS'.");
          }
        }
        // Moves past the wrapper's closing tag, or past the wrapper itself when it was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATED-PORT-ANNOTATION")
      {
        // Assigning through the property sets this port as the child's parent before the child
        // reads its content.
        this.DelegatedPortAnnotation = new DelegatedPortAnnotation();
        this.DelegatedPortAnnotation.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATION")
          {
            IoHwAbstractionServerAnnotation item = new IoHwAbstractionServerAnnotation(this);
            ((IoHwAbstractionServerAnnotationCollection)this.IoHwAbstractionServerAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IO-HW-ABSTRACTION-SERVER-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-PORT-ANNOTATION")
          {
            ModePortAnnotation item = new ModePortAnnotation(this);
            ((ModePortAnnotationCollection)this.ModePortAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-PORT-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-PORT-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-DATA-PORT-ANNOTATION")
          {
            NvDataPortAnnotation item = new NvDataPortAnnotation(this);
            ((NvDataPortAnnotationCollection)this.NvDataPortAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "NV-DATA-PORT-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NV-DATA-PORT-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PORT-ANNOTATION")
          {
            ParameterPortAnnotation item = new ParameterPortAnnotation(this);
            ((ParameterPortAnnotationCollection)this.ParameterPortAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PARAMETER-PORT-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETER-PORT-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Receiver and sender annotations may appear in any mix and order. The loop adds each
          // under its own type and stops at the first node that is neither.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-ANNOTATION")
            {
              ReceiverAnnotation item = new ReceiverAnnotation(this);
              ((PortPrototype_SenderReceiverAnnotationsCollection)this.SenderReceiverAnnotations).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-ANNOTATION")
            {
              SenderAnnotation item = new SenderAnnotation(this);
              ((PortPrototype_SenderReceiverAnnotationsCollection)this.SenderReceiverAnnotations).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              break;
            }
          }
          // If the loop stopped on an element that is neither annotation type, this check reports
          // it as a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SENDER-RECEIVER-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SENDER-RECEIVER-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-PORT-ANNOTATION")
          {
            TriggerPortAnnotation item = new TriggerPortAnnotation(this);
            ((TriggerPortAnnotationCollection)this.TriggerPortAnnotations).Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRIGGER-PORT-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRIGGER-PORT-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // As with DelegatedPortAnnotation, the setter gives the new VariationPoint this port as
        // parent before it reads its content.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-COM-SPECS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Any of the six provided com spec elements may appear, in any order and repeated. The
          // first unrecognised node ends the loop and must be the PROVIDED-COM-SPECS closing tag.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-SENDER-COM-SPEC")
            {
              ModeSwitchSenderComSpec item = new ModeSwitchSenderComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-SENDER-COM-SPEC")
            {
              NonqueuedSenderComSpec item = new NonqueuedSenderComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-PROVIDE-COM-SPEC")
            {
              NvProvideComSpec item = new NvProvideComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PROVIDE-COM-SPEC")
            {
              ParameterProvideComSpec item = new ParameterProvideComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-SENDER-COM-SPEC")
            {
              QueuedSenderComSpec item = new QueuedSenderComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-COM-SPEC")
            {
              ServerComSpec item = new ServerComSpec(this);
              ((AbstractProvidedPortPrototype_ProvidedComSpecsCollection)this.ProvidedComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              break;
            }
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PROVIDED-COM-SPECS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PROVIDED-COM-SPECS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-COM-SPECS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same scheme for the six required com spec elements. Items keep document order in the
          // collection, and WriteAsXml reproduces that order.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-COM-SPEC")
            {
              ClientComSpec item = new ClientComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-RECEIVER-COM-SPEC")
            {
              ModeSwitchReceiverComSpec item = new ModeSwitchReceiverComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-RECEIVER-COM-SPEC")
            {
              NonqueuedReceiverComSpec item = new NonqueuedReceiverComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-REQUIRE-COM-SPEC")
            {
              NvRequireComSpec item = new NvRequireComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REQUIRE-COM-SPEC")
            {
              ParameterRequireComSpec item = new ParameterRequireComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-RECEIVER-COM-SPEC")
            {
              QueuedReceiverComSpec item = new QueuedReceiverComSpec(this);
              ((AbstractRequiredPortPrototype_RequiredComSpecsCollection)this.RequiredComSpecs).Add(item);
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              break;
            }
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-COM-SPECS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-COM-SPECS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-REQUIRED-INTERFACE-TREF")
      {
        // Reads into the reference object held by the getter, creating it first if needed, rather
        // than assigning a new one.
        this.ProvidedRequiredInterfaceTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // After the last optional child, the reader must be on this element's closing tag. An
      // unknown child, or a known one out of schema order, ends up here and is reported.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
