/*
 * Models a provided port of an AUTOSAR 4.0.3 software component and moves it between an in-memory
 * object tree and XML. The getters create the child collections and the interface reference on
 * first access, with the port as owner, while the two single child elements are attached when they
 * are assigned. ReadFromXml fills the object from a reader placed on the port's start element:
 * attributes first, then each optional child in one fixed order, leaving the reader on the end
 * element. WriteAsXml writes the children in that same order after the base content. AcceptVisitor
 * walks the same children depth-first, up to the visitor's MaxLevel.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// This class represents the AUTOSAR PPortPrototype referred by ELEMENTS .
  /// </summary>
  /// <remarks>Belongs to AUTOSAR 4.0.3</remarks>
  public class PPortPrototype : AutosarIdentifiableObject, IPPortPrototype, ISwComponentType_Port
  {
    /// <summary>
    /// Creates a new object belonging to AUTOSAR 4.0.3.
    /// </summary>
    public PPortPrototype()
      : base()
    {
    }

    /// <summary>
    /// Creates a new object belonging to AUTOSAR 4.0.3.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public PPortPrototype(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Creates a new object belonging to AUTOSAR 4.0.3.
    /// </summary>
    /// <param name="shortName">The AUTOSAR short name to be assigned to this element.</param>
    public PPortPrototype(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Backing field for the lazily created collection; it stays null until the getter first runs.
    /// </summary>
    private IClientServerAnnotationCollection _clientServerAnnotations;
    /// <summary>
    /// Gets the ClientServerAnnotations child element.
    /// </summary>
    public IClientServerAnnotationCollection ClientServerAnnotations
    {
      // Never returns null: the first call creates an empty collection owned by this port. Reading
      // Count in WriteAsXml or AcceptVisitor therefore also creates the collection as a side
      // effect.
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
    /// Single optional child. Unlike the collections it is not created on demand, so null means the
    /// element is absent and is neither written nor visited.
    /// </summary>
    private DelegatedPortAnnotation _delegatedPortAnnotation;
    /// <summary>
    /// Gets or sets the DelegatedPortAnnotation child element.
    /// </summary>
    /// <exception cref="ArgumentException"><paramref name="value"/> is set to another instance
    /// that is already part of the data model.</exception>
    /// <remarks>Avoid sharing instances of the element class, i.e. do not
    /// assign the intance that a getter call returns to another element.</remarks>
    public DelegatedPortAnnotation DelegatedPortAnnotation
    {
      get { return this._delegatedPortAnnotation; }
      // The value is stored first and then given this port as its ParentElement. Assigning null
      // only clears the field; the instance that was there before is left as it was.
      set
      {
        this._delegatedPortAnnotation = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Same lazy pattern as the other collections: null until the getter first runs, after which
    /// the getter always returns the same instance.
    /// </summary>
    private IIoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;
    /// <summary>
    /// Gets the IoHwAbstractionServerAnnotations child element.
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

    /// <summary>
    /// Backing field for the lazily created mode port annotations; the getter creates it on first
    /// access.
    /// </summary>
    private IModePortAnnotationCollection _modePortAnnotations;
    /// <summary>
    /// Gets the ModePortAnnotations child element.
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

    /// <summary>
    /// Backing field for the lazily created NV data port annotations; the getter creates it on
    /// first access.
    /// </summary>
    private INvDataPortAnnotationCollection _nvDataPortAnnotations;
    /// <summary>
    /// Gets the NvDataPortAnnotations child element.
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

    /// <summary>
    /// Backing field for the lazily created parameter port annotations; the getter creates it on
    /// first access.
    /// </summary>
    private IParameterPortAnnotationCollection _parameterPortAnnotations;
    /// <summary>
    /// Gets the ParameterPortAnnotations child element.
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
    /// Backing field for a collection that holds two element kinds, receiver and sender
    /// annotations, kept in one list in the order they were added.
    /// </summary>
    private IPortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;
    /// <summary>
    /// Gets the SenderReceiverAnnotations child element.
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

    /// <summary>
    /// Backing field for the lazily created trigger port annotations; the getter creates it on
    /// first access.
    /// </summary>
    private ITriggerPortAnnotationCollection _triggerPortAnnotations;
    /// <summary>
    /// Gets the TriggerPortAnnotations child element.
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
    /// Optional single child, handled like DelegatedPortAnnotation: null means absent, and a
    /// non-null assignment sets its parent to this port.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Gets or sets the VariationPoint child element.
    /// </summary>
    /// <exception cref="ArgumentException"><paramref name="value"/> is set to another instance
    /// that is already part of the data model.</exception>
    /// <remarks>Avoid sharing instances of the element class, i.e. do not
    /// assign the intance that a getter call returns to another element.</remarks>
    public VariationPoint VariationPoint
    {
      get { return this._variationPoint; }
      // Stores the value, then sets this port as its ParentElement when the value is not null.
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
    /// Backing field for a collection that mixes several com spec types; WriteAsXml tells them
    /// apart by runtime type.
    /// </summary>
    private IPPortPrototype_ProvidedComSpecsCollection _providedComSpecs;
    /// <summary>
    /// Gets the ProvidedComSpecs child element.
    /// </summary>
    public IPPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs
    {
      get
      {
        if (this._providedComSpecs == null)
        {
          this._providedComSpecs = new PPortPrototype_ProvidedComSpecsCollection(this);
        }

        return this._providedComSpecs;
      }
    }

    /// <summary>
    /// The getter creates this reference on first access, so it is never null once read. WriteAsXml
    /// therefore decides whether to write it by its TargetPath instead.
    /// </summary>
    private PortInterfaceObjectRef _providedInterfaceTref;
    /// <summary>
    /// Gets the ProvidedInterfaceTRef child element.
    /// </summary>
    public PortInterfaceObjectRef ProvidedInterfaceTref
    {
      get
      {
        if (this._providedInterfaceTref == null)
        {
          this._providedInterfaceTref = new PortInterfaceObjectRef(this);
        }

        return this._providedInterfaceTref;
      }
    }

    /// <summary>
    /// Adds a new DelegatedPortAnnotation element to DelegatedPortAnnotation.
    /// </summary>
    /// <returns>The created DelegatedPortAnnotation element.</returns>
    public DelegatedPortAnnotation AddNewDelegatedPortAnnotation()
    {
      // Replaces any existing annotation with a fresh, empty one. Going through the property
      // setter attaches it to this port, and the getter then returns that same new instance.
      this.DelegatedPortAnnotation = new DelegatedPortAnnotation();
      return this.DelegatedPortAnnotation;
    }

    /// <summary>
    /// Adds a new VariationPoint element to VariationPoint.
    /// </summary>
    /// <returns>The created VariationPoint element.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with an empty one, which the setter attaches to this
      // port.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>Accepts a visitor object and invokes the visitor's Visit method for this element,
    /// then for all its direct children.
    /// <para>Only those children are processed that have not been retrieved so far, i.e.
    /// those not yet present in the data model. Use the access methods to trigger their processing.</para></summary>
    /// <param name="visitor">The visitor object that provides callback methods for each element.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The port itself is visited at the caller's level, before the level is raised for the
      // children.
      visitor.Visit(this);
      // Children are visited one level deeper. For example, with MaxLevel 1 and CurrentLevel 0 on
      // entry, the port is visited, the level becomes 1, every following check fails, and no child
      // is visited.
      visitor.CurrentLevel++;

      // Each child is tested separately against the level because a child's own AcceptVisitor may
      // change CurrentLevel while it runs.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          this.Desc.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          this.Introduction.AcceptVisitor(visitor);
        }
      }
      // Annotations comes from the base class. Collections are visited only when non-empty, and
      // single children only when non-null.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      // Reading Count here goes through the lazy getter, so visiting a port creates any collection
      // that did not exist yet.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ClientServerAnnotations.Count > 0)
      {
        this.ClientServerAnnotations.AcceptVisitor(visitor);
      }
      // Single children are visited in the same order in which WriteAsXml writes them and
      // ReadFromXml reads them.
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
      // The getter creates the reference on demand, so this branch runs whenever the level check
      // passes, even if the reference has no target.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ProvidedInterfaceTref != null)
      {
        this.ProvidedInterfaceTref.AcceptVisitor(visitor);
      }

      // Restores the level raised above, so the caller's siblings are compared against the same
      // level as this port.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes this element and its child elements to XML via the XmlWriter passed.
    /// </summary>
    /// <param name="xmlWriter">The XmlWriter to be used for generating XML.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The inherited content goes first. The children below follow in the same sequence that
      // ReadFromXml expects, so a port written here is accepted by that reader.
      base.WriteAsXml(xmlWriter);

      // An empty collection produces no wrapper element at all, rather than an empty wrapper.
      if (this.ClientServerAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        // Each item is cast to its concrete type and wrapped in its own tag; the item's WriteAsXml
        // writes only the inside of that tag.
        System.Collections.IEnumerator ienum = this.ClientServerAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          // A direct cast: an item of any other type in this collection throws
          // InvalidCastException here.
          ClientServerAnnotation value = (ClientServerAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Single child: written only when set, with the wrapper tag added here around its content.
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
          IoHwAbstractionServerAnnotation value = (IoHwAbstractionServerAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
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
          ModePortAnnotation value = (ModePortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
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
          NvDataPortAnnotation value = (NvDataPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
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
          ParameterPortAnnotation value = (ParameterPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // This collection holds two element types, so each item's tag is chosen by a runtime type
      // test instead of a fixed name.
      if (this.SenderReceiverAnnotations.Count > 0)
      {
        xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.SenderReceiverAnnotations.GetEnumerator();
        while (ienum.MoveNext())
        {
          // Receiver is tested before sender. An item that is neither type is not written,
          // although the wrapper is still opened and closed.
          if (ienum.Current is ReceiverAnnotation)
          {
            ReceiverAnnotation value = (ReceiverAnnotation)ienum.Current;
            xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is SenderAnnotation)
          {
            SenderAnnotation value = (SenderAnnotation)ienum.Current;
            xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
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
          TriggerPortAnnotation value = (TriggerPortAnnotation)ienum.Current;
          xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
          value.WriteAsXml(xmlWriter);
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
      // The tag for each com spec is chosen by a chain of type tests. The first test that matches
      // decides the tag, so an object that passes more than one test gets the earlier one.
      if (this.ProvidedComSpecs.Count > 0)
      {
        xmlWriter.WriteStartElement("PROVIDED-COM-SPECS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator ienum = this.ProvidedComSpecs.GetEnumerator();
        while (ienum.MoveNext())
        {
          // The order of these tests matches the order of the branches in ReadFromXml. An item
          // matching none of the types is left out of the output.
          if (ienum.Current is FieldSenderComSpec)
          {
            FieldSenderComSpec value = (FieldSenderComSpec)ienum.Current;
            xmlWriter.WriteStartElement("FIELD-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ModeSwitchSenderComSpec)
          {
            ModeSwitchSenderComSpec value = (ModeSwitchSenderComSpec)ienum.Current;
            xmlWriter.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NonqueuedSenderComSpec)
          {
            NonqueuedSenderComSpec value = (NonqueuedSenderComSpec)ienum.Current;
            xmlWriter.WriteStartElement("NONQUEUED-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is NvProvideComSpec)
          {
            NvProvideComSpec value = (NvProvideComSpec)ienum.Current;
            xmlWriter.WriteStartElement("NV-PROVIDE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ParameterProvideComSpec)
          {
            ParameterProvideComSpec value = (ParameterProvideComSpec)ienum.Current;
            xmlWriter.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is QueuedSenderComSpec)
          {
            QueuedSenderComSpec value = (QueuedSenderComSpec)ienum.Current;
            xmlWriter.WriteStartElement("QUEUED-SENDER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ienum.Current is ServerComSpec)
          {
            ServerComSpec value = (ServerComSpec)ienum.Current;
            xmlWriter.WriteStartElement("SERVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
            value.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when it has a non-empty target path. This keeps a reference
      // that the getter created without a target out of the output.
      if (this.ProvidedInterfaceTref != null && !string.IsNullOrEmpty(this.ProvidedInterfaceTref.TargetPath))
      {
        xmlWriter.WriteStartElement("PROVIDED-INTERFACE-TREF", XmlFormatHelpers.NamespaceUrl);
        this.ProvidedInterfaceTref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Sets the given XmlReader to the appropriate file position to read and update this object.
    /// </summary>
    /// <param name="xmlReader">The XmlReader, that must be set to a valid position.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Reads the attributes S, T and UUID from the start element in any order and ignores every
      // other attribute.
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
      // Moves the reader back from the last attribute to the element itself, so that
      // IsEmptyElement and Read refer to the port element.
      xmlReader.MoveToElement();
      // A self-closing port element has no children. The reader stays on it, and the caller's next
      // Read moves past it.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Steps into the content. The reader now sits on the first child or on the port's end
      // element.
      xmlReader.Read();

      // Each optional child below is tried only once and in this fixed order. An element that is
      // out of order or unknown matches no branch and ends at the final EndElement check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An element with an empty body, such as SHORT-NAME with no text between its tags, puts
          // the reader on the end element, and that case is allowed. Any other node type is
          // reported.
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // On a text node this reads the text and moves on to the end element. On an end element
          // it returns an empty string, so an empty body gives ShortName the value "".
          this.ShortName = xmlReader.ReadContentAsString();
        }
        // Moves past the end tag, or past the self-closing element when the body was skipped, onto
        // the next sibling.
        xmlReader.Read();
      }

      // A structured child reads its own subtree and leaves the reader on its end element; the
      // following Read moves on to the next sibling.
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

      // CATEGORY is handled the same way as SHORT-NAME: read its text if there is any, then step
      // past the element.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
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

      // The pattern for collections: if the wrapper has a body, read every matching item, check
      // that the wrapper's end tag follows, and then step past the wrapper.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop stops at the first node that is not a matching item, whether that is the end
          // tag or anything unexpected; the check below then reports it.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The item is created with this port as its parent and added to the collection before
            // it is read. If reading throws, the item stays in the collection only partly filled.
            Annotation annotation0 = new Annotation(this);
            this.Annotations.Add(annotation0);
            annotation0.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Reached when the loop meets an unexpected element or node inside the wrapper rather
          // than its closing tag.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        // Steps past the wrapper's end tag, or past a self-closing wrapper, which leaves the
        // collection unchanged.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ANNOTATION")
          {
            ClientServerAnnotation annotation1 = new ClientServerAnnotation(this);
            this.ClientServerAnnotations.Add(annotation1);
            annotation1.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CLIENT-SERVER-ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CLIENT-SERVER-ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }

      // Assigning through the property attaches the new annotation to this port before its content
      // is read.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELEGATED-PORT-ANNOTATION")
      {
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
            IoHwAbstractionServerAnnotation annotation2 = new IoHwAbstractionServerAnnotation(this);
            this.IoHwAbstractionServerAnnotations.Add(annotation2);
            annotation2.ReadFromXml(xmlReader);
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
            ModePortAnnotation annotation3 = new ModePortAnnotation(this);
            this.ModePortAnnotations.Add(annotation3);
            annotation3.ReadFromXml(xmlReader);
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
            NvDataPortAnnotation annotation4 = new NvDataPortAnnotation(this);
            this.NvDataPortAnnotations.Add(annotation4);
            annotation4.ReadFromXml(xmlReader);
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
            ParameterPortAnnotation annotation5 = new ParameterPortAnnotation(this);
            this.ParameterPortAnnotations.Add(annotation5);
            annotation5.ReadFromXml(xmlReader);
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
          // Receiver and sender annotations may appear in any order and mix. They go into one
          // collection in document order, which WriteAsXml keeps when writing them back.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-ANNOTATION")
            {
              ReceiverAnnotation annotation6 = new ReceiverAnnotation(this);
              this.SenderReceiverAnnotations.Add(annotation6);
              annotation6.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-ANNOTATION")
            {
              SenderAnnotation annotation7 = new SenderAnnotation(this);
              this.SenderReceiverAnnotations.Add(annotation7);
              annotation7.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Any node other than the two known item tags ends the loop; whether that node is
              // the correct closing tag is checked just below.
              break;
            }
          }
          // An unknown element inside the wrapper ends up here and is reported, rather than being
          // skipped.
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
            TriggerPortAnnotation annotation8 = new TriggerPortAnnotation(this);
            this.TriggerPortAnnotations.Add(annotation8);
            annotation8.ReadFromXml(xmlReader);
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
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-COM-SPECS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Same as the sender-receiver loop: seven com spec kinds, each chosen by its tag, may
          // appear in any order and are kept in document order.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIELD-SENDER-COM-SPEC")
            {
              FieldSenderComSpec fieldSenderComSpec = new FieldSenderComSpec(this);
              this.ProvidedComSpecs.Add(fieldSenderComSpec);
              fieldSenderComSpec.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-SWITCH-SENDER-COM-SPEC")
            {
              ModeSwitchSenderComSpec annotation9 = new ModeSwitchSenderComSpec(this);
              this.ProvidedComSpecs.Add(annotation9);
              annotation9.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NONQUEUED-SENDER-COM-SPEC")
            {
              NonqueuedSenderComSpec annotation10 = new NonqueuedSenderComSpec(this);
              this.ProvidedComSpecs.Add(annotation10);
              annotation10.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NV-PROVIDE-COM-SPEC")
            {
              NvProvideComSpec annotation11 = new NvProvideComSpec(this);
              this.ProvidedComSpecs.Add(annotation11);
              annotation11.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-PROVIDE-COM-SPEC")
            {
              ParameterProvideComSpec annotation12 = new ParameterProvideComSpec(this);
              this.ProvidedComSpecs.Add(annotation12);
              annotation12.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "QUEUED-SENDER-COM-SPEC")
            {
              QueuedSenderComSpec annotation13 = new QueuedSenderComSpec(this);
              this.ProvidedComSpecs.Add(annotation13);
              annotation13.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVER-COM-SPEC")
            {
              ServerComSpec annotation14 = new ServerComSpec(this);
              this.ProvidedComSpecs.Add(annotation14);
              annotation14.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Leaves the loop on the first node that is not a known com spec tag; the check
              // below confirms it is the closing tag.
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

      // No new object is created here: the getter supplies the existing reference, or makes one,
      // and its content is read into it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROVIDED-INTERFACE-TREF")
      {
        this.ProvidedInterfaceTref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // All optional children have been tried, so the reader must now be on the port's end
      // element. It is left there for the caller's next Read, the same way this method leaves each
      // child.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
