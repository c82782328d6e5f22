/*
 * Holds the timing data for a sporadically triggered event: a reference to the event, optional
 * minimum and maximum inter-arrival times, jitter and period, plus trace references and a
 * variation point. Each child object assigned through a property gets this object as its parent,
 * so the model can be walked upward from any child. AcceptVisitor visits the inherited parts and
 * then these children, descending only while the visitor's depth limit allows. WriteAsXml writes
 * the children after the base output, and ReadFromXml expects them in the same order, finishing on
 * the element's closing tag.
 */
using System.Collections;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// The configuration of a sporadic event triggering (with minimum distance).
  /// </summary>
  public class SporadicEventTriggering
    : AutosarIdentifiableObject
    , ISporadicEventTriggering, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement 
  {
    #region Fields

    /// <summary>
    /// Stays null until TraceRefs is first read, which then creates it.
    /// </summary>
    private ITraceableObjectRefCollection _traceRefs;
    private VariationPoint _variationPoint;
    /// <summary>
    /// Created on first read of EventRef. ReadFromXml fills this instance and never replaces it.
    /// </summary>
    private TimingDescriptionEventObjectRef _eventRef;
    /// <summary>
    /// These four time values stay null until assigned. A null value is skipped by both
    /// AcceptVisitor and WriteAsXml.
    /// </summary>
    private MultidimensionalTime _minimumInterArrivalTime;
    private MultidimensionalTime _maximumInterArrivalTime;
    private MultidimensionalTime _jitter;
    private MultidimensionalTime _period;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public SporadicEventTriggering() {
    }

    /// <summary>
    /// Constructor that sets the parent element accordingly.
    /// </summary>
    /// <param name="parent">The parent element that is set.</param>
    public SporadicEventTriggering(IAutosarObjectBase parent)
      : base(parent) {
    }

    /// <summary>
    /// Constructor that sets the shortName accordingly.
    /// </summary>
    /// <param name="shortName">The shortName that is set.</param>
    public SporadicEventTriggering(string shortName)
      : base(shortName) {
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// References traceable requirement objects or human readable text.
    /// </summary>
    public ITraceableObjectRefCollection TraceRefs {
      // The collection is created on first access with this object as parent. Reading Count in
      // AcceptVisitor or WriteAsXml therefore creates an empty collection as a side effect.
      get {
        if (_traceRefs == null) {
          _traceRefs = new TraceableObjectRefCollection(this);
        }

        return _traceRefs;
      }
    }

    /// <summary>
    /// This is the root element for marking a meta-class as being a container for variation points.
    /// </summary>
    public VariationPoint VariationPoint {
      get { return _variationPoint; }
      // A non-null value is reparented to this object. Assigning null clears the field, but the
      // old value keeps its ParentElement.
      set {
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// The refered timing description event.
    /// </summary>
    public TimingDescriptionEventObjectRef EventRef {
      // The getter creates the reference when it is missing, so it never returns null. The null
      // checks in AcceptVisitor and WriteAsXml therefore always pass, and WriteAsXml relies on
      // TargetPath instead.
      get {
        if (_eventRef == null) {
          _eventRef = new TimingDescriptionEventObjectRef(this);
        }

        return _eventRef;
      }
    }

    /// <summary>
    /// This is the minimum distance between two event invocations (
    /// i.e. 1/highest permitted triggering frequency).
    /// </summary>
    public MultidimensionalTime MinimumInterArrivalTime {
      get { return _minimumInterArrivalTime; }
      // Same reparenting rule as VariationPoint. The other three time properties below follow this
      // pattern too.
      set {
        _minimumInterArrivalTime = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This is the maximum distance between two subsequent event invocations.
    /// </summary>
    public MultidimensionalTime MaximumInterArrivalTime {
      get { return _maximumInterArrivalTime; }
      set {
        _maximumInterArrivalTime = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This is deviation of the event invocation points from the node position in the
    /// time grid.
    /// </summary>
    public MultidimensionalTime Jitter {
      get { return _jitter; }
      set {
        _jitter = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This is the distance between the first event invocation and the synchronization
    /// time base.
    /// </summary>
    public MultidimensionalTime Period {
      get { return _period; }
      set {
        _period = value;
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
      // Goes through the property setter so the new instance is parented here. Any earlier
      // VariationPoint is replaced, not merged.
      this.VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Factory method for creation of new MinimumInterArrivalTime instances.
    /// </summary>
    /// <returns>A MinimumInterArrivalTime object.</returns>
    public MultidimensionalTime AddNewMinimumInterArrivalTime() {
      // Replaces any existing minimum value with a fresh, empty one. The same holds for the three
      // factory methods that follow.
      MinimumInterArrivalTime = new MultidimensionalTime();
      return MinimumInterArrivalTime;
    }

    /// <summary>
    /// Factory method for creation of new MaximumInterArrivalTime instances.
    /// </summary>
    /// <returns>A MaximumInterArrivalTime object.</returns>
    public MultidimensionalTime AddNewMaximumInterArrivalTime() {
      MaximumInterArrivalTime = new MultidimensionalTime();
      return MaximumInterArrivalTime;
    }

    /// <summary>
    /// Factory method for creation of new Jitter instances.
    /// </summary>
    /// <returns>A Jitter object.</returns>
    public MultidimensionalTime AddNewJitter() {
      Jitter = new MultidimensionalTime();
      return Jitter;
    }

    /// <summary>
    /// Factory method for creation of new Period instances.
    /// </summary>
    /// <returns>A Period object.</returns>
    public MultidimensionalTime AddNewPeriod() {
      Period = new MultidimensionalTime();
      return Period;
    }

    #endregion // Factory methods

    #region Overrides

    /// <summary>
    /// Method that implements the visitor pattern.
    /// </summary>
    /// <param name="visitor">A visitor class.</param>
    public override void AcceptVisitor(IVisitor visitor) {
      // This node is visited first, then the level rises by one, and each child is visited only
      // while CurrentLevel is below MaxLevel. Example: on entry with CurrentLevel 0 and MaxLevel
      // 1, the increment makes it 1, so no child is visited.
      visitor.Visit(this);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) {
        this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) {
        this.Annotations.AcceptVisitor(visitor);
      }
      // Reading TraceRefs here creates the collection if it did not exist. An empty collection is
      // then skipped.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TraceRefs.Count > 0) {
        this.TraceRefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      // Because EventRef is never null, this branch runs whenever the depth allows, even for a
      // reference with no target.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.EventRef != null) {
        this.EventRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.MinimumInterArrivalTime != null) {
        this.MinimumInterArrivalTime.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.MaximumInterArrivalTime != null) {
        this.MaximumInterArrivalTime.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Jitter != null) {
        this.Jitter.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Period != null) {
        this.Period.AcceptVisitor(visitor);
      }
      // Restores the level, so siblings visited afterwards by the caller see the same depth as
      // this node.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the element to an XML stream.
    /// </summary>
    /// <param name="xmlWriter">An XML stream.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      // The inherited parts are written first. The elements below follow in the order ReadFromXml
      // reads them.
      base.WriteAsXml(xmlWriter);

      // The TRACE-REFS wrapper is written only when there is at least one reference. Each item
      // gets its own TRACE-REF element, and the item writes only the content inside it.
      if (TraceRefs.Count > 0) {
        xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
        IEnumerator traceRefsEnum = this.TraceRefs.GetEnumerator();
        while (traceRefsEnum.MoveNext()) {
          // Each item is cast to TraceableObjectRef, so the collection must hold only that type.
          TraceableObjectRef element = (TraceableObjectRef)traceRefsEnum.Current;
          xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();

        }
        xmlWriter.WriteEndElement();
      }
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // A reference whose TargetPath is null or empty is left out entirely, wrapper included.
      if (EventRef != null && !string.IsNullOrEmpty(EventRef.TargetPath)) {
        xmlWriter.WriteStartElement("EVENT-REF", XmlFormatHelpers.NamespaceUrl);
        this.EventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MinimumInterArrivalTime != null) {
        xmlWriter.WriteStartElement("MINIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.NamespaceUrl);
        MinimumInterArrivalTime.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MaximumInterArrivalTime != null) {
        xmlWriter.WriteStartElement("MAXIMUM-INTER-ARRIVAL-TIME", XmlFormatHelpers.NamespaceUrl);
        MaximumInterArrivalTime.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Jitter != null) {
        xmlWriter.WriteStartElement("JITTER", XmlFormatHelpers.NamespaceUrl);
        Jitter.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (Period != null) {
        xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.NamespaceUrl);
        Period.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from an XML stream.
    /// </summary>
    /// <param name="xmlReader">An XML stream.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      // The attributes S, T and UUID are taken in whatever order they appear. Any other attribute
      // is ignored.
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID") {
          this.Uuid = xmlReader.ReadContentAsString();
        }
      }
      // Returns the reader from the attributes to the element itself, so IsEmptyElement and Read
      // act on the element.
      xmlReader.MoveToElement();

      // A self-closing element has no children and no end tag. Returning here leaves the reader on
      // it, and the caller's next Read moves past it.
      if (xmlReader.IsEmptyElement) {
        return;
      }

      // Steps into the first child. Each block below matches only the node the reader is on,
      // consumes that element, then calls Read to reach the next sibling. A missing element is
      // simply skipped, while an out-of-order or unknown one stops matching and falls through to
      // the final check.
      xmlReader.Read();
      // For a self-closing SHORT-NAME, ShortName is left unchanged. Otherwise ReadContentAsString
      // reads the text and stops on the closing tag, which the Read after the block steps past.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
        // Each child reader is expected to leave the reader on the child's own end tag. The Read
        // after each call then advances to the next sibling.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")) {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // CATEGORY is read as plain text in the same way as SHORT-NAME.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")) {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")) {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Annotations are appended to the existing collection, so reading into an object that
      // already has some keeps them. After the loop the reader must be on the ANNOTATIONS closing
      // tag, or a format error is reported.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")) {
            Annotation element = new Annotation(this);
            Annotations.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      // Same pattern as ANNOTATIONS. A self-closing TRACE-REFS adds nothing, and the Read after
      // the block moves past it.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REFS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF")) {
            TraceableObjectRef element = new TraceableObjectRef(this);
            TraceRefs.Add(element);
            element.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        // A new VariationPoint replaces any existing one, and the setter parents it to this
        // object.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Unlike the other children, the reference is filled in place on the lazily created instance
      // rather than replaced.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-REF")) {
        this.EventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM-INTER-ARRIVAL-TIME")) {
        // A new time object replaces any earlier value before its content is read. The maximum,
        // jitter and period blocks work the same way.
        this.MinimumInterArrivalTime = new MultidimensionalTime();
        this.MinimumInterArrivalTime.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAXIMUM-INTER-ARRIVAL-TIME")) {
        this.MaximumInterArrivalTime = new MultidimensionalTime();
        this.MaximumInterArrivalTime.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "JITTER")) {
        this.Jitter = new MultidimensionalTime();
        this.Jitter.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERIOD")) {
        this.Period = new MultidimensionalTime();
        this.Period.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // After all known children, the reader must be on this element's end tag. A leftover,
      // out-of-order or unknown child ends up here and is passed to HandleXmlFormatError.
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion // Overrides
  }
}
