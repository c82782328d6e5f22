namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;

  /// <summary>
  /// The NM cluster for UDP network management.
  /// </summary>
  public class UdpNmCluster : AutosarIdentifiableObject, IUdpNmCluster, INmConfig_NmCluster
  {
    /// <summary>
    /// The communication cluster to which this NmCluster belongs.
    /// </summary>
    private CommunicationClusterObjectRef _communicationClusterRef;

    /// <summary>
    /// Unique identifier of the NmCluster.
    /// </summary>
    private string _nmChannelId;

    /// <summary>
    /// Forces all ECUs to stay awake as long as at least one ECU is awake. Boolean.
    /// </summary>
    private string _nmChannelSleepMaster;

    /// <summary>
    /// The set of NM nodes, all nodes in this NmCluster.
    /// </summary>
    private INmCluster_NmNodesCollection _nmNodes;

    /// <summary>
    /// Unique identifier of the NmCluster from which this NmCluster can be synchronized. Boolean.
    /// </summary>
    private string _nmSynchronizingNetwork;

    /// <summary>
    /// Provides the setup to handle variations.
    /// </summary>
    private VariationPoint _variationPoint;

    /// <summary>
    /// Defines the position of the limp home request bit in the NM Control Bit Vector.
    /// The position numbering starts at 0.
    /// </summary>
    private string _nmCbvPosition;

    /// <summary>
    /// Defines whether the NM-channel of this cluster is active/awake by default.
    /// </summary>
    private string _nmChannelActive;

    /// <summary>
    /// Message transmission error timeout.
    /// </summary>
    private double _nmMessageTimeoutTime;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-MESSAGE-TIMEOUT-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-MESSAGE-TIMEOUT-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmMessageTimeoutTime;

    /// <summary>
    /// Message repetition cycle time.
    /// </summary>
    private double _nmMsgCycleTime;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-MSG-CYCLE-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-MSG-CYCLE-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmMsgCycleTime;

    /// <summary>
    /// Network timeout for shutdown.
    /// </summary>
    private double _nmNetworkTimeout;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-NETWORK-TIMEOUT is valid or not.
    /// The value of this attribute is implicitly to true when NM-NETWORK-TIMEOUT
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmNetworkTimeout;

    /// <summary>
    /// Defines the position of the node ID in the NM-PDU. The position numbering starts
    /// at 0.
    /// </summary>
    private string _nmNidPosition;

    /// <summary>
    /// RemoteSleep indication time.
    /// </summary>
    private double _nmRemoteSleepIndicationTime;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-REMOTE-SLEEP-INDICATION-TIME is valid or not.
    /// The value of this attribute is implicitly to true when
    /// NM-REMOTE-SLEEP-INDICATION-TIME is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmRemoteSleepIndicationTime;

    /// <summary>
    /// Message repeat time.
    /// </summary>
    private double _nmRepeatMessageTime;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-REPEAT-MESSAGE-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-REPEAT-MESSAGE-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmRepeatMessageTime;

    /// <summary>
    /// Maximum length of user data within the NM-PDU.
    /// </summary>
    private string _nmUserDataLength;

    /// <summary>
    /// Bus-sleep wait timeout.
    /// </summary>
    private double _nmWaitBusSleepTime;

    /// <summary>
    /// This attribute defines whether the optional attribute
    /// NM-WAIT-BUS-SLEEP-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-WAIT-BUS-SLEEP-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    private bool _hasNmWaitBusSleepTime;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpNmCluster"/> class.
    /// </summary>
    public UdpNmCluster()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpNmCluster"/> class.
    /// </summary>
    /// <param name="parent">
    /// Parent element.
    /// </param>
    public UdpNmCluster(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UdpNmCluster"/> class.
    /// </summary>
    /// <param name="shortName">
    /// The ShortName of the instance.
    /// </param>
    public UdpNmCluster(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IUdpNmCluster implementation

    #region IncomingObjectRef properties

    /// <summary>
    /// Gets CommunicationClusterRef.
    /// The communication cluster to which this NmCluster belongs.
    /// </summary>
    public CommunicationClusterObjectRef CommunicationClusterRef
    {
      // Created on first access and never replaced, so this getter never returns null. Callers
      // decide whether the reference is set by its TargetPath, not by null.
      get
      {
        if (_communicationClusterRef == null)
        {
          _communicationClusterRef = new CommunicationClusterObjectRef(this);
        }

        return _communicationClusterRef;
      }
    }

    #endregion

    /// <summary>
    /// Gets or sets NmChannelId.
    /// Unique identifier of the NmCluster.
    /// </summary>
    public string NmChannelId
    {
      // Null means the element is absent, and WriteAsXml then omits it.
      get
      {
        return _nmChannelId;
      }

      set
      {
        // Every assignment, including one made while reading XML, goes through this check. A
        // rejected value throws and leaves the old value in place.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmChannelId is invalid or out of range.");
        }

        _nmChannelId = value;
      }
    }

    /// <summary>
    /// Gets or sets NmChannelSleepMaster.
    /// Forces all ECUs to stay awake as long as at least one ECU is awake. Boolean.
    /// </summary>
    public string NmChannelSleepMaster
    {
      get
      {
        return _nmChannelSleepMaster;
      }

      set
      {
        // The value is kept as the text given rather than parsed to bool, so the XML text is
        // written back unchanged.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmChannelSleepMaster is invalid or out of range.");
        }

        _nmChannelSleepMaster = value;
      }
    }

    /// <summary>
    /// Gets NmNodes.
    /// The set of NM nodes, all nodes in this NmCluster.
    /// </summary>
    public INmCluster_NmNodesCollection NmNodes
    {
      get
      {
        if (_nmNodes == null)
        {
          // Created on first access so that Count, indexing and XML reading can use the collection
          // without a null check.
          _nmNodes = new NmCluster_NmNodesCollection(this);
        }

        return _nmNodes;
      }
    }

    /// <summary>
    /// Gets or sets NmSynchronizingNetwork.
    /// Unique identifier of the NmCluster from which this NmCluster can be synchronized. Boolean.
    /// </summary>
    public string NmSynchronizingNetwork
    {
      get
      {
        return _nmSynchronizingNetwork;
      }

      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmSynchronizingNetwork is invalid or out of range.");
        }

        _nmSynchronizingNetwork = value;
      }
    }

    /// <summary>
    /// Gets or sets VariationPoint.
    /// Provides the setup to handle variations.
    /// </summary>
    public VariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }

      set
      {
        // Setting a VariationPoint also makes this cluster its parent. Setting null clears the
        // field and leaves the old instance's parent as it was.
        _variationPoint = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets or sets NmCbvPosition.
    /// Defines the position of the limp home request bit in the NM Control Bit Vector.
    /// The position numbering starts at 0.
    /// </summary>
    public string NmCbvPosition
    {
      get
      {
        return _nmCbvPosition;
      }

      set
      {
        // Same rule as NmNidPosition and NmUserDataLength: the text must pass the integer check,
        // but is stored as a string.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmCbvPosition is invalid or out of range.");
        }

        _nmCbvPosition = value;
      }
    }

    /// <summary>
    /// Gets or sets NmChannelActive.
    /// Defines whether the NM-channel of this cluster is active/awake by default.
    /// </summary>
    public string NmChannelActive
    {
      get
      {
        return _nmChannelActive;
      }

      set
      {
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmChannelActive is invalid or out of range.");
        }

        _nmChannelActive = value;
      }
    }

    /// <summary>
    /// Gets or sets NmMessageTimeoutTime.
    /// Message transmission error timeout.
    /// </summary>
    public double NmMessageTimeoutTime
    {
      get
      {
        // The backing field defaults to 0.0, so the flag tells a real value apart from "never
        // set". Reading before any set throws instead of returning 0.
        if (!this.HasNmMessageTimeoutTime)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmMessageTimeoutTime' failed." +
            " A value must be assigned first.");
        }

        return _nmMessageTimeoutTime;
      }

      set
      {
        _nmMessageTimeoutTime = value;
        // Any assignment, 0 included, marks the value present, so WriteAsXml will emit it.
        this.HasNmMessageTimeoutTime = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmMessageTimeoutTime is set.
    /// This attribute defines whether the optional attribute
    /// NM-MESSAGE-TIMEOUT-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-MESSAGE-TIMEOUT-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmMessageTimeoutTime
    {
      get
      {
        return _hasNmMessageTimeoutTime;
      }

      // Setting this to false hides the value from the getter and from WriteAsXml without clearing
      // it. Setting it back to true exposes the old value again, or 0.0 if none was ever assigned.
      set
      {
        _hasNmMessageTimeoutTime = value;
      }
    }

    /// <summary>
    /// Gets or sets NmMsgCycleTime.
    /// Message repetition cycle time.
    /// </summary>
    public double NmMsgCycleTime
    {
      get
      {
        if (!this.HasNmMsgCycleTime)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmMsgCycleTime' failed." +
            " A value must be assigned first.");
        }

        return _nmMsgCycleTime;
      }

      set
      {
        _nmMsgCycleTime = value;
        this.HasNmMsgCycleTime = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmMsgCycleTime is set.
    /// This attribute defines whether the optional attribute
    /// NM-MSG-CYCLE-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-MSG-CYCLE-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmMsgCycleTime
    {
      get
      {
        return _hasNmMsgCycleTime;
      }

      set
      {
        _hasNmMsgCycleTime = value;
      }
    }

    /// <summary>
    /// Gets or sets NmNetworkTimeout.
    /// Network timeout for shutdown.
    /// </summary>
    public double NmNetworkTimeout
    {
      get
      {
        if (!this.HasNmNetworkTimeout)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmNetworkTimeout' failed." +
            " A value must be assigned first.");
        }

        return _nmNetworkTimeout;
      }

      set
      {
        _nmNetworkTimeout = value;
        this.HasNmNetworkTimeout = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmNetworkTimeout is set.
    /// This attribute defines whether the optional attribute
    /// NM-NETWORK-TIMEOUT is valid or not.
    /// The value of this attribute is implicitly to true when NM-NETWORK-TIMEOUT
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmNetworkTimeout
    {
      get
      {
        return _hasNmNetworkTimeout;
      }

      set
      {
        _hasNmNetworkTimeout = value;
      }
    }

    /// <summary>
    /// Gets or sets NmNidPosition.
    /// Defines the position of the node ID in the NM-PDU. The position numbering starts
    /// at 0.
    /// </summary>
    public string NmNidPosition
    {
      get
      {
        return _nmNidPosition;
      }

      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmNidPosition is invalid or out of range.");
        }

        _nmNidPosition = value;
      }
    }

    /// <summary>
    /// Gets or sets NmRemoteSleepIndicationTime.
    /// RemoteSleep indication time.
    /// </summary>
    public double NmRemoteSleepIndicationTime
    {
      get
      {
        if (!this.HasNmRemoteSleepIndicationTime)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmRemoteSleepIndicationTime' failed." +
            " A value must be assigned first.");
        }

        return _nmRemoteSleepIndicationTime;
      }

      set
      {
        _nmRemoteSleepIndicationTime = value;
        this.HasNmRemoteSleepIndicationTime = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmRemoteSleepIndicationTime is set.
    /// This attribute defines whether the optional attribute
    /// NM-REMOTE-SLEEP-INDICATION-TIME is valid or not.
    /// The value of this attribute is implicitly to true when
    /// NM-REMOTE-SLEEP-INDICATION-TIME is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmRemoteSleepIndicationTime
    {
      get
      {
        return _hasNmRemoteSleepIndicationTime;
      }

      set
      {
        _hasNmRemoteSleepIndicationTime = value;
      }
    }

    /// <summary>
    /// Gets or sets NmRepeatMessageTime.
    /// Message repeat time.
    /// </summary>
    public double NmRepeatMessageTime
    {
      get
      {
        if (!this.HasNmRepeatMessageTime)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmRepeatMessageTime' failed." +
            " A value must be assigned first.");
        }

        return _nmRepeatMessageTime;
      }

      set
      {
        _nmRepeatMessageTime = value;
        this.HasNmRepeatMessageTime = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmRepeatMessageTime is set.
    /// This attribute defines whether the optional attribute
    /// NM-REPEAT-MESSAGE-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-REPEAT-MESSAGE-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmRepeatMessageTime
    {
      get
      {
        return _hasNmRepeatMessageTime;
      }

      set
      {
        _hasNmRepeatMessageTime = value;
      }
    }

    /// <summary>
    /// Gets or sets NmUserDataLength.
    /// Maximum length of user data within the NM-PDU.
    /// </summary>
    public string NmUserDataLength
    {
      get
      {
        return _nmUserDataLength;
      }

      set
      {
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException(
            "The value for property " + this.ElementPath + ".NmUserDataLength is invalid or out of range.");
        }

        _nmUserDataLength = value;
      }
    }

    /// <summary>
    /// Gets or sets NmWaitBusSleepTime.
    /// Bus-sleep wait timeout.
    /// </summary>
    public double NmWaitBusSleepTime
    {
      get
      {
        if (!this.HasNmWaitBusSleepTime)
        {
          throw new AutosarPropertyValueNotSetException(
            "Getter for optional property 'UdpNmCluster.NmWaitBusSleepTime' failed." +
            " A value must be assigned first.");
        }

        return _nmWaitBusSleepTime;
      }

      set
      {
        _nmWaitBusSleepTime = value;
        this.HasNmWaitBusSleepTime = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this.HasNmWaitBusSleepTime is set.
    /// This attribute defines whether the optional attribute
    /// NM-WAIT-BUS-SLEEP-TIME is valid or not.
    /// The value of this attribute is implicitly to true when NM-WAIT-BUS-SLEEP-TIME
    /// is set.
    /// When this attribute is not defined the default value false is assumed.
    /// </summary>
    public bool HasNmWaitBusSleepTime
    {
      get
      {
        return _hasNmWaitBusSleepTime;
      }

      set
      {
        _hasNmWaitBusSleepTime = value;
      }
    }

    #endregion

    #region Convenience methods and operators

    /// <summary>
    /// Gets the IAutosarReferrableObject instance which implements this.NmNodes behavior.
    /// </summary>
    /// <value>
    /// IAutosarReferrableObject implementation.
    /// </value>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Name lookup on a cluster searches only its NM nodes.
      get { return this.NmNodes[shortName]; }
    }

    /// <summary>
    /// Creates a new 'VariationPoint' child element and adds it to the
    /// 'VariationPoint' property.
    /// Returns the newly created VariationPoint instance.
    /// </summary>
    /// <returns>
    /// The new VariationPoint instance.
    /// </returns>       
    public VariationPoint AddNewVariationPoint()
    {
      // This replaces any existing VariationPoint; the old one is dropped.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    #endregion

    #region AutosarObject implementation

    /// <summary>
    /// Implements the AutosarObject Visitor Pattern.
    /// </summary>
    /// <param name="visitor">
    /// The IVisitor implementation.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this object before its children (pre-order).
      visitor.Visit(this);
      // Children are visited one level deeper. The matching decrement at the end keeps sibling
      // levels correct, so the two must stay paired.
      visitor.CurrentLevel++;

      // Each child is visited only while CurrentLevel is below MaxLevel. For example, with
      // MaxLevel 1 and this object at level 0, the level becomes 1 and no children are visited.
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

      // This is always true because the getter creates the reference on demand, so the reference
      // is visited even when its TargetPath is empty.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.CommunicationClusterRef != null)
      {
        this.CommunicationClusterRef.AcceptVisitor(visitor);
      }

      if (visitor.CurrentLevel < visitor.MaxLevel && this.NmNodes.Count > 0)
      {
        this.NmNodes.AcceptVisitor(visitor);
      }

      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }

      // This restores the level the caller had, even when no child was visited.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the object as XML using the given XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">
    /// The XmlWriter to use.
    /// </param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the identifiable parts (short name, long name, description and so
      // on) first. The elements below must follow in the same order in which ReadFromXml expects
      // them.
      base.WriteAsXml(xmlWriter);

      // The lazily created reference is never null, so an empty TargetPath is what makes the
      // reference count as unset.
      if (this.CommunicationClusterRef != null &&
        !string.IsNullOrEmpty(this.CommunicationClusterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
        this.CommunicationClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The field is tested rather than the property so that only values actually assigned are
      // written.
      if (this._nmChannelId != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-ID", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmChannelId);
        xmlWriter.WriteEndElement();
      }

      if (this._nmChannelSleepMaster != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-SLEEP-MASTER", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmChannelSleepMaster);
        xmlWriter.WriteEndElement();
      }

      // An empty collection writes no NM-NODES element at all, rather than an empty one.
      if (this.NmNodes.Count > 0)
      {
        xmlWriter.WriteStartElement("NM-NODES", XmlFormatHelpers.NamespaceUrl);

        System.Collections.IEnumerator enumerator = this.NmNodes.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each node's element name comes from its runtime type. Items of any other type are
          // skipped without being written.
          if (enumerator.Current is CanNmNode)
          {
            CanNmNode item = (CanNmNode)enumerator.Current;
            xmlWriter.WriteStartElement("CAN-NM-NODE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is FlexrayNmNode)
          {
            FlexrayNmNode item = (FlexrayNmNode)enumerator.Current;
            xmlWriter.WriteStartElement("FLEXRAY-NM-NODE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          else if (enumerator.Current is UdpNmNode)
          {
            UdpNmNode item = (UdpNmNode)enumerator.Current;
            xmlWriter.WriteStartElement("UDP-NM-NODE", XmlFormatHelpers.NamespaceUrl);
            item.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }

        xmlWriter.WriteEndElement();
      }

      if (this._nmSynchronizingNetwork != null)
      {
        xmlWriter.WriteStartElement("NM-SYNCHRONIZING-NETWORK", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmSynchronizingNetwork);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this._nmCbvPosition != null)
      {
        xmlWriter.WriteStartElement("NM-CBV-POSITION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmCbvPosition);
        xmlWriter.WriteEndElement();
      }

      if (this._nmChannelActive != null)
      {
        xmlWriter.WriteStartElement("NM-CHANNEL-ACTIVE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmChannelActive);
        xmlWriter.WriteEndElement();
      }

      // Optional doubles are written only while their Has flag is true. The getter would throw
      // otherwise.
      if (this.HasNmMessageTimeoutTime)
      {
        xmlWriter.WriteStartElement("NM-MESSAGE-TIMEOUT-TIME", XmlFormatHelpers.NamespaceUrl);
        // The numbers are converted through the shared helper so that the written text matches the
        // format used for the other double values.
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMessageTimeoutTime));
        xmlWriter.WriteEndElement();
      }

      if (this.HasNmMsgCycleTime)
      {
        xmlWriter.WriteStartElement("NM-MSG-CYCLE-TIME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgCycleTime));
        xmlWriter.WriteEndElement();
      }

      if (this.HasNmNetworkTimeout)
      {
        xmlWriter.WriteStartElement("NM-NETWORK-TIMEOUT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmNetworkTimeout));
        xmlWriter.WriteEndElement();
      }

      if (this._nmNidPosition != null)
      {
        xmlWriter.WriteStartElement("NM-NID-POSITION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmNidPosition);
        xmlWriter.WriteEndElement();
      }

      if (this.HasNmRemoteSleepIndicationTime)
      {
        xmlWriter.WriteStartElement("NM-REMOTE-SLEEP-INDICATION-TIME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRemoteSleepIndicationTime));
        xmlWriter.WriteEndElement();
      }

      if (this.HasNmRepeatMessageTime)
      {
        xmlWriter.WriteStartElement("NM-REPEAT-MESSAGE-TIME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmRepeatMessageTime));
        xmlWriter.WriteEndElement();
      }

      if (this._nmUserDataLength != null)
      {
        xmlWriter.WriteStartElement("NM-USER-DATA-LENGTH", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.NmUserDataLength);
        xmlWriter.WriteEndElement();
      }

      if (this.HasNmWaitBusSleepTime)
      {
        xmlWriter.WriteStartElement("NM-WAIT-BUS-SLEEP-TIME", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmWaitBusSleepTime));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads out the object from the given XmlReader.
    /// </summary>
    /// <param name="xmlReader">
    /// The XmlReader to use.
    /// </param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Attributes are read first, while the reader is still on the start tag. Attributes with
      // other names are ignored.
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

      // This returns from the attributes to the element node. IsEmptyElement below is only
      // meaningful there.
      xmlReader.MoveToElement();

      // A self-closing element has no children and no end tag. The caller's Read moves past it.
      if (xmlReader.IsEmptyElement) 
      { 
        return;
      }

      // This steps into the content. Each block below expects the reader on its element's start
      // tag and leaves it on the next sibling.
      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        // For a self-closing child only the Read below is needed, and it moves past the child.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is accepted for an element written as an open tag followed directly by
          // its end tag, with no text between them.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // This consumes the text and leaves the reader on the end tag, which the Read below
          // skips.
          this.ShortName = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      // Children are matched in a fixed order. An element that appears out of that order matches
      // no later block, and the final EndElement check then reports it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        this.LongName = new MultilanguageLongName();
        // The child reader leaves the reader on the child's end tag, so a single Read moves on to
        // the next sibling.
        this.LongName.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // This repeats while the next sibling is an ANNOTATION. The first other node ends the
          // list and must be the closing ANNOTATIONS tag.
          while (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is added before it is read, so it is already in the collection if
            // reading throws.
            var newObject = new Annotation(this);
            this.Annotations.Add(newObject);
            newObject.ReadFromXml(xmlReader);

            // Read end element
            xmlReader.Read();
          }

          if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CLUSTER-REF")
      {
        // This fills the existing lazily created reference instead of assigning a new one.
        this.CommunicationClusterRef.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Assigning through the property applies the positive-integer check, so invalid text in
          // the XML throws here.
          this.NmChannelId = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-SLEEP-MASTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmChannelSleepMaster = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NODES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // Node kinds may appear in any order and repeat. Any other node ends the loop.
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "CAN-NM-NODE")
            {
              // The node gets this cluster as its parent and is added before its content is read.
              CanNmNode newObject = new CanNmNode(this);
              this.NmNodes.Add(newObject);
              newObject.ReadFromXml(xmlReader);

              // Read end element
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "FLEXRAY-NM-NODE")
            {
              FlexrayNmNode newObject = new FlexrayNmNode(this);
              this.NmNodes.Add(newObject);
              newObject.ReadFromXml(xmlReader);

              // Read end element
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "UDP-NM-NODE")
            {
              UdpNmNode newObject = new UdpNmNode(this);
              this.NmNodes.Add(newObject);
              newObject.ReadFromXml(xmlReader);

              // Read end element
              xmlReader.Read();
            }
            else
            {
              break;
            }
          }

          // Anything other than the closing NM-NODES tag at this point, such as an unknown node
          // element, is reported as a format error.
          if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NM-NODES"))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NM-NODES'.");
          }
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-SYNCHRONIZING-NETWORK")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmSynchronizingNetwork = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new instance replaces any VariationPoint already set, and the setter makes this
        // cluster its parent.
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CBV-POSITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmCbvPosition = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-CHANNEL-ACTIVE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmChannelActive = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MESSAGE-TIMEOUT-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Parsing as a double and assigning through the setter also sets the Has flag. A
          // self-closing element leaves both the value and the flag unchanged.
          this.NmMessageTimeoutTime = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-MSG-CYCLE-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmMsgCycleTime = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NETWORK-TIMEOUT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmNetworkTimeout = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-NID-POSITION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmNidPosition = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REMOTE-SLEEP-INDICATION-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmRemoteSleepIndicationTime = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-REPEAT-MESSAGE-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmRepeatMessageTime = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-USER-DATA-LENGTH")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmUserDataLength = xmlReader.ReadContentAsString();
        }

        // Read end element
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-WAIT-BUS-SLEEP-TIME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.NmWaitBusSleepTime = xmlReader.ReadContentAsDouble();
        }

        // Read end element
        xmlReader.Read();
      }


      // After the last known child, the reader must be on this element's closing tag. Any leftover
      // or misplaced child is reported as a format error here. The caller then reads past the
      // closing tag.
      if (!(xmlReader.NodeType == XmlNodeType.EndElement))
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }

    }

    #endregion
  }
}
