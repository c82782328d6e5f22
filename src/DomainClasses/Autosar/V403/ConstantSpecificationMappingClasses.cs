namespace torneTec.DomainClasses.Autosar.V403
{
#region Interfaces

#region IConstantSpecificationMapping Interface
/// <summary>
/// Interface for class ConstantSpecificationMapping.
/// </summary>
public partial interface IConstantSpecificationMapping : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>
    /// Property ApplConstantRef.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant specification at the application level.
    /// </remarks>
    ConstantSpecificationObjectRef ApplConstantRef { get; }
    /// <summary>
    /// Property ImplConstantRef.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant specification at the implementation level.
    /// </remarks>
    ConstantSpecificationObjectRef ImplConstantRef { get; }

  }
#endregion

#region IConstantSpecificationMappingCollection Interface
/// <summary>
/// Interface for class ConstantSpecificationMappingCollection.
/// </summary>
public partial interface IConstantSpecificationMappingCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecificationMapping>
  {
    /// <summary>
    /// Adds the specified item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown when parameter 'item' is null.</exception>
    new void Add(ConstantSpecificationMapping item);
    /// <summary>
    /// Inserts the specified item.
    /// </summary>
    /// <param name="index">The index where to insert the item.</param>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown when parameter 'item' is null.</exception>
    new void Insert(int index, ConstantSpecificationMapping item);
    /// <summary>
    /// Adds a new element to the end of the collection.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    new ConstantSpecificationMapping AddNew();
  }
#endregion

#endregion

#region Implementation

#region ConstantSpecificationMapping Class
  /// <summary>
  /// Class ConstantSpecificationMapping.
  /// </summary>
  /// <remarks>
  /// General Comment: This class represents the mapping of one constant specification to another constant specification (possibly located in a different layer). The specifications may also be mapped to itself.
  /// </remarks>
  public class ConstantSpecificationMapping : Foundation.AutosarObject,
    IConstantSpecificationMapping
  {
#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecificationMapping"/> class.
    /// </summary>
    public ConstantSpecificationMapping()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecificationMapping"/> class with the specified parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConstantSpecificationMapping(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
#endregion

#region Properties
    /// <summary>
    /// Both references are created on first access, so the getters never return null.
    /// </summary>
    private ConstantSpecificationObjectRef _applConstantRef;

    /// <summary>
    /// Gets the ApplConstantRef property value.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant specification at the application level.
    /// </remarks>
    public ConstantSpecificationObjectRef ApplConstantRef
    {
      get
      {
        if (_applConstantRef == null)
        {
          // The new reference is created with this mapping as its parent.
          _applConstantRef = new ConstantSpecificationObjectRef(this);
        }
        return _applConstantRef;
      }
    }

    private ConstantSpecificationObjectRef _implConstantRef;

    /// <summary>
    /// Gets the ImplConstantRef property value.
    /// </summary>
    /// <value>
    /// The ConstantSpecification reference value.
    /// </value>
    /// <remarks>
    /// General Comment: This is the constant specification at the implementation level.
    /// </remarks>
    public ConstantSpecificationObjectRef ImplConstantRef
    {
      get
      {
        if (_implConstantRef == null)
        {
          _implConstantRef = new ConstantSpecificationObjectRef(this);
        }
        return _implConstantRef;
      }
    }
#endregion

#region Visitors

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor to accept.</param>
    public override void AcceptVisitor(Foundation.IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Both references are always passed to the visitor because they are created on demand,
      // including references whose TargetPath is empty.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ApplConstantRef != null)) { ApplConstantRef.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ImplConstantRef != null)) { ImplConstantRef.AcceptVisitor(visitor); }
      visitor.CurrentLevel--;
    }
#endregion

#region Xml Read and Write

    /// <summary>
    /// Writes the element as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // A reference without a target path is left out. A mapping whose two references are both
      // empty writes only what the base class writes.
      if (ApplConstantRef != null && !string.IsNullOrEmpty(ApplConstantRef.TargetPath))
      {
        xmlWriter.WriteStartElement("APPL-CONSTANT-REF", XmlFormatHelpers.NamespaceUrl);
        ApplConstantRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ImplConstantRef != null && !string.IsNullOrEmpty(ImplConstantRef.TargetPath))
      {
        xmlWriter.WriteStartElement("IMPL-CONSTANT-REF", XmlFormatHelpers.NamespaceUrl);
        ImplConstantRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from XML using the specified xml reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader to use.</param>
    /// <exception cref="AutosarXmlFormatException">Thrown if the xml format is wrong.</exception>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      xmlReader.Read();
      // Both references are optional, but if both are present APPL-CONSTANT-REF must come before
      // IMPL-CONSTANT-REF.
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && 
        (string.CompareOrdinal(xmlReader.LocalName, "APPL-CONSTANT-REF") == 0))
      {
        // Reads into the lazily created instance, so its parent stays this mapping.
        ApplConstantRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && 
        (string.CompareOrdinal(xmlReader.LocalName, "IMPL-CONSTANT-REF") == 0))
      {
        ImplConstantRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Any element other than the two references, or the two references in reverse order, is
      // reported as a format error.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
#endregion

  }
#endregion

#region ConstantSpecificationMappingCollection Class
  /// <summary>
  /// Collection class ConstantSpecificationMappingCollection.
  /// </summary>
  public class ConstantSpecificationMappingCollection : Foundation.AutosarObjectCollection<ConstantSpecificationMapping>, IConstantSpecificationMappingCollection
  {
#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecificationMappingCollection"/> class.
    /// </summary>
    public ConstantSpecificationMappingCollection()
    { }
    /// <summary>
    /// Initializes a new instance of the <see cref="ConstantSpecificationMappingCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConstantSpecificationMappingCollection(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
#endregion

#region Methods
    /// <summary>
    /// Adds the specified item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown if specified item is null.</exception>
    public new void Add(ConstantSpecificationMapping item)
    {
      // The base call runs first, so a null item is rejected before ParentElement is touched.
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Inserts the specified item.
    /// </summary>
    /// <param name="index">The index where to insert the item.</param>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown if specified item is null.</exception>
    public new void Insert(int index, ConstantSpecificationMapping item)
    {
      // The index is validated by the base Insert before the item is re-parented.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Adds a new element to the end of the collection.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public new ConstantSpecificationMapping AddNew()
    {
      var newItem = new ConstantSpecificationMapping();
      // Uses base.Add directly; the parent is set on the next line in the same way Add would set
      // it.
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }
#endregion
  }
#endregion

#endregion

}
