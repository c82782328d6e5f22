/*
 * Models one ECU instance as a tree node with optional scalar settings, an optional variation
 * point and several child collections, and moves that node to and from XML. String-typed flags and
 * the diagnostic address are checked by DomainClassHelpers facet checks in their setters, which
 * throw AutosarArgumentOutOfRangeException on rejection. Each of the three double time bases is
 * paired with a Has flag, so its getter throws until a value is assigned. WriteAsXml emits only
 * the children that are present, in one fixed order. ReadFromXml expects that same order and
 * passes through the same setters and collections, so a written instance reads back through
 * identical checks. AcceptVisitor and the short-name indexer walk the same children.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Defines the instantiation of an ECU in a specific system. This class represents a fixed subset of the class EcuInstance 4.0.3.
  /// </summary>
  public class EcuInstance : AutosarIdentifiableObject, IEcuInstance, IArPackage_Element
  {
    #region Fields
    /// <summary>
    /// Single optional child; null means absent, and only the property setter links an assigned
    /// node back to this instance.
    /// </summary>
    VariationPoint _variationPoint;
    /// <summary>
    /// This and the other collection fields stay null until their property getter first runs and
    /// creates the collection with this instance as owner.
    /// </summary>
    IISignalIPduGroupObjectRefCollection _associatedComIPduGroupRefs;
    IPdurIPduGroupObjectRefCollection _associatedPdurIPduGroupRefs;
    ICanTpAddressObjectRefCollection _canTpAddressRefs;
    /// <summary>
    /// A double cannot be null, so "not set" is tracked in the matching Has field rather than in
    /// the value itself.
    /// </summary>
    double _comConfigurationGwTimeBase;
    /// <summary>
    /// False until the ComConfigurationGwTimeBase setter runs or the flag is set directly; it gates
    /// both the getter and XML output.
    /// </summary>
    bool _hasComConfigurationGwTimeBase;
    double _comConfigurationRxTimeBase;
    bool _hasComConfigurationRxTimeBase;
    double _comConfigurationTxTimeBase;
    bool _hasComConfigurationTxTimeBase;
    /// <summary>
    /// Held as a string rather than a bool, so null means the element is absent; the setter accepts
    /// only values that pass CheckBooleanFacets.
    /// </summary>
    string _comEnableMdtForCyclicTransmission;
    IEcuInstance_CommControllersCollection _commControllers;
    IEcuInstance_ConnectorsCollection _connectors;
    /// <summary>
    /// Kept as text, not a number; the setter accepts only values that pass CheckIntegerFacets, and
    /// null means the element is not written.
    /// </summary>
    string _diagnosticAddress;
    IEcuPartitionCollection _partitions;
    /// <summary>
    /// Same string-for-boolean scheme as _comEnableMdtForCyclicTransmission: null is absent,
    /// anything else passed the boolean facet check.
    /// </summary>
    string _sleepModeSupported;
    ITpAddressObjectRefCollection _tpAddressRefs;
    /// <summary>
    /// Same string-for-boolean scheme; WriteAsXml tests this field directly for null.
    /// </summary>
    string _wakeUpOverBusSupported;
    #endregion Fields

    #region Constructors
    /// <summary>
    /// Initializes a new instance of class torneTec.DomainClasses.Autosar.V403.EcuInstance.
    /// </summary>
    public EcuInstance()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of class torneTec.DomainClasses.Autosar.V403.EcuInstance.
    /// </summary>
    /// <param name="parent">Instance that owns the new object.</param>
    public EcuInstance(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Initializes a new instance of class torneTec.DomainClasses.Autosar.V403.EcuInstance.
    /// </summary>
    /// <param name="shortName">The desired ShortName of the new object.</param>
    public EcuInstance(string shortName)
      : base(shortName)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Returns or sets the VARIATION-POINT child element.
    /// </summary>
    public VariationPoint VariationPoint
    {
      // Returns null until a variation point is assigned or AddNewVariationPoint is called.
      get { return _variationPoint; }
      set
      {
        // The field is replaced before the parent link is set; assigning null clears the field and
        // leaves the previous child's ParentElement as it was.
        _variationPoint = value;
        if (value != null)
        {
          // Links the new child back to this owner, so code that moves from a child to its parent
          // reaches this ECU instance.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets the collection of ASSOCIATED-COM-I-PDU-GROUP-REF child elements.
    /// </summary>
    public IISignalIPduGroupObjectRefCollection AssociatedComIPduGroupRefs
    {
      get
      {
        // Lazy creation: the first access builds an empty collection owned by this, and later
        // calls return that same instance. Reading Count on it in WriteAsXml or AcceptVisitor is
        // enough to create it.
        if (_associatedComIPduGroupRefs == null)
        {
          _associatedComIPduGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
        }
        return _associatedComIPduGroupRefs;
      }
    }

    /// <summary>
    /// Gets the collection of ASSOCIATED-PDUR-I-PDU-GROUP-REF child elements.
    /// </summary>
    public IPdurIPduGroupObjectRefCollection AssociatedPdurIPduGroupRefs
    {
      // Same lazy pattern; the collection is created with this instance as owner on first read.
      get
      {
        if (_associatedPdurIPduGroupRefs == null)
        {
          _associatedPdurIPduGroupRefs = new PdurIPduGroupObjectRefCollection(this);
        }
        return _associatedPdurIPduGroupRefs;
      }
    }

    /// <summary>
    /// Gets the collection of CAN-TP-ADDRESS-REF child elements.
    /// </summary>
    public ICanTpAddressObjectRefCollection CanTpAddressRefs
    {
      get
      {
        // Same lazy pattern; a caller that only checks Count still creates the empty collection.
        if (_canTpAddressRefs == null)
        {
          _canTpAddressRefs = new CanTpAddressObjectRefCollection(this);
        }
        return _canTpAddressRefs;
      }
    }

    /// <summary>
    /// Returns or sets the COM-CONFIGURATION-GW-TIME-BASE child element.
    /// </summary>
    public double ComConfigurationGwTimeBase
    {
      get
      {
        // Reading before any assignment fails instead of returning 0.0, so callers must check
        // HasComConfigurationGwTimeBase first, as WriteAsXml does.
        if (!this.HasComConfigurationGwTimeBase)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationGwTimeBase' failed. A value must be assigned first.");
        }
        return _comConfigurationGwTimeBase;
      }
      set
      {
        // The value is stored first and the flag raised after it; the flag then stays true until
        // someone sets it back to false.
        _comConfigurationGwTimeBase = value;
        this.HasComConfigurationGwTimeBase = true;
      }
    }
    /// <summary>
    /// Indicates whether the COM-CONFIGURATION-GW-TIME-BASE child element exists or not.
    /// </summary>
    public bool HasComConfigurationGwTimeBase
    {
      get { return _hasComConfigurationGwTimeBase; }
      // Setting this to false hides the value without clearing it; setting it to true without
      // assigning a value makes the getter return the field default of 0.0.
      set { _hasComConfigurationGwTimeBase = value; }
    }

    /// <summary>
    /// Returns or sets the COM-CONFIGURATION-RX-TIME-BASE child element.
    /// </summary>
    public double ComConfigurationRxTimeBase
    {
      get
      {
        // Same guard as the gateway time base: throws until a value is assigned or the Has flag is
        // raised.
        if (!this.HasComConfigurationRxTimeBase)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationRxTimeBase' failed. A value must be assigned first.");
        }
        return _comConfigurationRxTimeBase;
      }
      set
      {
        // Assigning any double, including 0.0, marks the value as present.
        _comConfigurationRxTimeBase = value;
        this.HasComConfigurationRxTimeBase = true;
      }
    }
    /// <summary>
    /// Indicates whether the COM-CONFIGURATION-RX-TIME-BASE child element exists or not.
    /// </summary>
    public bool HasComConfigurationRxTimeBase
    {
      get { return _hasComConfigurationRxTimeBase; }
      // Writable on its own, so the flag and the stored value can be changed independently.
      set { _hasComConfigurationRxTimeBase = value; }
    }

    /// <summary>
    /// Returns or sets the COM-CONFIGURATION-TX-TIME-BASE child element.
    /// </summary>
    public double ComConfigurationTxTimeBase
    {
      get
      {
        // Same guard as the other two time bases; an unread value never reaches XML output because
        // WriteAsXml checks the flag first.
        if (!this.HasComConfigurationTxTimeBase)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationTxTimeBase' failed. A value must be assigned first.");
        }
        return _comConfigurationTxTimeBase;
      }
      set
      {
        // Value then flag, matching the other two time-base setters.
        _comConfigurationTxTimeBase = value;
        this.HasComConfigurationTxTimeBase = true;
      }
    }
    /// <summary>
    /// Indicates whether the COM-CONFIGURATION-TX-TIME-BASE child element exists or not.
    /// </summary>
    public bool HasComConfigurationTxTimeBase
    {
      get { return _hasComConfigurationTxTimeBase; }
      set { _hasComConfigurationTxTimeBase = value; }
    }

    /// <summary>
    /// Returns or sets the COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION child element.
    /// </summary>
    public string ComEnableMdtForCyclicTransmission
    {
      // Returns the stored text unchanged, or null when the element is absent.
      get { return _comEnableMdtForCyclicTransmission; }
      set
      {
        // Rejected input throws before assignment, so the previous value is kept. ReadFromXml also
        // goes through this setter, so bad file content throws the same way.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          // The message includes ElementPath so the failing element can be found in a large model.
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".ComEnableMdtForCyclicTransmission is invalid or out of range.");
        }
        _comEnableMdtForCyclicTransmission = value;
      }
    }

    /// <summary>
    /// Gets the collection of COM-CONTROLLERS child elements.
    /// </summary>
    public IEcuInstance_CommControllersCollection CommControllers
    {
      get
      {
        if (_commControllers == null)
        {
          // Created with this instance as owner; it holds the mixed controller types that
          // WriteAsXml and ReadFromXml tell apart by element name.
          _commControllers = new EcuInstance_CommControllersCollection(this);
        }
        return _commControllers;
      }
    }

    /// <summary>
    /// Gets the collection of CONNECTORS child elements.
    /// </summary>
    public IEcuInstance_ConnectorsCollection Connectors
    {
      get
      {
        if (_connectors == null)
        {
          // Created lazily like the other collections; it holds the connector variants dispatched
          // by type in WriteAsXml.
          _connectors = new EcuInstance_ConnectorsCollection(this);
        }
        return _connectors;
      }
    }

    /// <summary>
    /// Returns or sets the DIAGNOSTIC-ADDRESS child element.
    /// </summary>
    public string DiagnosticAddress
    {
      get { return _diagnosticAddress; }
      set
      {
        // Validated as an integer facet even though the value is kept as a string, so what is
        // stored is exactly the text that will be written back.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".DiagnosticAddress is invalid or out of range.");
        }
        _diagnosticAddress = value;
      }
    }

    /// <summary>
    /// Gets the collection of PARTITION child elements.
    /// </summary>
    public IEcuPartitionCollection Partitions
    {
      get
      {
        if (_partitions == null)
        {
          // Lazily created partition collection; it is the third and last place the short-name
          // indexer searches.
          _partitions = new EcuPartitionCollection(this);
        }
        return _partitions;
      }
    }

    /// <summary>
    /// Returns or sets the SLEEP-MODE-SUPPORTED child element.
    /// </summary>
    public string SleepModeSupported
    {
      get { return _sleepModeSupported; }
      set
      {
        // Same boolean facet check as the other string flags; a rejected value leaves the field
        // unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SleepModeSupported is invalid or out of range.");
        }
        _sleepModeSupported = value;
      }
    }

    /// <summary>
    /// Gets the collection of TP-ADDRESS-REF child elements.
    /// </summary>
    public ITpAddressObjectRefCollection TpAddressRefs
    {
      get
      {
        if (_tpAddressRefs == null)
        {
          // Lazily created, like the CAN TP address references, with this instance as owner.
          _tpAddressRefs = new TpAddressObjectRefCollection(this);
        }
        return _tpAddressRefs;
      }
    }

    /// <summary>
    /// Returns or sets the WAKE-UP-OVER-BUS-SUPPORTED child element.
    /// </summary>
    public string WakeUpOverBusSupported
    {
      get { return _wakeUpOverBusSupported; }
      set
      {
        // Boolean facet check; on failure the exception carries the element path and the field
        // keeps its old value.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".WakeUpOverBusSupported is invalid or out of range.");
        }
        _wakeUpOverBusSupported = value;
      }
    }

    /// <summary>
    /// Returns the child element that matches the specified string.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the named children in a fixed order: controllers, then connectors, then
        // partitions. The first non-null hit wins, so if a controller and a partition share a
        // short name, the controller is returned.
        IAutosarReferrableObject result = this.CommControllers[shortName];
        if (result != null)
        {
          return result;
        }
        result = this.Connectors[shortName];
        if (result != null)
        {
          return result;
        }
        // Touching these getters here creates any missing collection as an empty one before the
        // lookup.
        result = this.Partitions[shortName];
        if (result != null)
        {
          return result;
        }
        // No match in any of the three collections gives null rather than an exception. Reference
        // collections and the variation point are not searched.
        return null;
      }
    }

    /// <summary>
    /// Adds a new VARIATION-POINT child element.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point. Going through the property setter ensures the new
      // node's ParentElement points at this instance.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    /// <summary>
    /// Accepts Visitor. Part of the Visitor Pattern implementation.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // This node is visited before its children, and the level is raised so children are treated
      // as one level deeper.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // The depth limit is checked again before each child. For example, if CurrentLevel is 0 on
      // entry and MaxLevel is 1, the level becomes 1 after the increment, 1 < 1 fails, and no
      // child is visited.
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.LongName != null))
      {
        this.LongName.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.Desc != null))
      {
        this.Desc.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.AdminData != null))
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      // Empty collections are skipped; for the collections below, reading Count here creates them
      // if they were null.
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.Annotations.Count > 0))
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.VariationPoint != null))
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      // The visiting order of the children matches the order WriteAsXml uses for them.
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.AssociatedComIPduGroupRefs.Count > 0))
      {
        this.AssociatedComIPduGroupRefs.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.AssociatedPdurIPduGroupRefs.Count > 0))
      {
        this.AssociatedPdurIPduGroupRefs.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.CanTpAddressRefs.Count > 0))
      {
        this.CanTpAddressRefs.AcceptVisitor(visitor);
      }
      // Controllers, connectors and partitions are handed over as whole collections, and each
      // collection visits its own items.
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.CommControllers.Count > 0))
      {
        this.CommControllers.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.Connectors.Count > 0))
      {
        this.Connectors.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.Partitions.Count > 0))
      {
        this.Partitions.AcceptVisitor(visitor);
      }
      if ((visitor.CurrentLevel < visitor.MaxLevel)
          && (this.TpAddressRefs.Count > 0))
      {
        this.TpAddressRefs.AcceptVisitor(visitor);
      }
      // Restores the level raised on entry, so the caller and any sibling nodes see the level they
      // started with; this must stay paired with the increment.
      visitor.CurrentLevel--;
    }

    #endregion Properties

    /// <summary>
    /// Writes an XML representation of the object. Part of the IXmlSerializable pattern.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter that should be used for writing the representation of the object.</param>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The base class writes its own content first; everything after it follows the fixed element
      // order that ReadFromXml expects. Reordering these blocks would make the reader miss
      // elements and hit its final end-tag error.
      base.WriteAsXml(xmlWriter);
      if (this.VariationPoint != null)
      {
        // The caller has already opened this object's element, so the child's WriteAsXml writes
        // only its contents inside the wrapper started here.
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection produces no wrapper element at all, which ReadFromXml handles by
      // skipping the absent block.
      if (this.AssociatedComIPduGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("ASSOCIATED-COM-I-PDU-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator associatedComIPduGroupRefsEnum = this.AssociatedComIPduGroupRefs.GetEnumerator();
        while (associatedComIPduGroupRefsEnum.MoveNext())
        {
          // The cast assumes every item is an ISignalIPduGroupObjectRef; any other item type would
          // raise InvalidCastException at this point.
          ISignalIPduGroupObjectRef iter_associatedComIPduGroupRef = (ISignalIPduGroupObjectRef)associatedComIPduGroupRefsEnum.Current;
          xmlWriter.WriteStartElement("ASSOCIATED-COM-I-PDU-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
          iter_associatedComIPduGroupRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.AssociatedPdurIPduGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("ASSOCIATED-PDUR-I-PDU-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator associatedPdurIPduGroupRefsEnum = this.AssociatedPdurIPduGroupRefs.GetEnumerator();
        while (associatedPdurIPduGroupRefsEnum.MoveNext())
        {
          // Casts to the concrete class rather than to an interface, so only
          // PdurIPduGroupObjectRef instances can be written here.
          PdurIPduGroupObjectRef iter_associatedPdurIPduGroupRef = (PdurIPduGroupObjectRef)associatedPdurIPduGroupRefsEnum.Current;
          xmlWriter.WriteStartElement("ASSOCIATED-PDUR-I-PDU-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
          iter_associatedPdurIPduGroupRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.CanTpAddressRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CAN-TP-ADDRESS-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator canTpAddressRefsEnum = this.CanTpAddressRefs.GetEnumerator();
        while (canTpAddressRefsEnum.MoveNext())
        {
          // Same per-item pattern: one wrapper element per reference, and the reference writes its
          // own contents inside it.
          CanTpAddressObjectRef iter_canTpAddressRef = (CanTpAddressObjectRef)canTpAddressRefsEnum.Current;
          xmlWriter.WriteStartElement("CAN-TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
          iter_canTpAddressRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The Has flag decides presence, so the throwing getter below is only reached when a value
      // exists.
      if (this.HasComConfigurationGwTimeBase)
      {
        xmlWriter.WriteStartElement("COM-CONFIGURATION-GW-TIME-BASE", XmlFormatHelpers.NamespaceUrl);
        // Converted through DomainClassHelpers.Float64ToString rather than a default ToString, so
        // the number formatting used by that helper applies.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationGwTimeBase));
        xmlWriter.WriteEndElement();
      }
      if (this.HasComConfigurationRxTimeBase)
      {
        xmlWriter.WriteStartElement("COM-CONFIGURATION-RX-TIME-BASE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationRxTimeBase));
        xmlWriter.WriteEndElement();
      }
      if (this.HasComConfigurationTxTimeBase)
      {
        xmlWriter.WriteStartElement("COM-CONFIGURATION-TX-TIME-BASE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationTxTimeBase));
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field for null to decide whether the element exists; any non-null value
      // already passed the facet check in the setter.
      if (this._comEnableMdtForCyclicTransmission != null)
      {
        xmlWriter.WriteStartElement("COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.ComEnableMdtForCyclicTransmission);
        xmlWriter.WriteEndElement();
      }
      if (this.CommControllers.Count > 0)
      {
        xmlWriter.WriteStartElement("COMM-CONTROLLERS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator commControllersEnum = this.CommControllers.GetEnumerator();
        while (commControllersEnum.MoveNext())
        {
          // The element name comes from the item's runtime type. The first matching test wins, and
          // an item that matches none of the six types writes nothing.
          if (commControllersEnum.Current is CanCommunicationController)
          {
            CanCommunicationController ce = (CanCommunicationController)commControllersEnum.Current;
            xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (commControllersEnum.Current is EthernetCommunicationController)
          {
            EthernetCommunicationController ce = (EthernetCommunicationController)commControllersEnum.Current;
            xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (commControllersEnum.Current is FlexrayCommunicationController)
          {
            FlexrayCommunicationController ce = (FlexrayCommunicationController)commControllersEnum.Current;
            xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (commControllersEnum.Current is LinMaster)
          {
            // LIN master and LIN slave both live in this one collection; only their type tells
            // them apart in the output.
            LinMaster ce = (LinMaster)commControllersEnum.Current;
            xmlWriter.WriteStartElement("LIN-MASTER", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (commControllersEnum.Current is LinSlave)
          {
            LinSlave ce = (LinSlave)commControllersEnum.Current;
            xmlWriter.WriteStartElement("LIN-SLAVE", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (commControllersEnum.Current is TtcanCommunicationController)
          {
            TtcanCommunicationController ce = (TtcanCommunicationController)commControllersEnum.Current;
            xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.NamespaceUrl);
            ce.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      if (this.Connectors.Count > 0)
      {
        xmlWriter.WriteStartElement("CONNECTORS", XmlFormatHelpers.NamespaceUrl);
        // Connectors use the same type dispatch as the controllers, with five possible element
        // names.
        System.Collections.IEnumerator ce = this.Connectors.GetEnumerator();
        while (ce.MoveNext())
        {
          if (ce.Current is CanCommunicationConnector)
          {
            CanCommunicationConnector cc = (CanCommunicationConnector)ce.Current;
            xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            cc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ce.Current is EthernetCommunicationConnector)
          {
            EthernetCommunicationConnector cc = (EthernetCommunicationConnector)ce.Current;
            xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            cc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ce.Current is FlexrayCommunicationConnector)
          {
            FlexrayCommunicationConnector cc = (FlexrayCommunicationConnector)ce.Current;
            xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            cc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ce.Current is LinCommunicationConnector)
          {
            LinCommunicationConnector cc = (LinCommunicationConnector)ce.Current;
            xmlWriter.WriteStartElement("LIN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            cc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (ce.Current is TtcanCommunicationConnector)
          {
            TtcanCommunicationConnector cc = (TtcanCommunicationConnector)ce.Current;
            xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
            cc.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
        xmlWriter.WriteEndElement();
      }
      // Written exactly as stored; the text was checked by CheckIntegerFacets when it was
      // assigned.
      if (this._diagnosticAddress != null)
      {
        xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESS", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.DiagnosticAddress);
        xmlWriter.WriteEndElement();
      }
      // Each partition is cast to EcuPartition and wrapped in its own element.
      if (this.Partitions.Count > 0)
      {
        xmlWriter.WriteStartElement("PARTITIONS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator partitionsEnum = this.Partitions.GetEnumerator();
        while (partitionsEnum.MoveNext())
        {
          EcuPartition iter_partition = (EcuPartition)partitionsEnum.Current;
          xmlWriter.WriteStartElement("ECU-PARTITION", XmlFormatHelpers.NamespaceUrl);
          iter_partition.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // A null field means the element is left out; empty collections before it were skipped the
      // same way.
      if (this._sleepModeSupported != null)
      {
        xmlWriter.WriteStartElement("SLEEP-MODE-SUPPORTED", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.SleepModeSupported);
        xmlWriter.WriteEndElement();
      }
      // TP address references come after the sleep-mode flag, matching the position where
      // ReadFromXml looks for them.
      if (this.TpAddressRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("TP-ADDRESS-REFS", XmlFormatHelpers.NamespaceUrl);
        System.Collections.IEnumerator tpAddressRefsEnum = this.TpAddressRefs.GetEnumerator();
        while (tpAddressRefsEnum.MoveNext())
        {
          TpAddressObjectRef iter_tpAddressRef = (TpAddressObjectRef)tpAddressRefsEnum.Current;
          xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.NamespaceUrl);
          iter_tpAddressRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The last element written, and the last one ReadFromXml accepts before it requires the end
      // tag.
      if (this._wakeUpOverBusSupported != null)
      {
        xmlWriter.WriteStartElement("WAKE-UP-OVER-BUS-SUPPORTED", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.WakeUpOverBusSupported);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads an XML representation of the object and populates the instance with the read data. Part of the IXmlSerializable pattern.
    /// </summary>
    /// <param name="xmlReader">XmlReader that should be used to read the representation.</param>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Expects the reader to be on this object's start tag. Attributes other than S, T and UUID
      // are ignored.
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
      // Returns from the attribute nodes to the element itself, so IsEmptyElement describes the
      // element and the next Read moves to its first child.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        // A self-closing element has no children, so the reader is left on the element itself.
        return;
      }

      // Steps to the first child. Each block below then checks for one optional element in schema
      // order and falls through without moving when that element is absent.
      xmlReader.Read();
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "SHORT-NAME")
      {
        // An empty SHORT-NAME leaves ShortName unchanged. Otherwise the reader must be on text, or
        // directly on the end tag when the element holds no text.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsString consumes the text and leaves the reader on the closing tag, which
          // the Read after this block steps past.
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "LONG-NAME")
      {
        // A new object reads its own element. Like this method, it is expected to stop on its end
        // tag, and the following Read moves to the next sibling.
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Same text pattern as SHORT-NAME; an empty CATEGORY keeps whatever Category held
          // before.
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ANNOTATION")
          {
            // Each annotation is created with this instance as parent and added to the collection
            // before its content is read, so it stays in the collection even if its read fails
            // partway through.
            Annotation annotation = new Annotation(this);
            this.Annotations.Add(annotation);
            annotation.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The loop ends at the first node that is not an ANNOTATION element; anything other than
          // the ANNOTATIONS end tag at that point is a format error.
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        // Steps past the end tag, or past the self-closing wrapper when the element was empty.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Assigned through the property setter, so the parent link is set before the child reads
        // its content.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "ASSOCIATED-COM-I-PDU-GROUP-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ASSOCIATED-COM-I-PDU-GROUP-REF")
          {
            // Items are appended to the existing collection, so reading into an instance that
            // already holds references adds to them instead of replacing them.
            ISignalIPduGroupObjectRef associatedComIPduGroupRef = new ISignalIPduGroupObjectRef(this);
            this.AssociatedComIPduGroupRefs.Add(associatedComIPduGroupRef);
            associatedComIPduGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "ASSOCIATED-COM-I-PDU-GROUP-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ASSOCIATED-COM-I-PDU-GROUP-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "ASSOCIATED-PDUR-I-PDU-GROUP-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ASSOCIATED-PDUR-I-PDU-GROUP-REF")
          {
            PdurIPduGroupObjectRef associatedPdurIPduGroupRef = new PdurIPduGroupObjectRef(this);
            this.AssociatedPdurIPduGroupRefs.Add(associatedPdurIPduGroupRef);
            associatedPdurIPduGroupRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // Any unexpected child inside the wrapper stops the loop and ends up in this end-tag
          // check.
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "ASSOCIATED-PDUR-I-PDU-GROUP-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ASSOCIATED-PDUR-I-PDU-GROUP-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "CAN-TP-ADDRESS-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "CAN-TP-ADDRESS-REF")
          {
            // Same create, add, read and step pattern as the other reference lists.
            CanTpAddressObjectRef canTpAddressRef = new CanTpAddressObjectRef(this);
            this.CanTpAddressRefs.Add(canTpAddressRef);
            canTpAddressRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "CAN-TP-ADDRESS-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CAN-TP-ADDRESS-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "COM-CONFIGURATION-GW-TIME-BASE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigning through the setter also raises HasComConfigurationGwTimeBase. An empty
          // element skips the assignment, so the flag keeps its previous state.
          this.ComConfigurationGwTimeBase = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "COM-CONFIGURATION-RX-TIME-BASE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The receive time base follows the same parse-then-flag path as the gateway value.
          this.ComConfigurationRxTimeBase = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "COM-CONFIGURATION-TX-TIME-BASE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The transmit time base is read the same way; its Has flag stays as it was when the
          // element is empty.
          this.ComConfigurationTxTimeBase = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The setter applies the boolean facet check, so an invalid value in the file throws
          // AutosarArgumentOutOfRangeException here.
          this.ComEnableMdtForCyclicTransmission = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "COMM-CONTROLLERS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Dispatches on the element name to create the matching controller type, in any order
          // and any mix. The first unrecognised node breaks the loop and must then be the
          // wrapper's end tag.
          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "CAN-COMMUNICATION-CONTROLLER")
            {
              // Each controller gets this instance as parent and joins the collection before
              // reading itself, mirroring the type switch in WriteAsXml.
              CanCommunicationController canCommunicationController = new CanCommunicationController(this);
              this.CommControllers.Add(canCommunicationController);
              canCommunicationController.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER")
            {
              EthernetCommunicationController ethernetCommunicationController = new EthernetCommunicationController(this);
              this.CommControllers.Add(ethernetCommunicationController);
              ethernetCommunicationController.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER")
            {
              FlexrayCommunicationController flexrayCommunicationController = new FlexrayCommunicationController(this);
              this.CommControllers.Add(flexrayCommunicationController);
              flexrayCommunicationController.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "LIN-MASTER")
            {
              LinMaster linMaster = new LinMaster(this);
              this.CommControllers.Add(linMaster);
              linMaster.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "LIN-SLAVE")
            {
              LinSlave linSlave = new LinSlave(this);
              this.CommControllers.Add(linSlave);
              linSlave.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONTROLLER")
            {
              TtcanCommunicationController ttcanCommunicationController = new TtcanCommunicationController(this);
              this.CommControllers.Add(ttcanCommunicationController);
              ttcanCommunicationController.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Unrecognised nodes are not skipped; leaving the loop here hands them to the
              // end-tag check below.
              break;
            }
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "COMM-CONTROLLERS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONTROLLERS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "CONNECTORS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "CAN-COMMUNICATION-CONNECTOR")
            {
              // Connectors use the same open dispatch loop, with five recognised element names.
              CanCommunicationConnector canCommunicationConnector = new CanCommunicationConnector(this);
              this.Connectors.Add(canCommunicationConnector);
              canCommunicationConnector.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONNECTOR")
            {
              EthernetCommunicationConnector ethernetCommunicationConnector = new EthernetCommunicationConnector(this);
              this.Connectors.Add(ethernetCommunicationConnector);
              ethernetCommunicationConnector.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONNECTOR")
            {
              FlexrayCommunicationConnector flexrayCommunicationConnector = new FlexrayCommunicationConnector(this);
              this.Connectors.Add(flexrayCommunicationConnector);
              flexrayCommunicationConnector.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "LIN-COMMUNICATION-CONNECTOR")
            {
              LinCommunicationConnector linCommunicationConnector = new LinCommunicationConnector(this);
              this.Connectors.Add(linCommunicationConnector);
              linCommunicationConnector.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONNECTOR")
            {
              TtcanCommunicationConnector ttcanCommunicationConnector = new TtcanCommunicationConnector(this);
              this.Connectors.Add(ttcanCommunicationConnector);
              ttcanCommunicationConnector.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              // Anything other than the five connector element names ends the loop here.
              break;
            }
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "CONNECTORS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONNECTORS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "DIAGNOSTIC-ADDRESS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the integer facet check, so an invalid address in the file throws during
          // reading.
          this.DiagnosticAddress = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "PARTITIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ECU-PARTITION")
          {
            // Partitions are created with this instance as parent, so their ParentElement resolves
            // to this ECU instance.
            EcuPartition ecuPartition = new EcuPartition(this);
            this.Partitions.Add(ecuPartition);
            ecuPartition.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "PARTITIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARTITIONS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "SLEEP-MODE-SUPPORTED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Validated by the boolean facet setter in the same way as the other string flags.
          this.SleepModeSupported = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "TP-ADDRESS-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "TP-ADDRESS-REF")
          {
            // TP address references are appended, so repeated reads accumulate entries.
            TpAddressObjectRef tpAddressRef = new TpAddressObjectRef(this);
            this.TpAddressRefs.Add(tpAddressRef);
            tpAddressRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
               || xmlReader.LocalName != "TP-ADDRESS-REFS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-ADDRESS-REFS'.");
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
          && xmlReader.LocalName == "WAKE-UP-OVER-BUS-SUPPORTED")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
              && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The last optional element, matching the final element written by WriteAsXml.
          this.WakeUpOverBusSupported = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // After all optional blocks, the reader must be on this element's end tag. An unknown or
      // out-of-order child leaves the reader elsewhere and is reported here, and the caller's
      // following Read steps past the end tag.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
