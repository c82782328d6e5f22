/*
 * Maps an NvRamBlockElement to ReadNvData and WrittenNvData through variable references, plus an
 * optional VariationPoint, with every child optional and owned by this object. Assigning a
 * non-null child through its property sets the child's ParentElement to this mapping, and each
 * AddNew method replaces whatever child was there. Visiting, writing and reading all walk the
 * children in one fixed order: NvRamBlockElement, ReadNvData, WrittenNvData, VariationPoint.
 * ReadFromXml depends on that order, and the collection at the end links each added or inserted
 * mapping to itself as parent.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  [Autosar(true)]
  public class NvBlockDataMapping : AutosarObject, INvBlockDataMapping
  {
    /// <summary>
    /// A null child field means the element is absent; null children are skipped when visiting and
    /// writing.
    /// </summary>
    private AutosarVariableRef _nvRamBlockElement;
    private AutosarVariableRef _readNvData;
    private AutosarVariableRef _writtenNvData;
    private VariationPoint _variationPoint;

    public NvBlockDataMapping()
      : base()
    {
    }

    public NvBlockDataMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public AutosarVariableRef NvRamBlockElement
    {
      get
      {
        return _nvRamBlockElement;
      }
      set
      {
        _nvRamBlockElement = value;

        // The parent link is set only for non-null values; assigning null drops the child without
        // changing the old child's ParentElement.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public AutosarVariableRef ReadNvData
    {
      get
      {
        return _readNvData;
      }
      set
      {
        _readNvData = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public AutosarVariableRef WrittenNvData
    {
      get
      {
        return _writtenNvData;
      }
      set
      {
        _writtenNvData = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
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
        _variationPoint = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Replaces any existing NvRamBlockElement with a new empty reference; the setter links it to
    /// this mapping before it is returned.
    /// </summary>
    public AutosarVariableRef AddNewNvRamBlockElement()
    {
      NvRamBlockElement = new AutosarVariableRef();
      return NvRamBlockElement;
    }

    /// <summary>
    /// Same replace-and-link pattern for ReadNvData; a previous reference is discarded.
    /// </summary>
    public AutosarVariableRef AddNewReadNvData()
    {
      ReadNvData = new AutosarVariableRef();
      return ReadNvData;
    }

    public AutosarVariableRef AddNewWrittenNvData()
    {
      WrittenNvData = new AutosarVariableRef();
      return WrittenNvData;
    }

    /// <summary>
    /// Same replace-and-link pattern for the variation point; an existing one is discarded.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      // The mapping itself is visited at the current level before the level is raised for its
      // children.
      visitor.Visit(this);
      visitor.CurrentLevel++;

      // Children are visited only while the raised level is below MaxLevel: with CurrentLevel 0
      // and MaxLevel 1 the level becomes 1 and no child is visited, while MaxLevel 2 lets every
      // non-null child be visited at level 1.
      if (visitor.CurrentLevel < visitor.MaxLevel && NvRamBlockElement != null)
      {
        NvRamBlockElement.AcceptVisitor(visitor);
      }

      if (visitor.CurrentLevel < visitor.MaxLevel && ReadNvData != null)
      {
        ReadNvData.AcceptVisitor(visitor);
      }

      if (visitor.CurrentLevel < visitor.MaxLevel && WrittenNvData != null)
      {
        WrittenNvData.AcceptVisitor(visitor);
      }

      if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor);
      }

      // Restores the level so the caller's later siblings are visited at the caller's depth.
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // The wrapper element name is chosen here and the child writes its own content inside it,
      // all in the namespace from XmlFormatHelpers.
      if (NvRamBlockElement != null)
      {
        xmlWriter.WriteStartElement("NV-RAM-BLOCK-ELEMENT", XmlFormatHelpers.NamespaceUrl);
        NvRamBlockElement.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // NV-RAM-BLOCK-ELEMENT
      }

      if (ReadNvData != null)
      {
        xmlWriter.WriteStartElement("READ-NV-DATA", XmlFormatHelpers.NamespaceUrl);
        ReadNvData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // READ-NV-DATA
      }

      if (WrittenNvData != null)
      {
        xmlWriter.WriteStartElement("WRITTEN-NV-DATA", XmlFormatHelpers.NamespaceUrl);
        WrittenNvData.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // WRITTEN-NV-DATA
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // VARIATION-POINT
      }
    }

    /// <summary>
    /// Reads S and T, then at most one of each child in the fixed order; a repeated or out-of-order
    /// child is not matched and leads to the format error at the end.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // read content of own XML attributes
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

      // if the element is empty, there are no children and nothing more to do
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Moves from the start tag onto the first child node; each block below checks NodeType
      // before LocalName, so an end tag falls straight through to the final check.
      xmlReader.Read(); // move to first element of content

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "NV-RAM-BLOCK-ELEMENT")
        {
          NvRamBlockElement = new AutosarVariableRef();
          NvRamBlockElement.ReadFromXml(xmlReader);
          // If the child read ends on its own last node, as this class's own ReadFromXml does,
          // this Read steps to the next sibling or to this element's end tag.
          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "READ-NV-DATA")
        {
          ReadNvData = new AutosarVariableRef();
          ReadNvData.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "WRITTEN-NV-DATA")
        {
          WrittenNvData = new AutosarVariableRef();
          WrittenNvData.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }

      if (xmlReader.NodeType == XmlNodeType.Element)
      {
        if (xmlReader.LocalName == "VARIATION-POINT")
        {
          this.VariationPoint = new VariationPoint();
          this.VariationPoint.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }

      // wait for end of class contents
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        // Any node left here, for example a second READ-NV-DATA or a READ-NV-DATA that follows
        // WRITTEN-NV-DATA, is an Element rather than the end tag and is reported as a format
        // error.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }

  /// <summary>
  /// Typed collection that sets each added or inserted mapping's ParentElement to the collection.
  /// </summary>
  public class NvBlockDataMappingCollection : AutosarObjectCollection<NvBlockDataMapping>, INvBlockDataMappingCollection
  {
    public NvBlockDataMappingCollection()
      : base()
    { }

    public NvBlockDataMappingCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    public new void Add(NvBlockDataMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public NvBlockDataMapping AddNew()
    {
      // Created unattached, then added and linked, so the returned mapping is already in the list
      // with its parent set.
      NvBlockDataMapping newObject = new NvBlockDataMapping();
      base.Add(newObject);
      newObject.ParentElement = this;
      return newObject;
    }

    public new void Insert(int index, NvBlockDataMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V403
