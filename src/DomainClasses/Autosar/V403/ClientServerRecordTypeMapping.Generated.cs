/*
 * Models the mapping of a client-server record: a ClientServerRecordTypeMapping holds an argument
 * reference and a collection of ClientServerRecordElementMapping items. Each item holds three
 * references and an optional nested complex mapping, which can be an array mapping or another
 * record mapping, so records can nest. Each type can be visited to a limited depth, written as
 * XML, and read back from XML. Reference objects and the collection are created on first access
 * with their owner as parent. Reading expects child elements in the same fixed order that writing
 * produces, and each reader leaves the XmlReader where the caller's next Read moves on to the
 * following sibling.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Maps one record element. The reference getters create their objects on demand, so the
  /// reference properties never return null.
  /// </summary>
  public class ClientServerRecordElementMapping : AutosarObject, IClientServerRecordElementMapping
  {
    private ApplicationRecordElementObjectRef _applicationRecordElementRef;
    /// <summary>
    /// Single backing field shared by the ClientServerArrayTypeMapping and
    /// ClientServerRecordTypeMapping properties.
    /// </summary>
    private IClientServerRecordElementMapping_ComplexTypeMapping _complexTypeMapping;
    private ImplementationDataTypeElementObjectRef _implementationRecordElementRef;
    private SystemSignalObjectRef _systemSignalRef;

    public ClientServerRecordElementMapping(){}

    public ClientServerRecordElementMapping(IAutosarObjectBase parent) : base(parent){}

    /// <summary>
    /// Created on first access with this element as parent, so the null checks in AcceptVisitor and
    /// WriteAsXml always pass; whether it is written depends only on its TargetPath.
    /// </summary>
    public ApplicationRecordElementObjectRef ApplicationRecordElementRef { 
        get {
          if (_applicationRecordElementRef == null)
          {
            _applicationRecordElementRef = new ApplicationRecordElementObjectRef(this); 
          }
          return _applicationRecordElementRef;
        }
    }

    public IClientServerRecordElementMapping_ComplexTypeMapping ComplexTypeMapping { 
        get {
        return _complexTypeMapping;
      }
      // A new mapping is re-parented to this element. Assigning null clears the field and leaves
      // the old mapping's parent as it was.
      set {
        _complexTypeMapping = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Typed view over ComplexTypeMapping that returns null when the stored mapping is absent or of
    /// another type. Setting it replaces any stored mapping, including a record mapping.
    /// </summary>
    public ClientServerArrayTypeMapping ClientServerArrayTypeMapping
    {
      get
      {
        return ComplexTypeMapping as ClientServerArrayTypeMapping;
      }
      set {
        ComplexTypeMapping = value;
      }
    }

    /// <summary>
    /// Shares its field with ClientServerArrayTypeMapping, so at most one of the two properties is
    /// non-null at a time.
    /// </summary>
    public ClientServerRecordTypeMapping ClientServerRecordTypeMapping
    {
      get
      {
        return ComplexTypeMapping as ClientServerRecordTypeMapping;
      }
      set
      {
        ComplexTypeMapping = value;
      }
    }

    public ImplementationDataTypeElementObjectRef ImplementationRecordElementRef { 
        get {
          if (_implementationRecordElementRef == null)
          {
            _implementationRecordElementRef = new ImplementationDataTypeElementObjectRef(this); 
          }
          return _implementationRecordElementRef;
        }
    }

    public SystemSignalObjectRef SystemSignalRef { 
        get {
          if (_systemSignalRef == null)
          {
            _systemSignalRef = new SystemSignalObjectRef(this); 
          }
          return _systemSignalRef;
        }
    }

    /// <summary>
    /// Replaces any existing complex mapping with a new array mapping; the setter parents it to
    /// this element.
    /// </summary>
    public ClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping()
    {
      ClientServerArrayTypeMapping = new ClientServerArrayTypeMapping();
      return ClientServerArrayTypeMapping;
    }

    public ClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping()
    {
      ClientServerRecordTypeMapping = new ClientServerRecordTypeMapping();
      return ClientServerRecordTypeMapping;
    }

    /// <summary>
    /// Visits this node first, then raises the level and visits children only while CurrentLevel
    /// stays below MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1 the level becomes 1
    /// after the increment, so no child is visited. The closing decrement restores the level for
    /// siblings.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ApplicationRecordElementRef != null)
        {
          ApplicationRecordElementRef.AcceptVisitor(visitor);
        }
      }
      if(visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ComplexTypeMapping != null)
        {
          ComplexTypeMapping.AcceptVisitor(visitor);
        }
      }
      if(visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ImplementationRecordElementRef != null)
        {
          ImplementationRecordElementRef.AcceptVisitor(visitor);
        }
      }
      if(visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SystemSignalRef != null)
        {
          SystemSignalRef.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // The getter never returns null, so an empty or null TargetPath is what leaves this element
      // out of the output.
      if (ApplicationRecordElementRef != null
          && !string.IsNullOrEmpty(ApplicationRecordElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("APPLICATION-RECORD-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
        ApplicationRecordElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Wraps the mapping twice: an outer COMPLEX-TYPE-MAPPING element and an inner element named
      // for the concrete type. A mapping of any other type yields an empty wrapper.
      if (ComplexTypeMapping != null)
      {
        xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
        if (ComplexTypeMapping is ClientServerArrayTypeMapping)
        {
          xmlWriter.WriteStartElement("CLIENT-SERVER-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
          ComplexTypeMapping.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if (ComplexTypeMapping is ClientServerRecordTypeMapping)
        {
          xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
          ComplexTypeMapping.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (ImplementationRecordElementRef != null 
          && !string.IsNullOrEmpty(ImplementationRecordElementRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-RECORD-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
        ImplementationRecordElementRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SystemSignalRef != null 
          && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
        SystemSignalRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Takes only the S and T attributes and skips all others.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          T = xmlReader.ReadContentAsString();
      }
      // Moves the reader back from the attributes to the element, so that IsEmptyElement and Read
      // act on the element itself.
      xmlReader.MoveToElement();
      // A self-closing element has no children and no end node, so the reader stays on the start
      // tag and the caller's Read moves past it.
      if (xmlReader.IsEmptyElement) return;
      xmlReader.Read(); // get to next child element
      // Optional children are matched only in this order. An element that arrives out of order is
      // not consumed, so it reaches the final EndElement check and is reported through
      // HandleXmlFormatError.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RECORD-ELEMENT-REF")
      {
        ApplicationRecordElementRef.ReadFromXml(xmlReader);
        // Moves from where the child's reader stopped to the next sibling.
        xmlReader.Read();  // go to next control node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
      {
        // Steps past the wrapper's start tag onto the concrete mapping element.
        xmlReader.Read();  // go to next control node
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-ARRAY-TYPE-MAPPING")
        {
          // Assigning through the property parents the new mapping before it reads its content. If
          // both inner elements appear, the record mapping replaces the array mapping.
          ComplexTypeMapping = new ClientServerArrayTypeMapping();
          ComplexTypeMapping.ReadFromXml(xmlReader);
          xmlReader.Read();  // go to next control node
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-RECORD-TYPE-MAPPING")
        {
          ComplexTypeMapping = new ClientServerRecordTypeMapping();
          ComplexTypeMapping.ReadFromXml(xmlReader);
          xmlReader.Read();  // go to next control node
        }
        // After the inner mapping, the reader must be on the wrapper's end tag; any other node is
        // reported as a format error.
        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPLEX-TYPE-MAPPING'.");
        }
        xmlReader.Read();  // read beyond the end element node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-RECORD-ELEMENT-REF")
      {
        ImplementationRecordElementRef.ReadFromXml(xmlReader);
        xmlReader.Read();  // go to next control node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
      {
        SystemSignalRef.ReadFromXml(xmlReader);
        xmlReader.Read();  // go to next control node
      }
      // On success the reader stays on this element's end tag, and the caller's Read moves past
      // it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }

  /// <summary>
  /// Collection that sets ParentElement of each added or inserted item to the collection itself,
  /// not to the mapping that owns it.
  /// </summary>
  public class ClientServerRecordElementMappingCollection : AutosarObjectCollection<ClientServerRecordElementMapping>, IClientServerRecordElementMappingCollection 
  {
    public ClientServerRecordElementMappingCollection(){}

    public ClientServerRecordElementMappingCollection(IAutosarObjectBase parent) : base(parent){}

    public void Add(ClientServerRecordElementMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an item without a parent, appends it, then parents it to this collection.
    /// </summary>
    public ClientServerRecordElementMapping AddNew()
    {
      ClientServerRecordElementMapping item = new ClientServerRecordElementMapping();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    public void Insert(int index, ClientServerRecordElementMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }

  public class ClientServerRecordTypeMapping : AutosarObject, IClientServerRecordTypeMapping, IClientServerArrayElementMapping_ComplexTypeMapping, IClientServerRecordElementMapping_ComplexTypeMapping, IClientServerToSignalGroupMapping_CompositeTypeMapping
  {
    private ArgumentDataPrototypeObjectRef _argumentRef;
    /// <summary>
    /// Declared with the interface type, but the getter always fills it with a
    /// ClientServerRecordElementMappingCollection.
    /// </summary>
    private IClientServerRecordElementMappingCollection _recordElementMappings;

    public ClientServerRecordTypeMapping(){}

    public ClientServerRecordTypeMapping(IAutosarObjectBase parent) : base(parent){}

    public ArgumentDataPrototypeObjectRef ArgumentRef { 
        get {
          if (_argumentRef == null)
          {
            _argumentRef = new ArgumentDataPrototypeObjectRef(this); 
          }
          return _argumentRef;
        }
    }

    /// <summary>
    /// Created on first access with this mapping as parent, so Count can be read in AcceptVisitor
    /// and WriteAsXml without a null check.
    /// </summary>
    public IClientServerRecordElementMappingCollection RecordElementMappings { 
        get {
          if (_recordElementMappings == null)
          {
            _recordElementMappings = new ClientServerRecordElementMappingCollection(this); 
          }
          return _recordElementMappings;
        }
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if(visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ArgumentRef != null)
        {
          ArgumentRef.AcceptVisitor(visitor);
        }
      }
      // Visits the collection only when it is non-empty and still within the depth limit; the
      // collection's own AcceptVisitor then walks the items.
      if(visitor.CurrentLevel < visitor.MaxLevel && RecordElementMappings.Count > 0)
      {
        RecordElementMappings.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (ArgumentRef != null 
          && !string.IsNullOrEmpty(ArgumentRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.NamespaceUrl);
        ArgumentRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection produces no RECORD-ELEMENT-MAPPINGS element, and reading that output
      // leaves the collection empty.
      if (RecordElementMappings.Count > 0)
      {
        xmlWriter.WriteStartElement("RECORD-ELEMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
        // Wraps each item in its own element, which the loop in ReadFromXml matches by name.
        foreach (ClientServerRecordElementMapping item in RecordElementMappings)
        {
          xmlWriter.WriteStartElement("CLIENT-SERVER-RECORD-ELEMENT-MAPPING", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement) return;
      xmlReader.Read(); // get to next child element
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
      {
        ArgumentRef.ReadFromXml(xmlReader);
        xmlReader.Read();  // go to next control node
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-ELEMENT-MAPPINGS")
      {
        // A self-closing wrapper has no end tag, so it skips the loop and the end check, and only
        // the single Read below is needed.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read(); // go beyond start element node
          // Stops at the first node that is not a CLIENT-SERVER-RECORD-ELEMENT-MAPPING element;
          // the check that follows then expects that node to be the wrapper's end tag.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-RECORD-ELEMENT-MAPPING")
          {
            // Each item is added to the collection before its content is read, with this mapping
            // passed as its constructor parent.
            ClientServerRecordElementMapping item = new ClientServerRecordElementMapping(this);
            RecordElementMappings.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();  // go to next control node
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RECORD-ELEMENT-MAPPINGS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECORD-ELEMENT-MAPPINGS'.");
          }
        }
        // For a wrapper with content this steps past its end tag; for a self-closing wrapper it
        // steps past the start tag.
        xmlReader.Read();  // read beyond the end element node
      }
      // Leaves the reader on this mapping's end tag for the caller to step past; any other node is
      // reported as a format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
      }
    }
  }
}
