namespace torneTec.DomainClasses.Autosar.V403
{
#region Interfaces

#region IConfidenceInterval Interface
/// <summary>
/// Interface for class ConfidenceInterval.
/// </summary>
public partial interface IConfidenceInterval : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>
    /// Property LowerBound.
    /// </summary>
    /// <value>
    /// The MultidimensionalTime value.
    /// </value>
    /// <remarks>
    /// General Comment: Multiple points in time for limits of a confidence interval, e.g. a lower limit on timestamp and an upper limit on time synch deviation.
    /// </remarks>
    MultidimensionalTime LowerBound { get; set; }
    /// <summary>
    /// Property Propability.
    /// </summary>
    /// <value>
    /// The double value.
    /// </value>
    /// <remarks>
    /// General Comment: A value in the range of 0 to 1.
    /// </remarks>
    double Propability { get; set; }
    /// <summary>
    /// Property to indicate whether the 'Propability' property has been set.
    /// </summary>
    /// <value>
    /// True, if the Propability property has been set; otherwise false.
    /// </value>
    bool HasPropability { get; set; }
    /// <summary>
    /// Property UpperBound.
    /// </summary>
    /// <value>
    /// The MultidimensionalTime value.
    /// </value>
    /// <remarks>
    /// General Comment: Multiple points in time for limits of a confidence interval, e.g. a lower limit on timestamp and an upper limit on time synch deviation.
    /// </remarks>
    MultidimensionalTime UpperBound { get; set; }
  }
#endregion

#region IConfidenceIntervalCollection Interface
/// <summary>
/// Interface for class ConfidenceIntervalCollection.
/// </summary>
public partial interface IConfidenceIntervalCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConfidenceInterval>
  {
    /// <summary>
    /// Adds the specified item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown when parameter 'item' is null.</exception>
    new void Add(ConfidenceInterval item);
    /// <summary>
    /// Inserts the specified item.
    /// </summary>
    /// <param name="index">The index where to insert the item.</param>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown when parameter 'item' is null.</exception>
    new void Insert(int index, ConfidenceInterval item);
    /// <summary>
    /// Adds a new element to the end of the collection.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    new ConfidenceInterval AddNew();
  }
#endregion

#endregion

#region Implementation

