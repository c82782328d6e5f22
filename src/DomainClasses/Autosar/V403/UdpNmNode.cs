namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using System.ComponentModel;
  using torneTec.DomainClasses.Autosar.Foundation; 
          
  /// <summary>
  /// Object model for a UDP network-management node. Reference properties and PDU reference
  /// collections are created lazily, so their getters never return null. NmNodeId and
  /// NmPassiveModeEnabled stay null until they are assigned.
  /// </summary>
  public class UdpNmNode: AutosarIdentifiableObject, IUdpNmNode, INmCluster_NmNode, INmNode, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    #region Private Variables

    private CommunicationControllerObjectRef _controllerRef;

    private NmEcuObjectRef _nmIfEcuRef;

    private string _nmNodeId;

    private string _nmPassiveModeEnabled;

    private INmPduObjectRefCollection _rxNmPduRefs;

    private INmPduObjectRefCollection _txNmPduRefs;

    private VariationPoint _variationPoint;

    private double _nmMsgCycleOffset;

    private bool _hasNmMsgCycleOffset;


    #endregion
            
    #region Constructors
        
    /// <summary>
    /// This constructor is used by PASS 1 of the XML Deserializer and by the AddNew{ClassName}(string shortName) methods.
    /// If the parent is null, the current AUTOSAR version is set from the 
    /// domain class context.
    /// In all other cases, the AUTOSAR version is set from the parent object.
    /// </summary>
    public UdpNmNode()
    {
    }

    /// <summary>
    /// This constructor is used by the PASS 2 of the XML Deserializer or by AddNew{ClassName} methods. 
    /// </summary>
    /// <param name="parent">Parent object in the target system hierarchy.</param>
    public UdpNmNode(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// This constructor is used by the DomainLoaders system (XML Deserializer).
    /// </summary>
    /// <param name="shortName"></param>
    public UdpNmNode(string shortName) : base (shortName)
    {
    }

    #endregion
            
    #region Public Properties

    /// <summary>
    /// Gets the CommunicationControllerObjectRef object reference class to which the property containing the reference
    /// path belongs. The object reference class is used to resolve the reference path, e.g. to return the referenced
    /// AUTOSAR object specified through this reference.
    /// </summary>
    public CommunicationControllerObjectRef ControllerRef
    {
      get
      {
        if (_controllerRef == null)
        {
          // Created on first access and then reused, so ReadFromXml can fill the reference in
          // place. The visitor's and writer's null checks on this property therefore never fail.
          _controllerRef = new CommunicationControllerObjectRef(this);
        }
        return _controllerRef;
      }
    }

    /// <summary>
    /// Gets the NmEcuObjectRef object reference class to which the property containing the reference
    /// path belongs. The object reference class is used to resolve the reference path, e.g. to return the referenced
    /// AUTOSAR object specified through this reference.
    /// </summary>
    public NmEcuObjectRef NmIfEcuRef
    {
      get
      {
        if (_nmIfEcuRef == null)
        {
          _nmIfEcuRef = new NmEcuObjectRef(this);
        }
        return _nmIfEcuRef;
      }
    }
        
    /// <summary>
    /// Gets or sets the value of NmNodeId. 
    /// </summary>
    public string NmNodeId
    {
      get
      {
        return _nmNodeId;
      }
      set
      {
        // Rejects text that fails the integer facet check before storing it. A failed check leaves
        // the previous value unchanged. The same rule applies when the value comes from
        // ReadFromXml.
        if (! DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + 
            ".NmNodeId is invalid or out of range.");
        }
        _nmNodeId = value;
        // NmNodeId is mandatory. no need for setting has-variable to true 
        // since it is always true
        
      }
    }

    /// <summary>
    /// Gets or sets the value of NmPassiveModeEnabled. 
    /// </summary>
    public string NmPassiveModeEnabled
    {
      get
      {
        return _nmPassiveModeEnabled;
      }
      set
      {
        // The value is kept as the raw string that passed the boolean facet check. It is written
        // back unchanged, so the lexical form read from the file survives a round trip.
        if (! DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + 
            ".NmPassiveModeEnabled is invalid or out of range.");
        }
        _nmPassiveModeEnabled = value;
        // NmPassiveModeEnabled is mandatory. no need for setting has-variable to true 
        // since it is always true
        
      }
    }
    
    /// <summary>
    /// Gets the INmPduObjectRefCollection object reference collection class to which the RX collection containing the 
    /// reference path belongs.
    /// The object reference class is used to resolve the reference path, e.g. to return the referenced 
    /// AUTOSAR object specified through this reference.
    /// Initializes the property if not yet done.
    /// </summary>
    public INmPduObjectRefCollection RxNmPduRefs
    {
      get
      {
        if (_rxNmPduRefs == null)
        {
          // Lazy creation means Count can be checked without a null test. The visitor and writer
          // rely on an empty collection standing for "nothing to emit".
          _rxNmPduRefs = new NmPduObjectRefCollection(this);
        }

        return _rxNmPduRefs;
      }
    }
    
    /// <summary>
    /// Gets the INmPduObjectRefCollection object reference collection class to which the TX collection containing the 
    /// reference path belongs.
    /// The object reference class is used to resolve the reference path, e.g. to return the referenced 
    /// AUTOSAR object specified through this reference.
    /// Initializes the property if not yet done.
    /// </summary>
    public INmPduObjectRefCollection TxNmPduRefs
    {
      get
      {
        if (_txNmPduRefs == null)
        {
          _txNmPduRefs = new NmPduObjectRefCollection(this);
        }

        return _txNmPduRefs;
      }
    }

    
    /// <summary>
    /// Gets or sets the object  association. 
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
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
          // Re-parents the assigned child. Assigning null clears the association without touching
          // the old child's ParentElement.
          value.ParentElement = this;
        } 
      }
    }  

    /// <summary>
    /// Gets or sets the value of NmMsgCycleOffset.
    /// Makes the HasNmMsgCycleOffset property true.
    /// </summary>
    public double NmMsgCycleOffset
    {
      get
      {
        // Optional value: reading it before any assignment throws, instead of returning 0.0. Test
        // HasNmMsgCycleOffset first.
        if (! HasNmMsgCycleOffset)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'UdpNmNode.NmMsgCycleOffset' failed. A value must be assigned first.");
        }
        return _nmMsgCycleOffset;
      }
      set
      {
        _nmMsgCycleOffset = value;
        HasNmMsgCycleOffset = true;
      }
    }
    
    /// <summary>
    /// Gets or sets the flag indicating whether the optional property NmMsgCycleOffset has a value assigned. 
    /// Setting the flag to false clears the current value in case the property has one assigned.
    /// </summary>
    public bool HasNmMsgCycleOffset 
    {
      get
      {
        return _hasNmMsgCycleOffset;
      }
      set
      {
         // Only the flag changes here; the stored double stays. Setting the flag back to true
         // without assigning makes the old value visible again.
         _hasNmMsgCycleOffset = value;
      }
    }

    #endregion
            
    #region Add New Elements


    /// <summary>
    /// creates a new VariationPoint instance and appends it as new VariationPoint child element.
    /// </summary>
    /// <returns>new VariationPoint instance</returns>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing VariationPoint instead of adding a second one, because the property
      // holds a single child.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }


    #endregion


    #region Visitor

    /// <summary>
    /// Implementation of the Visitor pattern. 
    /// </summary>
    /// <param name="visitor">Visitor object.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Children are visited one level deeper. Every child visit is skipped once CurrentLevel
      // reaches MaxLevel. The decrement at the end must stay paired with this increment, or
      // sibling depths drift.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
      {
        this.LongName.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
      {
        this.Desc.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
      {
        this.Annotations.AcceptVisitor(visitor);
      }

      // The lazy getters mean these reference null checks always pass. Reference objects are
      // visited even when they hold no target path.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ControllerRef != null))
      {
        this.ControllerRef.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.NmIfEcuRef != null))
      {
        this.NmIfEcuRef.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.RxNmPduRefs.Count > 0))
      {
        this.RxNmPduRefs.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TxNmPduRefs.Count > 0))
      {
        this.TxNmPduRefs.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }

      visitor.CurrentLevel--;
    
    }

    #endregion
            
    #region XML Serialization

    /// <summary>
    /// Produces an XML fragment of the object and its sub-ordinate elements that conforms to the ARXML schema. 
    /// </summary>
    /// <param name="xmlWriter"></param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // A reference with a null or empty target path is omitted rather than written as an empty
      // element.
      if ((this.ControllerRef != null) && (! string.IsNullOrEmpty(this.ControllerRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
        this.ControllerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.NmIfEcuRef != null) && (! string.IsNullOrEmpty(this.NmIfEcuRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.NamespaceUrl);
        this.NmIfEcuRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The backing field is tested so that a value never set produces no element. The mandatory
      // node ID is then missing from the output rather than written empty.
      if (_nmNodeId != null)
      {
        xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmNodeId);
        xmlWriter.WriteEndElement();
      }

      if (_nmPassiveModeEnabled != null)
      {
        xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmPassiveModeEnabled);
        xmlWriter.WriteEndElement();
      }

      // Wrapper elements are written only when the collection is non-empty. An empty collection
      // leaves no empty RX-NM-PDU-REFS element.
      if (this.RxNmPduRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
        foreach (NmPduObjectRef c in this.RxNmPduRefs)
        {
          xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
          c.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (this.TxNmPduRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
        foreach (NmPduObjectRef c in this.TxNmPduRefs)
        {
          xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
          c.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The element order here matches the sequence ReadFromXml expects. Reordering these blocks
      // produces files that this reader cannot load back.
      if ( this.HasNmMsgCycleOffset) 
      {
        xmlWriter.WriteStartElement("NM-MSG-CYCLE-OFFSET", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgCycleOffset));
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Reads the XML fragment that conforms to the ARXML schema and creates an instance 
    /// of this object from the respective XML elements.
    /// </summary>
    /// <param name="xmlReader"></param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken; other attributes are skipped silently.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID")
        {
          this.Uuid = xmlReader.ReadContentAsString();
        }
      }

      // The reader must return to the element node before IsEmptyElement can be tested; on an
      // attribute node that test returns false.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Children are matched strictly in schema order with single lookahead. An element that
      // appears out of order is not consumed, and it ends in the final EndElement error.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is accepted so that text-less content such as <SHORT-NAME></SHORT-NAME>
          // reads as an empty string rather than failing.
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          this.ShortName = xmlReader.ReadContentAsString();
        }

        // Moves past the end tag, or past the self-closing element when it was empty, to the next
        // sibling.
        xmlReader.Read();
      }
      
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
      {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          this.Category = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is added to the collection before it is read, so its parent link
            // exists while its content is being parsed.
            Annotation c = new Annotation(this);
            this.Annotations.Add(c);
            c.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); 
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONTROLLER-REF"))
      {
        this.ControllerRef.ReadFromXml(xmlReader);
        // Each nested ReadFromXml leaves the reader on that child's end tag. This Read advances to
        // the next sibling.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-IF-ECU-REF"))
      {
        this.NmIfEcuRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-NODE-ID"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          this.NmNodeId = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          this.NmPassiveModeEnabled = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-NM-PDU-REFS"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-NM-PDU-REF"))
          {
            NmPduObjectRef c = new NmPduObjectRef(this);
            this.RxNmPduRefs.Add(c);
            c.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "RX-NM-PDU-REFS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RX-NM-PDU-REFS'."); 
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-NM-PDU-REFS"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-NM-PDU-REF"))
          {
            NmPduObjectRef c = new NmPduObjectRef(this);
            this.TxNmPduRefs.Add(c);
            c.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TX-NM-PDU-REFS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TX-NM-PDU-REFS'."); 
          }
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-MSG-CYCLE-OFFSET"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // The value goes through the setter, so reading it also sets HasNmMsgCycleOffset. A
          // non-numeric value throws from ReadContentAsDouble.
          this.NmMsgCycleOffset = xmlReader.ReadContentAsDouble();
        }

        xmlReader.Read();
      }

      // On success the reader is left on this element's own end tag, and the caller's Read moves
      // past it.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
