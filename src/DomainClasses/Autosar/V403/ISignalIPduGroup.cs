using System;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents AUTOSAR element I-SIGNAL-I-PDU-GROUP.
  /// </summary>
  public class ISignalIPduGroup : AutosarIdentifiableObject, IISignalIPduGroup, IArPackage_Element
  {
    private VariationPoint _variationPoint;
    private CommunicationDirectionType _communicationDirection;
    private bool _hasCommunicationDirection;
    private string _communicationMode;
    private IISignalIPduGroupObjectRefCollection _containedISignalIPduGroupRefs;
    private IISignalIPduRefConditionalCollection _iSignalIPdus;

    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduGroup"/>. 
    /// </summary>
    public ISignalIPduGroup() : base()
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduGroup"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduGroup(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduGroup"/>.
    /// </summary>
    /// <param name="shortName">Short name of the element.</param>
    public ISignalIPduGroup(string shortName)
        : base(shortName)
    {
    }

    #endregion

    #region public properties

    /// <summary>
    /// Represents AUTOSAR element VARIATION-POINT, specifying a variation point at this position.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element VARIATION-POINT.</remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Ownership is taken by setting the parent link. When null is assigned, the previous
        // variation point keeps its parent link.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Represents AUTOSAR element COMMUNICATION-DIRECTION, specifying the communication direction of the I-SIGNAL-I-PDU-GROUP.
    /// </summary>
    /// <exception cref="AutosarPropertyValueNotSetException">The getter is called without prior assignment.</exception>
    /// <remarks>It corresponds to AUTOSAR-XML element COMMUNICATION-DIRECTION.</remarks>
    public CommunicationDirectionType CommunicationDirection
    {
      get
      {
        // The field holds the enum default until a value is assigned, so a flag distinguishes
        // "unset" from the default value.
        if (!HasCommunicationDirection)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property "
            + "'ISignalIPduGroup.CommunicationDirection' failed. A value must be assigned first.");
        }
        return _communicationDirection;
      }
      set
      {
        _communicationDirection = value;
        // Any assignment marks the value as present. Setting HasCommunicationDirection to false
        // later hides the stored value again without clearing it.
        HasCommunicationDirection = true;
      }
    }
    /// <summary>
    /// Indicates whether the optional attribute <see cref="CommunicationDirection"/> has been set.
    /// </summary>
    public bool HasCommunicationDirection
    {
      get
      {
        return _hasCommunicationDirection;
      }
      set
      {
        _hasCommunicationDirection = value;
      }
    }
    /// <summary>
    /// Represents AUTOSAR element COMMUNICATION-MODE, specifying the communication mode of the I-SIGNAL-I-PDU-GROUP.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element COMMUNICATION-MODE.</remarks>
    public String CommunicationMode
    {
      get
      {
        return _communicationMode;
      }
      set
      {
        _communicationMode = value;
      }
    }
    /// <summary>
    /// Represents AUTOSAR element CONTAINED-I-SIGNAL-I-PDU-GROUP-REF's MULTIPLICITY of I-SIGNAL-I-PDU-GROUP.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element CONTAINED-I-SIGNAL-I-PDU-GROUP-REF.</remarks>
    public IISignalIPduGroupObjectRefCollection ContainedISignalIPduGroupRefs
    {
      get
      {
        // The collection is created on first access with this group as its parent, so the getter
        // never returns null.
        if (_containedISignalIPduGroupRefs == null)
        {
          _containedISignalIPduGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
        }
        return _containedISignalIPduGroupRefs;
      }
    }
    /// <summary>
    /// Represents AUTOSAR element I-SIGNAL-I-PDU-REF-CONDITIONAL's MULTIPLICITY of I-SIGNAL-I-PDU-GROUP.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element I-SIGNAL-I-PDU-REF-CONDITIONAL.</remarks>
    public IISignalIPduRefConditionalCollection ISignalIPdus
    {
      get
      {
        if (_iSignalIPdus == null)
        {
          // The collection is created lazily, and reading Count creates it as a side effect.
          _iSignalIPdus = new ISignalIPduRefConditionalCollection(this);
        }
        return _iSignalIPdus;
      }
    }
    #endregion

    #region CreateNew methods for owned elements

    /// <summary>
    /// Sets new instance of <see cref="VariationPoint"/>, defining a variation point at this position.
    /// </summary>
    /// <returns>New instance of <see cref="VariationPoint"/>.</returns>
    /// <remarks>It corresponds to AUTOSAR-XML element VARIATION-POINT and to the getter property <see cref="VariationPoint"/>.</remarks>
    public VariationPoint AddNewVariationPoint()
    {
      // Any existing variation point is replaced, and the new one is parented through the setter.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    #endregion

    #region overridden methods
    /// <summary>
    /// Uses visitor design pattern. 
    /// </summary>
    /// <param name="visitor">Visitor object to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this node before its children. CurrentLevel is raised for the children
      // and restored at the end, so children are visited only while CurrentLevel stays below
      // MaxLevel. For example, with MaxLevel 1 and CurrentLevel 0, only this node is visited.
      visitor.Visit(this);
      visitor.CurrentLevel += 1;

      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor);

      // The count is checked on the property, which creates an empty collection on first access.
      if (visitor.CurrentLevel < visitor.MaxLevel && ContainedISignalIPduGroupRefs.Count > 0)
        ContainedISignalIPduGroupRefs.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && ISignalIPdus.Count > 0)
        ISignalIPdus.AcceptVisitor(visitor);

      // The level must be restored so that siblings visited after this node start at the same
      // depth.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes object properties and values as xml.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used for writing.</param>
    /// <exception cref="AutosarPropertyValueNotSetException">Xml schema validation error occurred.</exception>
    /// <remarks>AUTOSAR-XML element name is I-SIGNAL-I-PDU-GROUP.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base output comes first, followed by the elements of this type in the same order that
      // ReadFromXml expects.
      base.WriteAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //VARIATION-POINT
      }
      // COMMUNICATION-DIRECTION is written only when a value was assigned. This avoids the
      // getter's exception for an unset value.
      if (HasCommunicationDirection == true)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.NamespaceUrl);
        // The value is written as the enum member name, which is the form that ReadFromXml parses
        // back.
        xmlWriter.WriteString(((object)CommunicationDirection).ToString());
        xmlWriter.WriteEndElement();
      }
      // The field is tested, so an empty string is still written as an empty element, and only
      // null suppresses it.
      if (_communicationMode != null)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-MODE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(CommunicationMode);
        xmlWriter.WriteEndElement();
      }
      // The wrapper element is written only when there is at least one reference. Reading accepts
      // both an empty wrapper and a missing one.
      if (ContainedISignalIPduGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator = ContainedISignalIPduGroupRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          ISignalIPduGroupObjectRef ei = (ISignalIPduGroupObjectRef)enumerator.Current;
          xmlWriter.WriteStartElement("CONTAINED-I-SIGNAL-I-PDU-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
          ei.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); //CONTAINED-I-SIGNAL-I-PDU-GROUP-REF
        }
        xmlWriter.WriteEndElement(); //CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS
      }
      // I-SIGNAL-I-PDUS is emitted only for a non-empty collection.
      if (ISignalIPdus.Count > 0)
      {
        xmlWriter.WriteStartElement("I-SIGNAL-I-PDUS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enumerator1 = ISignalIPdus.GetEnumerator();
        while (enumerator1.MoveNext())
        {
          ISignalIPduRefConditional ei = (ISignalIPduRefConditional)enumerator1.Current;
          xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
          ei.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); //I-SIGNAL-I-PDU-REF-CONDITIONAL
        }
        xmlWriter.WriteEndElement(); //I-SIGNAL-I-PDUS
      }
    }
    /// <summary>
    /// Read element properties and values from xml.
    /// </summary>
    /// <param name="xmlReader">XmlReader object to read from.</param>
    /// <exception cref="AutosarXmlFormatException">Error in reading xml. 
    /// Current element is not completely read or contains unexpected items.</exception>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes are read before the reader returns to the element. Unknown attributes are
      // skipped without error.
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
      // The reader returns from the last attribute to the element node. Without this,
      // IsEmptyElement and Read() would act on an attribute node.
      xmlReader.MoveToElement();

      // For a self-closing element there are no children and no end tag, so the reader is left on
      // the element for the caller to advance.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // The reader moves from the start tag to the first child node. Each block below expects to
      // start on a child element, and it leaves the reader on the node after that child's end tag.
      xmlReader.Read();

      // The child elements are matched strictly in schema order, and each block runs at most once.
      // An element that appears out of order, or twice, is not consumed. It then reaches the final
      // EndElement check and is reported as a format error.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsString also handles an EndElement node, as with an empty SHORT-NAME text.
          // In both cases the reader ends on the end tag, which the following Read() consumes.
          ShortName = xmlReader.ReadContentAsString();
        }
        // This consumes the SHORT-NAME end tag, or the self-closing tag, so the reader is on the
        // next sibling.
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
        if (!(xmlReader.IsEmptyElement))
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
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is added to the collection before it is read, so its parent link is
            // in place while it parses.
            Annotation annotation = new Annotation(this);
            Annotations.Add(annotation);
            annotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop stops at the first node that is not an ANNOTATION. Anything other than the
          // closing ANNOTATIONS tag is a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The text must match a CommunicationDirectionType member name exactly, because no
          // hyphen mapping is applied here. Enum.Parse throws an ArgumentException otherwise.
          // Assigning through the property also sets HasCommunicationDirection.
          CommunicationDirection = (CommunicationDirectionType)Enum.Parse(typeof(CommunicationDirectionType), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-MODE")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          CommunicationMode = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-SIGNAL-I-PDU-GROUP-REF")
          {
            // The reference is created with this group as its parent, and then Add re-parents it
            // to the collection.
            ISignalIPduGroupObjectRef isignalipdugroupobjectref = new ISignalIPduGroupObjectRef(this);
            ContainedISignalIPduGroupRefs.Add(isignalipdugroupobjectref);
            isignalipdugroupobjectref.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Only CONTAINED-I-SIGNAL-I-PDU-GROUP-REF children are allowed inside the wrapper. Any
          // other node before the closing tag is a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS'.");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDUS")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF-CONDITIONAL")
          {
            // Each conditional entry is created with this group as its parent, and Add then
            // re-parents it to the collection before it is read.
            ISignalIPduRefConditional isignalipdurefconditional = new ISignalIPduRefConditional(this);
            ISignalIPdus.Add(isignalipdurefconditional);
            isignalipdurefconditional.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Only I-SIGNAL-I-PDU-REF-CONDITIONAL children are allowed inside I-SIGNAL-I-PDUS.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "I-SIGNAL-I-PDUS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-SIGNAL-I-PDUS'.");
          }
        }
        xmlReader.Read();
      }

      // After all the known children are consumed, the reader must be on this element's own end
      // tag. Any leftover or unknown child ends up here. The end tag itself is not consumed, so
      // the caller's Read() moves past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }

  /// <summary>
  /// Represents AUTOSAR element ISignalIPduGroupObjectRef.
  /// </summary>
  public class ISignalIPduGroupObjectRef : AutosarObjectRef
  {
    private ISignalIPduGroupSubtypesEnum _dest;

    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduGroupObjectRef"/>. 
    /// </summary>
    public ISignalIPduGroupObjectRef() : base()
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduGroupObjectRef"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduGroupObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public properties

    /// <summary>
    /// Represents AUTOSAR element DEST. 
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element DEST.</remarks>
    public ISignalIPduGroupSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    /// <summary>
    /// Represents object referenced by this reference. 
    /// </summary>
    /// <remarks>For generated code only. 
    /// Same as TargetAsReferrable, but with more specific return type.</remarks>
    public ISignalIPduGroup Target
    {
      get
      {
        // A target is returned only when Dest names this element type. With any other Dest value
        // the getter yields null, even if TargetAsReferrable is set.
        switch (Dest)
        {
          case ISignalIPduGroupSubtypesEnum.I_SIGNAL_I_PDU_GROUP:
            return TargetAsReferrable as ISignalIPduGroup;
          default:
            return null;
        }
      }
      set
      {
        TargetAsReferrable = value;
        // Setting Target also fixes Dest, so the written DEST attribute always agrees with the
        // referenced type.
        Dest = ISignalIPduGroupSubtypesEnum.I_SIGNAL_I_PDU_GROUP;
      }
    }
    #endregion


    #region overridden methods
    
    /// <summary>
    /// Writes object properties and values as xml.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used for writing.</param>
    /// <exception cref="AutosarPropertyValueNotSetException">Xml schema validation error occurred.</exception>
    /// <remarks>AUTOSAR-XML element name is ISignalIPduGroupObjectRef.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      // DEST is always written, even when it was never assigned, in which case it is the enum's
      // default value.
      xmlWriter.WriteStartAttribute("DEST");
      // Enum member names use underscores where the XML uses hyphens, so I_SIGNAL_I_PDU_GROUP is
      // written as I-SIGNAL-I-PDU-GROUP. ReadFromXml reverses this by replacing hyphens with
      // underscores, and the two replacements must stay symmetric for a round trip.
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The target path is written as the element text, after all the attributes. Attributes must
      // be written before any content, so this call has to come last.
      xmlWriter.WriteString(TargetPath);
    }
    /// <summary>
    /// Read element properties and values from xml.
    /// </summary>
    /// <param name="xmlReader">XmlReader object to read from.</param>
    /// <exception cref="AutosarXmlFormatException">Error in reading xml. 
    /// Current element is not completely read or contains unexpected items.</exception>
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
        else if (xmlReader.LocalName == "BASE")
        {
          Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // Hyphens are turned back into underscores to match the enum member names. Enum.Parse
          // throws an ArgumentException when the text matches no member, and this method does not
          // catch it.
          Dest = (ISignalIPduGroupSubtypesEnum)Enum.Parse(typeof(ISignalIPduGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));

        }
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();

      // TargetPath is set only when text is present. For an element with no text, the reader is
      // already on the end tag and TargetPath keeps its earlier value.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }

      // The reader must stop on the reference's end tag, which the caller consumes. Child elements
      // inside a reference are rejected.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }

  /// <summary>
  /// Represents AUTOSAR element ISignalIPduGroupObjectRefCollection.
  /// </summary>
  public class ISignalIPduGroupObjectRefCollection : AutosarObjectCollection<ISignalIPduGroupObjectRef>, IISignalIPduGroupObjectRefCollection
  {
    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduGroupObjectRefCollection"/>.
    /// </summary>
    public ISignalIPduGroupObjectRefCollection() : base()
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduGroupObjectRefCollection"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduGroupObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public methods

    /// <summary>
    /// Inserts the specified <see cref="ISignalIPduGroupObjectRef"/> at the end of this collection.
    /// </summary>
    /// <param name="item">The item to be added to the collection.</param>
    public new void Add(ISignalIPduGroupObjectRef item)
    {
      base.Add(item);
      // The parent is set after the base add. If the base call throws, the item's parent is left
      // unchanged.
      item.ParentElement = this;
    }

    /// <summary>
    /// Constructs a new <see cref="ISignalIPduGroupObjectRef"/>.
    /// </summary>
    /// <returns>New instance of <see cref="ISignalIPduGroupObjectRef"/>.</returns>
    public new ISignalIPduGroupObjectRef AddNew()
    {
      ISignalIPduGroupObjectRef item = new ISignalIPduGroupObjectRef();
      // The item is created without a parent and then attached to this collection.
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts the specified element <see cref="ISignalIPduGroupObjectRef"/> at the specified location in this collection.
    /// </summary>
    /// <param name="index">The index which specifies the insert location.</param>
    /// <param name="item">The item to be inserted.</param>
    /// <exception cref="ArgumentOutOfRangeException">The specified index is out of range.</exception>
    public new void Insert(int index, ISignalIPduGroupObjectRef item)
    {
      // The parent is set only after a successful insert. An out-of-range index throws before the
      // item is re-parented.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

  }

  /// <summary>
  /// Represents AUTOSAR element ISignalIPduObjectRef.
  /// </summary>
  public class ISignalIPduObjectRef : AutosarObjectRef
  {
    private ISignalIPduSubtypesEnum _dest;

    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduObjectRef"/>. 
    /// </summary>
    public ISignalIPduObjectRef() : base()
    {
    }

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduObjectRef"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public properties

    /// <summary>
    /// Represents AUTOSAR element DEST. 
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element DEST.</remarks>
    public ISignalIPduSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

    /// <summary>
    /// Represents object referenced by this reference. 
    /// </summary>
    /// <remarks>For generated code only. 
    /// Same as TargetAsReferrable, but with more specific return type.</remarks>
    public ISignalIPdu Target
    {
      get
      {
        // A target is returned only when Dest names this element type. With any other Dest value
        // the result is null.
        switch (Dest)
        {
          case ISignalIPduSubtypesEnum.I_SIGNAL_I_PDU:
            return TargetAsReferrable as ISignalIPdu;
          default:
            return null;
        }
      }
      set
      {
        TargetAsReferrable = value;
        // Dest is kept consistent with the target type for serialization.
        Dest = ISignalIPduSubtypesEnum.I_SIGNAL_I_PDU;
      }
    }
    #endregion


    #region overridden methods

    /// <summary>
    /// Writes object properties and values as xml.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used for writing.</param>
    /// <exception cref="AutosarPropertyValueNotSetException">Xml schema validation error occurred.</exception>
    /// <remarks>AUTOSAR-XML element name is ISignalIPduObjectRef.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (Base != null)
      {
        xmlWriter.WriteStartAttribute("BASE");
        xmlWriter.WriteString(Base);
        xmlWriter.WriteEndAttribute();
      }
      if (Index != null)
      {
        xmlWriter.WriteStartAttribute("INDEX");
        xmlWriter.WriteString(Index);
        xmlWriter.WriteEndAttribute();
      }
      // DEST is always written, even when Target was never set, in which case it is the enum's
      // default value.
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();

      // The element text is written after the attributes, because XmlWriter does not accept
      // attributes once content has started.
      xmlWriter.WriteString(TargetPath);
    }
    /// <summary>
    /// Read element properties and values from xml.
    /// </summary>
    /// <param name="xmlReader">XmlReader object to read from.</param>
    /// <exception cref="AutosarXmlFormatException">Error in reading xml. 
    /// Current element is not completely read or contains unexpected items.</exception>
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
        else if (xmlReader.LocalName == "BASE")
        {
          Base = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "INDEX")
        {
          Index = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "DEST")
        {
          // Hyphens are turned back into underscores to match the enum member names. Enum.Parse
          // throws an ArgumentException for a DEST value that matches no member.
          Dest = (ISignalIPduSubtypesEnum)Enum.Parse(typeof(ISignalIPduSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));

        }
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        TargetPath = xmlReader.ReadContentAsString();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }

  /// <summary>
  /// Represents AUTOSAR element ISignalIPduObjectRefCollection.
  /// </summary>
  public class ISignalIPduObjectRefCollection : AutosarObjectCollection<ISignalIPduObjectRef>, IISignalIPduObjectRefCollection
  {
    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduObjectRefCollection"/>.
    /// </summary>
    public ISignalIPduObjectRefCollection() : base()
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduObjectRefCollection"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public methods

    /// <summary>
    /// Inserts the specified <see cref="ISignalIPduObjectRef"/> at the end of this collection.
    /// </summary>
    /// <param name="item">The item to be added to the collection.</param>
    public new void Add(ISignalIPduObjectRef item)
    {
      base.Add(item);
      // Items added here get this collection as their parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Constructs a new <see cref="ISignalIPduObjectRef"/>.
    /// </summary>
    /// <returns>New instance of <see cref="ISignalIPduObjectRef"/>.</returns>
    public new ISignalIPduObjectRef AddNew()
    {
      ISignalIPduObjectRef item = new ISignalIPduObjectRef();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts the specified element <see cref="ISignalIPduObjectRef"/> at the specified location in this collection.
    /// </summary>
    /// <param name="index">The index which specifies the insert location.</param>
    /// <param name="item">The item to be inserted.</param>
    /// <exception cref="ArgumentOutOfRangeException">The specified index is out of range.</exception>
    public new void Insert(int index, ISignalIPduObjectRef item)
    {
      // The parent is set only after the insert succeeds.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

  }

  /// <summary>
  /// Represents AUTOSAR element I-SIGNAL-I-PDU-REF-CONDITIONAL.
  /// </summary>
  /// <remarks>It corresponds to AUTOSAR-XML element I-SIGNAL-I-PDU-REF-CONDITIONAL.</remarks>
  public class ISignalIPduRefConditional : AutosarObject, IISignalIPduRefConditional
  {
    private ISignalIPduObjectRef _iSignalIPduRef;
    private VariationPoint _variationPoint;

    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduRefConditional"/>. 
    /// </summary>
    public ISignalIPduRefConditional() : base()
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduRefConditional"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public properties

    /// <summary>
    /// Represents AUTOSAR element I-SIGNAL-I-PDU-REF.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element I-SIGNAL-I-PDU-REF.</remarks>
    public ISignalIPduObjectRef ISignalIPduRef
    {
      get
      {
        if (_iSignalIPduRef == null)
        {
          // The reference is created on first access with this entry as its parent, so the
          // property is never null.
          _iSignalIPduRef = new ISignalIPduObjectRef(this);
        }
        return _iSignalIPduRef;
      }
    }
    /// <summary>
    /// Represents AUTOSAR element VARIATION-POINT, specifying a variation point at this position.
    /// </summary>
    /// <remarks>It corresponds to AUTOSAR-XML element VARIATION-POINT.</remarks>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Only a non-null variation point is re-parented.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion

    #region CreateNew methods for owned elements

    /// <summary>
    /// Sets new instance of <see cref="VariationPoint"/>, defining a variation point at this position.
    /// </summary>
    /// <returns>New instance of <see cref="VariationPoint"/>.</returns>
    /// <remarks>It corresponds to AUTOSAR-XML element VARIATION-POINT and to the getter property <see cref="VariationPoint"/>.</remarks>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    #endregion

    #region overridden methods
    /// <summary>
    /// Uses visitor design pattern. 
    /// </summary>
    /// <param name="visitor">Visitor object to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel += 1;

      // The null check always passes because the getter creates the reference on demand, so a
      // reference is visited even when it is empty.
      if (visitor.CurrentLevel < visitor.MaxLevel && ISignalIPduRef != null)
        ISignalIPduRef.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor);

      // This restores the depth for the caller's next sibling.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes object properties and values as xml.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter to be used for writing.</param>
    /// <exception cref="AutosarPropertyValueNotSetException">Xml schema validation error occurred.</exception>
    /// <remarks>AUTOSAR-XML element name is I-SIGNAL-I-PDU-REF-CONDITIONAL.</remarks>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // The getter never returns null because it creates the reference lazily. The TargetPath test
      // is what decides the output, so a reference without a path is omitted.
      if (ISignalIPduRef != null && !string.IsNullOrEmpty(ISignalIPduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        ISignalIPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //I-SIGNAL-I-PDU-REF
      }
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); //VARIATION-POINT
      }
    }
    /// <summary>
    /// Read element properties and values from xml.
    /// </summary>
    /// <param name="xmlReader">XmlReader object to read from.</param>
    /// <exception cref="AutosarXmlFormatException">Error in reading xml. 
    /// Current element is not completely read or contains unexpected items.</exception>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes other than S and T are ignored.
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
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF")
      {
        // The lazily created reference is filled in place, and no new instance replaces it.
        ISignalIPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Only I-SIGNAL-I-PDU-REF followed by VARIATION-POINT, in that order, are accepted before
      // the end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }

  /// <summary>
  /// Represents AUTOSAR collection of I-SIGNAL-I-PDU-REF-CONDITIONAL instances.
  /// </summary>
  public class ISignalIPduRefConditionalCollection : AutosarObjectCollection<ISignalIPduRefConditional>, IISignalIPduRefConditionalCollection
  {
    #region constructors

    /// <summary>
    /// Constructs a new instance of <see cref="ISignalIPduRefConditionalCollection"/>.
    /// </summary>
    public ISignalIPduRefConditionalCollection() : base()
    {
    }

    /// <summary>
    /// Constructs a new named instance of <see cref="ISignalIPduRefConditionalCollection"/>.
    /// </summary>
    /// <param name="parent">Parent of the element to be constructed.</param>
    public ISignalIPduRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region public methods

    /// <summary>
    /// Inserts the specified <see cref="ISignalIPduRefConditional"/> at the end of this collection.
    /// </summary>
    /// <param name="item">The item to be added to the collection.</param>
    public new void Add(ISignalIPduRefConditional item)
    {
      base.Add(item);
      // The entry is re-parented to this collection, replacing any parent it was constructed with.
      item.ParentElement = this;
    }

    /// <summary>
    /// Constructs a new <see cref="ISignalIPduRefConditional"/>.
    /// </summary>
    /// <returns>New instance of <see cref="ISignalIPduRefConditional"/>.</returns>
    public new ISignalIPduRefConditional AddNew()
    {
      ISignalIPduRefConditional item = new ISignalIPduRefConditional();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts the specified element <see cref="ISignalIPduRefConditional"/> at the specified location in this collection.
    /// </summary>
    /// <param name="index">The index which specifies the insert location.</param>
    /// <param name="item">The item to be inserted.</param>
    /// <exception cref="ArgumentOutOfRangeException">The specified index is out of range.</exception>
    public new void Insert(int index, ISignalIPduRefConditional item)
    {
      // An out-of-range index throws before the parent is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

  }
}
