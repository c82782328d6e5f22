namespace torneTec.DomainClasses.Autosar.V403
{
  using System.Xml;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Identifiable element holding one cluster reference plus three lazily created child
  /// collections: addresses, channels and nodes.
  /// </summary>
  public class FlexrayArTpConfig : AutosarIdentifiableObject, IFlexrayArTpConfig, IArPackage_Element
  { 
		
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConfig"/> class with the short name set to the class name
    /// and the parent set to <c>null</c>.
    /// </summary>
    public FlexrayArTpConfig()
      : base()
    { }	

		
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConfig"/> class with the short name set to the class name.
    /// </summary>
    /// <param name="parent">Parent of this FlexrayArTpConfig.</param>
    public FlexrayArTpConfig(IAutosarObjectBase parent)
      : base(parent)
    { }
    
    
    /// <summary>
    /// Initializes a new instance of the <see cref="FlexrayArTpConfig"/> class with the parent set to <c>null</c>.
    /// </summary>
    /// <param name="shortName">Short name of the created FlexrayArTpConfig object.</param>
    public FlexrayArTpConfig(string shortName)
      : base(shortName)
    {}
      	
    private VariationPoint _variationPoint;
    /// <summary>
    /// Variation point of this element.
    /// </summary>
    /// <remarks><seealso cref="VariationPoint" /></remarks>
    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        // The field is stored even when null, which clears the variation point; a parent is
        // assigned only to a non-null value.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    private CommunicationClusterObjectRef _communicationClusterRef;
    public CommunicationClusterObjectRef CommunicationClusterRef
    {       
      get
      {
        // Created on first read, so the getter never returns null and callers may read into it
        // without a check.
        if (_communicationClusterRef == null)
        {
          _communicationClusterRef = new CommunicationClusterObjectRef(this);
        }
        return _communicationClusterRef;
      }		
    }

    private ITpAddressCollection _tpAddresss;
    /// <summary>
    /// Collection of TpAddress.
    /// </summary>
    /// <remarks>This collection holds elements of type <see cref="TpAddress" />.</remarks>
    public ITpAddressCollection TpAddresss
    {
      get
      {
        // Lazy creation means reading Count or enumerating always allocates an empty collection
        // the first time.
        if (_tpAddresss == null)
        {
           _tpAddresss = new TpAddressCollection(this);
        }
        return _tpAddresss;
      }
    }


    private IFlexrayArTpChannelCollection _tpChannels;
    /// <summary>
    /// Collection of FlexrayArTpChannel.
    /// </summary>
    /// <remarks>This collection holds elements of type <see cref="FlexrayArTpChannel" />.</remarks>
    public IFlexrayArTpChannelCollection TpChannels
    {
      get
      {
        if (_tpChannels == null)
        {
           _tpChannels = new FlexrayArTpChannelCollection(this);
        }
        return _tpChannels;
      }
    }


    private IFlexrayArTpNodeCollection _tpNodes;
    /// <summary>
    /// Collection of FlexrayArTpNode.
    /// </summary>
    /// <remarks>This collection holds elements of type <see cref="FlexrayArTpNode" />.</remarks>
    public IFlexrayArTpNodeCollection TpNodes
    {
      get
      {
        if (_tpNodes == null)
        {
           _tpNodes = new FlexrayArTpNodeCollection(this);
        }
        return _tpNodes;
      }
    }
      

    /// <summary>
    /// Gets the object by its short name. If the object is not found, <c>null</c> is returned.
    /// </summary>
    /// <param name="shortName">Short name of the object that should be returned.</param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject obj;
        // Lookup order is addresses first, then nodes; if both hold the same short name the
        // address wins. Channels are not searched here.
        obj = TpAddresss[shortName];
        if (obj != null)
          return obj;
                    obj = TpNodes[shortName];
        if (obj != null)
          return obj;

        // Null is returned when neither collection holds the name, including for a channel's short
        // name.
        return null;
      }
    }	
    #region methods

    /// <summary>
    /// Creates a new <see cref="VariationPoint"/> object and assigns it to the <see cref="VariationPoint"/> property.
    /// </summary>
    /// <returns>Returns the created <see cref="VariationPoint"/> object.</returns>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
      
    /// <summary>
    /// Accepts the visitor according to the 'Visitor' pattern.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while the depth after the increment is below MaxLevel; with
      // MaxLevel 1 only this object is visited, since CurrentLevel becomes 1 before any check.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      // This check is always true because the getter creates the reference, so the reference is
      // visited even when its target path is empty.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.CommunicationClusterRef != null)
      {
        this.CommunicationClusterRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TpAddresss.Count > 0)
      {
        this.TpAddresss.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TpChannels.Count > 0)
      {
        this.TpChannels.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.TpNodes.Count > 0)
      {
        this.TpNodes.AcceptVisitor(visitor);
      }
      // The decrement must balance the increment above, or sibling elements visited later would
      // see a deeper level than they are.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the object in valid AUTOSAR XML format.
    /// </summary>
    /// <param name="xmlWriter">Reference to a <see cref="XmlWriter"/> object where the XML representation is written to.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An unset reference is still created by the getter, so the empty-path test is what keeps an
      // empty COMMUNICATION-CLUSTER-REF out of the output.
      if (CommunicationClusterRef != null && !string.IsNullOrEmpty(CommunicationClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
        CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Write order matches the order ReadFromXml expects; reading accepts each element only in
      // this sequence, so reordering here would make written files unreadable.
      if (TpAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-ADDRESSS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator myEnumerator = TpAddresss.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          // The cast assumes every entry is a TpAddress; any other type in the collection throws
          // InvalidCastException mid-write, leaving the writer with an open element.
          TpAddress tpAddress = (TpAddress)myEnumerator.Current;
          xmlWriter.WriteStartElement("TP-ADDRESS", XmlFormatHelpers.NamespaceUrl);
          tpAddress.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (TpChannels.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-CHANNELS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator myEnumerator = TpChannels.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          FlexrayArTpChannel flexrayArTpChannel = (FlexrayArTpChannel)myEnumerator.Current;
          xmlWriter.WriteStartElement("FLEXRAY-AR-TP-CHANNEL", XmlFormatHelpers.NamespaceUrl);
          flexrayArTpChannel.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (TpNodes.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-NODES", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator myEnumerator = TpNodes.GetEnumerator();
        while (myEnumerator.MoveNext())
        {
          FlexrayArTpNode flexrayArTpNode = (FlexrayArTpNode)myEnumerator.Current;
          xmlWriter.WriteStartElement("FLEXRAY-AR-TP-NODE", XmlFormatHelpers.NamespaceUrl);
          flexrayArTpNode.WriteAsXml(xmlWriter);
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
      // Only the S, T and UUID attributes are kept; any other attribute is skipped without error.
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

      // If the element is empty, then the element is already finished. In this case return (precondition of calling method: current element is FlexrayArTpConfig).
      // This means there are no "child" elements.
      xmlReader.MoveToElement();
      // An empty element has no end tag, so returning here leaves the reader on the start tag,
      // which the caller's following Read moves past.
      if (xmlReader.IsEmptyElement) 
      { 
        return;
      }

      // went to the next element
      xmlReader.Read();

      // Every optional child is tested in a fixed sequence; an element that appears out of this
      // order is not read and falls through to the final end-element check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // A text node is expected, because SHORT-NAME wasn't empty. Otherwise an exception will be thrown.
        // Furthermore, only sub-nodes of type 'text' are allowed.
        if (!xmlReader.IsEmptyElement)
        {
          // Read to text node.
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // When SHORT-NAME is written as an open and close tag with no text, the reader sits on
          // the end tag and the short name becomes an empty string.
          ShortName = xmlReader.ReadContentAsString();
        }
        // Go to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
              LongName = new MultilanguageLongName();
              LongName.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
        {
              Desc = new MultiLanguageOverviewParagraph();
              Desc.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        // A text node is expected, because CATEGORY wasn't empty. Otherwise an exception will be thrown.
        // Furthermore, only sub-nodes of type 'text' are allowed.
        if (!xmlReader.IsEmptyElement)
        {
          // Read to text node.
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Category = xmlReader.ReadContentAsString();
        }
        // Go to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
        {
              this.AdminData = new AdminData();
              this.AdminData.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
        {
              Introduction = new DocumentationBlock();
              Introduction.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            Annotation obj = new Annotation(this);
            // The annotation is added before its content is read, so if reading fails a partly
            // filled entry remains in the collection.
            Annotations.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of ANNOTATIONS.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
              this.VariationPoint = new VariationPoint();
              this.VariationPoint.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
        {
        // No new object is created here: the getter's lazily made reference is filled, keeping
        // this config as its parent.
        CommunicationClusterRef.ReadFromXml(xmlReader);
          
         // Go to next element.
         xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESSS")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          // Only TP-ADDRESS children are accepted; any other element stops the loop and triggers
          // the end-element error below.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS")
          {
            TpAddress obj = new TpAddress(this);
            TpAddresss.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of TP-ADDRESSS.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-ADDRESSS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESSS'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CHANNELS")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-AR-TP-CHANNEL")
          {
            FlexrayArTpChannel obj = new FlexrayArTpChannel(this);
            TpChannels.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of TP-CHANNELS.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CHANNELS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CHANNELS'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-NODES")
      {
        // If the element is empty, then the element is already finished.
        // This means there are no "child" elements.
        if (!xmlReader.IsEmptyElement)
        {
          //Go to next element
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-AR-TP-NODE")
          {
            FlexrayArTpNode obj = new FlexrayArTpNode(this);
            TpNodes.Add(obj);
            obj.ReadFromXml(xmlReader);

            //Go to next element
            xmlReader.Read();
          }
          // Current element now has to be the end element of TP-NODES.
          // If it's not then format of the XML file is wrong.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-NODES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-NODES'.");
          }
        }
        // Move to next element.
        xmlReader.Read();
      }
      
      // Any child not consumed above, or in the wrong order, leaves the reader on an element and
      // is reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion methods
  }
}
