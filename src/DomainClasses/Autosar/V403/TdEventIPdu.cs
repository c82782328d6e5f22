using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  //
  //UML Class: TdEventIPdu
  //
  /// <summary>
  /// This meta-class is used to specify a TimingEvent operating on an ISignal of a communication cluster. The PDU related Timing can also be specified for invidual ECUs by referencing a specific ECU instance, which is part of the stated cluster. The PDU-related content, event type and timing is split by use of TdEventOccurrenceExpression.
  /// </summary>
  /// <remarks>
  /// AUTOSAR TimingEvents considering communication PDUs
  /// </remarks>
  public class TdEventIPdu : AutosarIdentifiableObject, ITdEventIPdu, ITimingExtension_TimingDescription {
    /// <summary>
    /// The three reference fields start null and are created on first access by their getters. Only
    /// VariationPoint and OccurrenceExpression stay null until assigned.
    /// </summary>
    private VariationPoint _variationPoint;
    private TdEventOccurrenceExpression _occurrenceExpression;
    private EcuInstanceObjectRef _ecuInstanceRef;
    private IPduObjectRef _iPduRef;
    private PhysicalChannelObjectRef _physicalChannelRef;
    private TdEventIPduTypeEnum _tdEventType;

    // /<summary>
    // Default constructor.
    // /</summary>
    public TdEventIPdu(
      )
      : base() {
    }

    // /<summary>
    // Constructor with a link to the parent object.
    // /</summary>
    public TdEventIPdu(IAutosarObjectBase parent)
      : base(parent) {
    }

    // /<summary>
    // Constructor with a short name.
    // /</summary>
    // /<param name="shortName">Short name for this object.</param>
    public TdEventIPdu(String shortName)
      : base(shortName) {
    }

    /// <summary>
    /// Sub-element VARIATION-POINT. VARIATION-POINT is used to describe variation points in an AUTOSAR description. If a UML instance specification has a stereotype (VariationPoint) this element should be owned by this instance. This element is recursive, because it can contain other VARIATION-POINTs because configuration parameter values can also have variable values.
    /// </summary>
    public VariationPoint VariationPoint {
      // Plain backing-field getter, so this returns null until a value is assigned or read from
      // XML.
      get {
        return _variationPoint;
      }
      // Assigning null clears the child, and no parent link is touched then.
      set {
        _variationPoint = value;
        //Set the parent element
        if (value != null) {
          // Links the child back to this event so it can reach its owner. A child moved from
          // another event keeps only this newest parent.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Sub-element OCCURRENCE-EXPRESSIONoccurrence of a (particular) content, event type and timing.
    /// </summary>
    public TdEventOccurrenceExpression OccurrenceExpression {
      get {
        return _occurrenceExpression;
      }
      // Same parent-linking rule as VariationPoint: a non-null value gets this event as its
      // ParentElement.
      set {
        _occurrenceExpression = value;
        //Set the parent element
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }
    //
    //UML AggregationKind: None
    //Owner: TdEventIPdu
    //Multiplicity: 0..1
    //

    /// <summary>
    /// Sub-element ECU-INSTANCE-REF It defines if the event takes place on a certain ECU instance only, reflecting the receiving side of a particular transmission
    /// </summary>
    public EcuInstanceObjectRef EcuInstanceRef {
      // Creates an empty reference on first read, so callers never get null here. An empty
      // reference is not written to XML because its TargetPath is empty.
      get {
        if (_ecuInstanceRef == null) {
          _ecuInstanceRef = new EcuInstanceObjectRef(this);
        }
        return _ecuInstanceRef;
      }
    }
    //
    //UML AggregationKind: None
    //Owner: TdEventIPdu
    //Multiplicity: 0..1
    //

    /// <summary>
    /// Sub-element I-PDU-REF I-PDU on which the event defined by this TdEventCom is operating on
    /// </summary>
    public IPduObjectRef IPduRef {
      // Created on demand like EcuInstanceRef. The getter always returns an object, even when no
      // I-PDU is referenced yet.
      get {
        if (_iPduRef == null) {
          _iPduRef = new IPduObjectRef(this);
        }
        return _iPduRef;
      }
    }
    //
    //UML AggregationKind: None
    //Owner: TdEventIPdu
    //Multiplicity: 1
    //

    /// <summary>
    /// Sub-element PHYSICAL-CHANNEL-REF The event refers to a communication cluster which is identified by referencing a certain physical channel. BusAgnostic symbolic name: PhysicalChannelRef
    /// </summary>
    public PhysicalChannelObjectRef PhysicalChannelRef {
      // Created on demand. It is written to XML only once its TargetPath is set.
      get {
        if (_physicalChannelRef == null) {
          _physicalChannelRef = new PhysicalChannelObjectRef(this);
        }
        return _physicalChannelRef;
      }
    }

    /// <summary>
    /// Sub-element TD-EVENT-TYPE classifies the events in order to filter the timing events when the implemented timing constraint checks are executed on a data stream. However, there is not defined if this interface is by file export only or if there is further inter-tool interfaces. Optional enumeraton which specifies the type of communication events. It enables integrator tools to filter the timing events when the implemented timing constraint checks are executed on a data stream
    /// </summary>
    public TdEventIPduTypeEnum TdEventType {
      // The getter throws while the value is unset, so check HasTdEventType first. The enum's
      // default value is never returned silently.
      get {
        if (!HasTdEventType) {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventIPdu.TdEventType' failed. A value must be assigned first.");
        }
        return _tdEventType;
      }
      // Setting any value, including the enum's default, marks the property as present, so it is
      // then written to XML.
      set {
        _tdEventType = value;
        HasTdEventType = true;
      }
    }

    
    /// <summary>
    /// Is TdEventType used
    ///
    /// Used to check the existence of the type enum get method.
    /// </summary>
    public bool HasTdEventType {
      // Public setter: setting this to false hides a stored value from both the getter and the
      // writer without clearing it.
      get;set;
    }

    // /<summary>
    // Sets the sub-element VARIATION-POINT.
    // /</summary>
    public VariationPoint AddNewVariationPoint(
      ) {
      //Set the reference
      this.VariationPoint = new VariationPoint();
      //Return the added element
      return this.VariationPoint;
    }

    // /<summary>
    // Sets the sub-element OCCURRENCE-EXPRESSION.
    // /</summary>
    public TdEventOccurrenceExpression AddNewOccurrenceExpression(
      ) {
      //Set the reference
      OccurrenceExpression = new TdEventOccurrenceExpression();
      //Return the added element
      return OccurrenceExpression;
    }



    #region Visitor Pattern
    /// <summary>
    /// Visits this node first, then its children one level deeper. MaxLevel limits the depth, so
    /// children are skipped once CurrentLevel reaches it.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      // Incremented before the children and decremented at the end, so the visitor's level is back
      // to the caller's value on return.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))  {
        LongName.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))  {
        Desc.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))  {
        AdminData.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))  {
        Introduction.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))  {
        Annotations.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))  {
        VariationPoint.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (OccurrenceExpression != null))  {
        OccurrenceExpression.AcceptVisitor(visitor);
      }
      
      // The reference getters always return an object, so these three children are visited even
      // when their target path is empty.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcuInstanceRef != null))  {
        EcuInstanceRef.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (IPduRef != null))  {
        IPduRef.AcceptVisitor(visitor);
      }
      
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (PhysicalChannelRef != null))  {
        PhysicalChannelRef.AcceptVisitor(visitor);
      }
      
      // Must match the increment above. An exception from a child visit skips this line and leaves
      // the level raised.
      visitor.CurrentLevel--;  
    }
    #endregion



    #region XML writing
    /// <summary>
    /// The base writes the shared identifiable content first. Sub-elements follow in the same fixed
    /// order that ReadFromXml expects.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);

      //Write property as sub-element
      if (VariationPoint != null) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //Write property as sub-element
      if (OccurrenceExpression != null) {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //Write property as sub-element
      if ((EcuInstanceRef != null) && (!string.IsNullOrEmpty(EcuInstanceRef.TargetPath))) {
        xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
        EcuInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //Write property as sub-element
      if ((IPduRef != null) && (!string.IsNullOrEmpty(IPduRef.TargetPath))) {
        xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        IPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //Write property as sub-element
      if ((PhysicalChannelRef != null) && (!string.IsNullOrEmpty(PhysicalChannelRef.TargetPath))) {
        xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
        PhysicalChannelRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      //Write property as sub-element
      if (HasTdEventType) {
        xmlWriter.WriteStartElement("TD-EVENT-TYPE", XmlFormatHelpers.NamespaceUrl);
        // Enum names use '_' where the XML text uses '-'; for example a member A_B is written as
        // "A-B". The reader reverses this.
        xmlWriter.WriteString(TdEventType.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
      
    }
    #endregion



    #region XMl Reader
    /// <summary>
    /// Attributes S, T and UUID are read first. Any other attribute is ignored.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader) {
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") {
          T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID") {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      // Returns from the attributes to the element, so that IsEmptyElement and Read act on the
      // element itself.
      xmlReader.MoveToElement();
      
      //Move to the first element
      if (xmlReader.IsEmptyElement) {
        // A self-closing element has no children and no end tag, so the reader is left on it.
        return;
      }
      // Each block below reads an optional child only when it is next, in a fixed order. A child
      // out of order is not consumed and ends up at the final EndElement check.
      xmlReader.Read();
      
      //Read property ShortName as an element 
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
        // An empty SHORT-NAME leaves ShortName unchanged. The trailing Read then steps past the
        // element.
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      //Read property LongName
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME")) {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // The child reader stops on its own end tag; this Read moves past it to the next sibling.
        xmlReader.Read();
      }
      
      //Read property Desc
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC")) {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property Category as an element 
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      //Read property AdminData
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA")) {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property Introduction
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")) {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read object list Annotations
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION")) {
            // Each annotation is added to the list before it is parsed. A parse error therefore
            // still leaves a partial entry in the list.
            Annotation parsedObject = new Annotation(this);
            Annotations.Add(parsedObject);
            parsedObject.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Any element inside ANNOTATIONS other than ANNOTATION stops the loop and is reported
          // here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();
      }
      
      //Read property VariationPoint
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")) {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property OccurrenceExpression
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION")) {
        OccurrenceExpression = new TdEventOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property EcuInstanceRef
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-INSTANCE-REF")) {
        // Reads into the lazily created reference, so no new object is assigned here.
        EcuInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property IPduRef
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-REF")) {
        IPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property PhysicalChannelRef
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")) {
        PhysicalChannelRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      //Read property TdEventType as an element 
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TD-EVENT-TYPE")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          // This reverses the writer's mapping, for example "A-B" becomes A_B. Enum.Parse throws
          // for unknown text, and an empty element leaves the property unset.
          TdEventType = (TdEventIPduTypeEnum)Enum.Parse(typeof(TdEventIPduTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }
      
      // After all known children, the reader must be on this element's end tag. Unknown or
      // misordered children are reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }  
    }
    #endregion



  }
}
