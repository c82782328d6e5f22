namespace torneTec.DomainClasses.Autosar.V403
{
  using System.Xml;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Connection with five single references to PDUs, an address and a node, plus two lazily created
  /// reference collections.
  /// </summary>
  public class FlexrayArTpConnection : AutosarObject, IFlexrayArTpConnection
  { 
		
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConnection"/> class with the short name set to the class name
    /// and the parent set to <c>null</c>.
    /// </summary>
    public FlexrayArTpConnection()
      : base()
    { }	

		
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConnection"/> class with the short name set to the class name.
    /// </summary>
    /// <param name="parent">Parent of this FlexrayArTpConnection.</param>
    public FlexrayArTpConnection(IAutosarObjectBase parent)
      : base(parent)
    { }
      	

    private IPduObjectRef _directTpSduRef;
    public IPduObjectRef DirectTpSduRef
    {       
      get
      {
        // Like every reference getter here, this never returns null, so the null checks in
        // AcceptVisitor and WriteAsXml are always true.
        if (_directTpSduRef == null)
        {
          _directTpSduRef = new IPduObjectRef(this);
        }
        return _directTpSduRef;
      }		
    }

    private NPduObjectRef _flowControlPduRef;
    public NPduObjectRef FlowControlPduRef
    {       
      get
      {
        if (_flowControlPduRef == null)
        {
          _flowControlPduRef = new NPduObjectRef(this);
        }
        return _flowControlPduRef;
      }		
    }

    private TpAddressObjectRef _multicastRef;
    public TpAddressObjectRef MulticastRef
    {       
      get
      {
        if (_multicastRef == null)
        {
          _multicastRef = new TpAddressObjectRef(this);
        }
        return _multicastRef;
      }		
    }

    private IPduObjectRef _reversedTpSduRef;
    public IPduObjectRef ReversedTpSduRef
    {       
      get
      {
        if (_reversedTpSduRef == null)
        {
          _reversedTpSduRef = new IPduObjectRef(this);
        }
        return _reversedTpSduRef;
      }		
    }

    private FlexrayArTpNodeObjectRef _sourceRef;
    public FlexrayArTpNodeObjectRef SourceRef
    {       
      get
      {
        if (_sourceRef == null)
        {
          _sourceRef = new FlexrayArTpNodeObjectRef(this);
        }
        return _sourceRef;
      }		
    }

    private IFlexrayArTpNodeObjectRefCollection _targetRefs;
    /// <summary>
    /// Collection of FlexrayArTpNodeObjectRef.
    /// </summary>
    /// <remarks>This collection holds elements of type <see cref="FlexrayArTpNodeObjectRef" />.</remarks>
    public IFlexrayArTpNodeObjectRefCollection TargetRefs
    {
      get
      {
        if (_targetRefs == null)
        {
           _targetRefs = new FlexrayArTpNodeObjectRefCollection(this);
        }
        return _targetRefs;
      }
    }


    private INPduObjectRefCollection _transmitPduRefs;
    /// <summary>
    /// Collection of NPduObjectRef.
    /// </summary>
    /// <remarks>This collection holds elements of type <see cref="NPduObjectRef" />.</remarks>
    public INPduObjectRefCollection TransmitPduRefs
    {
      get
      {
        if (_transmitPduRefs == null)
        {
           _transmitPduRefs = new NPduObjectRefCollection(this);
        }
        return _transmitPduRefs;
      }
    }
      
    #region methods
      
    /// <summary>
    /// Accepts the visitor according to the 'Visitor' pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // All five single references are visited even when no target path was set, because reading
      // the property creates them.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.DirectTpSduRef != null)
      {
        this.DirectTpSduRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.FlowControlPduRef != null)
      {
        this.FlowControlPduRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.MulticastRef != null)
      {
        this.MulticastRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.ReversedTpSduRef != null)
      {
        this.ReversedTpSduRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.SourceRef != null)
      {
        this.SourceRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TargetRefs.Count > 0)
      {
        this.TargetRefs.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TransmitPduRefs.Count > 0)
      {
        this.TransmitPduRefs.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the object in valid AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlWriter">Reference to a <see cref="XmlWriter"/> object where the XML representation is written to.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // An empty or null target path suppresses the element, so a reference created only by a
      // getter call is never written.
      if (DirectTpSduRef != null && !string.IsNullOrEmpty(DirectTpSduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("DIRECT-TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
        DirectTpSduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (FlowControlPduRef != null && !string.IsNullOrEmpty(FlowControlPduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.NamespaceUrl);
        FlowControlPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (MulticastRef != null && !string.IsNullOrEmpty(MulticastRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.NamespaceUrl);
        MulticastRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ReversedTpSduRef != null && !string.IsNullOrEmpty(ReversedTpSduRef.TargetPath))
      {
        xmlWriter.WriteStartElement("REVERSED-TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
        ReversedTpSduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SourceRef != null && !string.IsNullOrEmpty(SourceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SOURCE-REF", XmlFormatHelpers.NamespaceUrl);
        SourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (TargetRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TARGET-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator myEnumerator = TargetRefs.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          FlexrayArTpNodeObjectRef flexrayArTpNodeObjectRef = (FlexrayArTpNodeObjectRef)myEnumerator.Current;
          xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.NamespaceUrl);
          flexrayArTpNodeObjectRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (TransmitPduRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TRANSMIT-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator myEnumerator = TransmitPduRefs.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          NPduObjectRef nPduObjectRef = (NPduObjectRef)myEnumerator.Current;
          xmlWriter.WriteStartElement("TRANSMIT-PDU-REF", XmlFormatHelpers.NamespaceUrl);
          nPduObjectRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

    }


    /// <summary>
    /// Reads the content from an XML-file with valid AUTOSAR structure.
    /// </summary>
    /// <param name="xmlReader">Reference to a <see cref="XmlReader"/> object where the XML is read from.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Unlike the config, this element reads only S and T; a UUID attribute is ignored.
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

      // If the element is empty, then the element is already finished. In this case return (precondition of calling method: current element is FlexrayArTpConnection).
      // This means there are no "child" elements.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement) 
      { 
        return;
      }

      // went to the next element
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-TP-SDU-REF")
        {
        // Reading fills the lazily created reference in place rather than replacing it.
        DirectTpSduRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")
        {
        FlowControlPduRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-REF")
        {
        MulticastRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVERSED-TP-SDU-REF")
        {
        ReversedTpSduRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-REF")
        {
        SourceRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REFS")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          // Each target reference is added before it is read, so on a read error a partly filled
          // reference stays in TargetRefs.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
          {
            FlexrayArTpNodeObjectRef obj = new FlexrayArTpNodeObjectRef(this);
            TargetRefs.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of TARGET-REFS.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TARGET-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TARGET-REFS'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-PDU-REFS")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-PDU-REF")
          {
            NPduObjectRef obj = new NPduObjectRef(this);
            TransmitPduRefs.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of TRANSMIT-PDU-REFS.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRANSMIT-PDU-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRANSMIT-PDU-REFS'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      
      // Elements that are unknown or out of order relative to the sequence above are reported here
      // rather than skipped.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion methods
  }
}