#region ConfidenceInterval Class
  /// <summary>
  /// Class ConfidenceInterval.
  /// </summary>
  /// <remarks>
  /// General Comment: A ConfidenceInterval describes a lower and an upper bound for one or multiple points in time. It also allows to add a propability measure to a confidence interval.
  /// </remarks>
  public class ConfidenceInterval : Foundation.AutosarObject,
    IConfidenceInterval
  {
#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConfidenceInterval"/> class.
    /// </summary>
    public ConfidenceInterval()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ConfidenceInterval"/> class with the specified parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConfidenceInterval(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
#endregion

#region Properties
    /// <summary>
    /// Null means the LOWER-BOUND element is absent; WriteAsXml skips it and AcceptVisitor does not
    /// descend into it.
    /// </summary>
    private MultidimensionalTime _lowerBound;

    /// <summary>
    /// Gets or sets the LowerBound property value.
    /// </summary>
    /// <value>
    /// The MultidimensionalTime value.
    /// </value>
    /// <remarks>
    /// General Comment: Multiple points in time for limits of a confidence interval, e.g. a lower limit on timestamp and an upper limit on time synch deviation.
    /// </remarks>
    public MultidimensionalTime LowerBound
    {
      get
      {
        return _lowerBound;
      }

      set
      {
        // The new bound is re-parented to this interval, so a MultidimensionalTime assigned here
        // from another owner ends up pointing at this one. Assigning null clears the field and
        // leaves the old bound's parent untouched.
        _lowerBound = value;
        if (value != null) { value.ParentElement = this; }
      }
    }

    private double _propability;
    /// <summary>
    /// Kept apart from _propability because 0.0 is a legal probability and cannot stand for "not
    /// set".
    /// </summary>
    private bool _hasPropability;

    /// <summary>
    /// Gets or sets the Propability property value.
    /// </summary>
    /// <value>
    /// The double value.
    /// </value>
    /// <remarks>
    /// General Comment: A value in the range of 0 to 1.
    /// </remarks>
    /// <exception cref="AutosarPropertyValueNotSetException">Thrown if Propability is not set and its value is requested.</exception>
    public double Propability
    {
      get
      {
        // Reading before any assignment throws rather than returning 0.0, so callers should test
        // HasPropability first.
        if (!HasPropability)
        {
          throw new Foundation.AutosarPropertyValueNotSetException(
            "Getter for optional property 'ConfidenceInterval.Propability' failed. A value must be assigned first.");
        }
        return _propability;
      }

      set
      {
        // Any assignment, 0.0 included, marks the value as present. No range check is made here,
        // so values outside 0 to 1 are stored as given.
        _propability = value;
        HasPropability = true;
      }
    }

    /// <summary>
    /// Gets or sets the property indicating whether Propablity has a value.
    /// </summary>
    /// <value>
    /// True, if Propability has a value; otherwise false.
    /// </value>
    public bool HasPropability
    {
      get
      {
        return _hasPropability;
      }
      set
      {
        // Setting false hides the stored number from the getter and from WriteAsXml without
        // clearing it; setting true after that exposes whatever value was last assigned.
        _hasPropability = value;
      }
    }

    private MultidimensionalTime _upperBound;

    /// <summary>
    /// Gets or sets the UpperBound property value.
    /// </summary>
    /// <value>
    /// The MultidimensionalTime value.
    /// </value>
    /// <remarks>
    /// General Comment: Multiple points in time for limits of a confidence interval, e.g. a lower limit on timestamp and an upper limit on time synch deviation.
    /// </remarks>
    public MultidimensionalTime UpperBound
    {
      get
      {
        return _upperBound;
      }

      set
      {
        _upperBound = value;
        if (value != null) { value.ParentElement = this; }
      }
    }
#endregion

#region Methods
    /// <summary>
    /// Adds a new (empty) element to the 'LowerBound' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public MultidimensionalTime AddNewLowerBound()
    {
      // Replaces any existing lower bound instead of adding to it, because the property holds a
      // single element.
      LowerBound = new MultidimensionalTime();
      return LowerBound;
    }

    /// <summary>
    /// Adds a new (empty) element to the 'UpperBound' property and returns it.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public MultidimensionalTime AddNewUpperBound()
    {
      // Replaces any existing upper bound in the same way.
      UpperBound = new MultidimensionalTime();
      return UpperBound;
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
      // The level is raised once for all children and restored at the end, so both bounds are
      // visited at the same depth. With MaxLevel 2 and CurrentLevel 0 on entry, the level is 1
      // during the checks, so the bounds are visited and their own children at level 2 are not.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LowerBound != null)) { LowerBound.AcceptVisitor(visitor); }
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperBound != null)) { UpperBound.AcceptVisitor(visitor); }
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

      // The order LOWER-BOUND, PROPABILITY, UPPER-BOUND must match the fixed sequence ReadFromXml
      // expects; an element written out of order would be left unread and reported as a format
      // error.
      if (LowerBound != null)
      {
        xmlWriter.WriteStartElement("LOWER-BOUND", XmlFormatHelpers.NamespaceUrl);
        LowerBound.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The flag, not the stored number, decides whether PROPABILITY is written, so an unset
      // probability is omitted instead of being written as 0.
      if (HasPropability)
      {
        xmlWriter.WriteStartElement("PROPABILITY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Propability));
        xmlWriter.WriteEndElement();
      }

      if (UpperBound != null)
      {
        xmlWriter.WriteStartElement("UPPER-BOUND", XmlFormatHelpers.NamespaceUrl);
        UpperBound.WriteAsXml(xmlWriter);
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
      // Only the S and T attributes are taken; any other attribute on the element is passed over
      // silently.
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
      // Returns the reader from the attributes to the element node so that IsEmptyElement and Read
      // work on the element itself.
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
      {
        // A self-closing element has no children and no separate end tag, so the reader is left on
        // it and the caller's next Read moves past it.
        return;
      }

      // Children are matched once each, in the order written by WriteAsXml; a missing optional
      // child just falls through to the next test.
      xmlReader.Read();
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "LOWER-BOUND"))
      {
        LowerBound = new MultidimensionalTime();
        LowerBound.ReadFromXml(xmlReader);
        // The child reader stops on the child's end tag, so this Read moves on to the next
        // sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "PROPABILITY"))
      {
        // An empty <PROPABILITY/> element leaves HasPropability unchanged instead of failing.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is allowed here for the case <PROPABILITY></PROPABILITY>, with no text
          // node between the tags.
          if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsDouble uses XML number rules and moves past the text, so the reader ends
          // on the end tag that the next Read consumes.
          Propability = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) &&
        (xmlReader.LocalName == "UPPER-BOUND"))
      {
        UpperBound = new MultidimensionalTime();
        UpperBound.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Anything left after the known children, such as an unknown or repeated element, is
      // reported as a format error; the reader is expected to stop on this element's own end tag.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
#endregion

  }
#endregion

#region ConfidenceIntervalCollection Class
  /// <summary>
  /// Collection class ConfidenceIntervalCollection.
  /// </summary>
  public class ConfidenceIntervalCollection : Foundation.AutosarObjectCollection<ConfidenceInterval>, IConfidenceIntervalCollection
  {
#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="ConfidenceIntervalCollection"/> class.
    /// </summary>
    public ConfidenceIntervalCollection()
    { }
    /// <summary>
    /// Initializes a new instance of the <see cref="ConfidenceIntervalCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ConfidenceIntervalCollection(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }
#endregion

#region Methods
    /// <summary>
    /// Adds the specified item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown if specified item is null.</exception>
    public new void Add(ConfidenceInterval item)
    {
      base.Add(item);
      // The base call runs first, so a null item is rejected there before this line would touch
      // it.
      item.ParentElement = this;
    }
    /// <summary>
    /// Inserts the specified item.
    /// </summary>
    /// <param name="index">The index where to insert the item.</param>
    /// <param name="item">The item to add.</param>
    /// <exception cref="AutosarArgumentNullException">Thrown if specified item is null.</exception>
    public new void Insert(int index, ConfidenceInterval item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Adds a new element to the end of the collection.
    /// </summary>
    /// <returns>
    /// The new element.
    /// </returns>
    public new ConfidenceInterval AddNew()
    {
      // The new item has no parent until it is added; ParentElement is then set to the collection,
      // not to the collection's owner.
      var newItem = new ConfidenceInterval();
      base.Add(newItem);
      newItem.ParentElement = this;
      return newItem;
    }
#endregion
  }
#endregion

#endregion

}
