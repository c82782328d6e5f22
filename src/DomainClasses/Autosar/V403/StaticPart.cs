using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// meta class that holds the static part of the  layout of a multiplexed IPdu.
  /// </summary>
  public class StaticPart
    : AutosarObject
    , IStaticPart
    , IMultiplexedPart
  {
    #region Fields

    /// <summary>
    /// Created lazily by SegmentPositions with this object as parent.
    /// </summary>
    private ISegmentPositionCollection _segmentPositions;
    /// <summary>
    /// Created lazily by IPduRef, so it is never null; ReadFromXml fills this same instance.
    /// </summary>
    private ISignalIPduObjectRef _iPduRef;
    private VariationPoint _variationPoint;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public StaticPart() {
    }

    /// <summary>
    /// Constructor that sets the parent element accordingly.
    /// </summary>
    /// <param name="parent">The parent element that is set.</param>
    public StaticPart(IAutosarObjectBase parent)
      : base(parent) {
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// This collection represents the segment positions for the static part of the layout.  
    /// </summary>
    public ISegmentPositionCollection SegmentPositions {
      get {
        if (_segmentPositions == null) {
          _segmentPositions = new SegmentPositionCollection(this);
        }

        return _segmentPositions;
      }
    }

    /// <summary>
    /// Absolutely referenced, ISignalIPdu.
    /// </summary>
    public ISignalIPduObjectRef IPduRef {
      get {
        if (_iPduRef == null) {
          _iPduRef = new ISignalIPduObjectRef(this);
        }

        return _iPduRef;
      }
    }

    /// <summary>
    /// This is the root element for marking a meta-class as being a container for variation points.
    /// </summary>
    public VariationPoint VariationPoint {
      get { return _variationPoint; }
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    #endregion // Properties

    #region Factory methods

    /// <summary>
    /// Factory method for creation of new VariationPoint instances.
    /// </summary>
    /// <returns>A VariationPoint object.</returns>
    public VariationPoint AddNewVariationPoint() {
      this.VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    #endregion // Factory methods

    #region Overrides

    /// <summary>
    /// Method that implements the visitor pattern.
    /// </summary>
    /// <param name="visitor">A visitor class.</param>
    public override void AcceptVisitor(IVisitor visitor) {
      // Children are visited in the same order they are written to XML, and each is bounded by
      // MaxLevel.
      visitor.Visit(this);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel < visitor.MaxLevel && this.SegmentPositions.Count > 0) {
        this.SegmentPositions.AcceptVisitor(visitor);
      }
      // IPduRef always exists, so this branch always runs while the depth limit allows it.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.IPduRef != null) {
        this.IPduRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the element to an XML stream.
    /// </summary>
    /// <param name="xmlWriter">An XML stream.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      // The base output comes first so the inherited content comes before SEGMENT-POSITIONS, which
      // is where ReadFromXml looks for it.
      base.WriteAsXml(xmlWriter);

      // An empty collection writes no SEGMENT-POSITIONS wrapper.
      if (SegmentPositions.Count > 0) {
        xmlWriter.WriteStartElement("SEGMENT-POSITIONS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator segmentPositionsEnum = this.SegmentPositions.GetEnumerator();
        while (segmentPositionsEnum.MoveNext()) {
          // The cast assumes that every entry is a SegmentPosition; any other type throws
          // InvalidCastException.
          SegmentPosition element = (SegmentPosition)segmentPositionsEnum.Current;
          xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();

        }
        xmlWriter.WriteEndElement();
      }
      // A reference with a null or empty target path is omitted from the output.
      if (IPduRef != null && !string.IsNullOrEmpty(IPduRef.TargetPath)) {
        xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        this.IPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from an XML stream.
    /// </summary>
    /// <param name="xmlReader">An XML stream.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      // Unlike SporadicEventTriggering, only S and T are read here; a UUID attribute is ignored.
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();

      // A self-closing element leaves every property at its default.
      if (xmlReader.IsEmptyElement) {
        return;
      }

      // After this Read, SEGMENT-POSITIONS, I-PDU-REF and VARIATION-POINT must appear in that
      // order; any other element falls through to the EndElement check below.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEGMENT-POSITIONS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SEGMENT-POSITION")) {
            // The element is constructed with this object as parent and added before it is read.
            SegmentPosition element = new SegmentPosition(this);
            SegmentPositions.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Any child other than SEGMENT-POSITION inside the wrapper is reported as a format
          // error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SEGMENT-POSITIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SEGMENT-POSITIONS'.");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-REF")) {
        // Fills the lazily created reference in place.
        this.IPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion // Overrides
  }

  /// <summary>
  /// Non-abstract collection class for holding StaticParts.
  /// 
  /// </summary>
  public class StaticPartCollection
    : AutosarObjectCollection<StaticPart>
    , IStaticPartCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public StaticPartCollection() {
    }

    /// <summary>
    /// Constructor that sets the parent element accordingly.
    /// </summary>
    /// <param name="parent">The parent element that is set.</param>
    public StaticPartCollection(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Adds an item to the collection.
    /// </summary>
    /// <param name="item">StaticPart to be added.</param>
    /// <remarks>Sets the <see cref="IAutosarObjectBase.ParentElement"/> of <paramref name="item"/> accordingly.</remarks>
    public new void Add(StaticPart item) {
      // The base Add runs first, then ParentElement is set to this collection, overriding any
      // parent set earlier.
      base.Add(item);
      // The parent is the collection itself, not the object that owns the collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// Factory method that creates a <see cref="StaticPart"/> item and adds it to the collection.
    /// </summary>
    /// <returns>A new StaticPart object that has been added to the collection.</returns>
    /// <remarks>
    /// Sets the new objects <see cref="IAutosarObjectBase.ParentElement"/> to this collection and adds it to the collection.
    /// </remarks>
    public StaticPart AddNew() {
      // The item is created without a parent; it is only parented after it has been added.
      StaticPart item = new StaticPart();
      base.Add(item);
      item.ParentElement = this;
      return item;
    }

    /// <summary>
    /// Inserts an item of type <see cref="StaticPart"/> at a specific index within the collection. 
    /// </summary>
    /// <param name="index">The index at which the item should be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    /// <remarks>Sets the <see cref="IAutosarObjectBase.ParentElement"/> of <paramref name="item"/> accordingly.</remarks>
    public new void Insert(int index, StaticPart item) {
      // Inserting uses the same parenting rule as Add. The index must be valid for the base
      // collection.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
