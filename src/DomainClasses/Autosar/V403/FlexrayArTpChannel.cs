/*
 * Holds the settings of one FlexRay transport-protocol channel in an in-memory AUTOSAR model and
 * moves them to and from XML. Value-type settings sit in private fields, each paired with a Has
 * flag that the setter raises and the getter checks. String settings count as absent while null,
 * and a DomainClassHelpers facet test checks them before they are stored. The reference, the PDU
 * pool and the connection list are created on first access with this channel as parent, so their
 * accessors never return null. WriteAsXml and ReadFromXml share one fixed element order, and
 * AcceptVisitor walks the same children, limited in depth by the visitor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An instance is filled either through the public properties or by ReadFromXml, and when
	/// written it emits only the settings that are present. The element that encloses these
	/// children is opened and closed by the caller, not here.
	/// </summary>
	public class FlexrayArTpChannel : AutosarObject, IFlexrayArTpChannel
	{
		#region private fields

		/// <summary>
		/// Optional enum value that only counts while _hasAckType is true, because a freshly
		/// constructed channel holds the enum default here.
		/// </summary>
		private FrArTpAckType _ackType;
		private bool _hasAckType;
		/// <summary>
		/// The string-typed settings keep the exact text read from or written to XML, and null
		/// means the element is left out on write.
		/// </summary>
		private string _extendedAddressing;
		private NPduObjectRef _flowControlPduRef;
		private string _maxAr;
		private string _maxAs;
		private string _maxBs;
		private string _maxBufferRequest;
		private string _maxFrIf;
		private string _maxRetries;
		private MaximumMessageLengthType _maximumMessageLength;
		private bool _hasMaximumMessageLength;
		/// <summary>
		/// Double settings such as this one are paired with a flag, so an explicitly set 0 can be
		/// told apart from a value that was never set.
		/// </summary>
		private double _minimumSeparationTime;
		private bool _hasMinimumSeparationTime;
		private string _multicastSegmentation;
		/// <summary>
		/// Stays null until the PduPools getter first runs, which includes the reads done inside
		/// WriteAsXml and AcceptVisitor.
		/// </summary>
		private INPduCollection _pduPools;
		private double _timeBr;
		private bool _hasTimeBr;
		private double _timeBuffer;
		private bool _hasTimeBuffer;
		private double _timeCs;
		private bool _hasTimeCs;
		private double _timeFrIf;
		private bool _hasTimeFrIf;
		private double _timeoutAr;
		private bool _hasTimeoutAr;
		private double _timeoutAs;
		private bool _hasTimeoutAs;
		private double _timeoutBs;
		private bool _hasTimeoutBs;
		private double _timeoutCr;
		private bool _hasTimeoutCr;
		private IFlexrayArTpConnectionCollection _tpConnections;
		private string _transmitCancellation;
		/// <summary>
		/// Unlike the other child objects, this one is not created on demand; null means no
		/// VARIATION-POINT element is written or visited.
		/// </summary>
		private VariationPoint _variationPoint;

		#endregion

		#region constructor

		/// <summary>
		/// Passes no parent to the base class; child objects created later still get this channel
		/// as their parent.
		/// </summary>
		public FlexrayArTpChannel()
		{
		}

		/// <summary>
		/// The parent goes to the base class, while this channel is what its own references and
		/// collections receive as parent.
		/// </summary>
		public FlexrayArTpChannel(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region public interface

		public FrArTpAckType AckType
		{
			get
			{
				// Reading an optional value that was never set throws instead of returning the
				// enum default, so callers should test HasAckType first; every property backed by
				// a Has flag below follows this pattern.
				if (!HasAckType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.AckType' failed. A value must be assigned first.");
				}
				return _ackType;
			}
			set
			{
				_ackType = value;
				// Any assignment, including the default enum value, marks the property as present,
				// so WriteAsXml will then emit it.
				HasAckType = true;
			}
		}


		/// <summary>
		/// Setting this to false hides the stored value from the getter and from WriteAsXml without
		/// clearing it. Setting it to true without assigning a value exposes whatever the field
		/// holds, which is initially the enum default.
		/// </summary>
		public bool HasAckType
		{
			get
			{
				return _hasAckType;
			}
			set
			{
				_hasAckType = value;
			}
		}


		public string ExtendedAddressing
		{
			get
			{
				return _extendedAddressing;
			}
			set
			{
				// Validation runs before the field changes, so a rejected value leaves the
				// previous text in place; CheckBooleanFacets alone decides what is accepted.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.ExtendedAddressing is invalid or out of range.");
				}
				_extendedAddressing = value;
			}
		}


		/// <summary>
		/// Get-only: the reference is created on first read with this channel as parent and then
		/// reused, so callers configure it in place rather than assigning a new one.
		/// </summary>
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


		public string MaxAr
		{
			get
			{
				return _maxAr;
			}
			set
			{
				// Integer settings are kept as strings, which keeps the XML text exactly as given;
				// CheckIntegerFacets decides what text is accepted, and a failure throws before
				// _maxAr changes.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxAr is invalid or out of range.");
				}
				_maxAr = value;
			}
		}


		public string MaxAs
		{
			get
			{
				return _maxAs;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxAs is invalid or out of range.");
				}
				_maxAs = value;
			}
		}


		public string MaxBs
		{
			get
			{
				return _maxBs;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxBs is invalid or out of range.");
				}
				_maxBs = value;
			}
		}


		public string MaxBufferRequest
		{
			get
			{
				return _maxBufferRequest;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxBufferRequest is invalid or out of range.");
				}
				_maxBufferRequest = value;
			}
		}


		public string MaxFrIf
		{
			get
			{
				return _maxFrIf;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxFrIf is invalid or out of range.");
				}
				_maxFrIf = value;
			}
		}


		public string MaxRetries
		{
			get
			{
				return _maxRetries;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MaxRetries is invalid or out of range.");
				}
				_maxRetries = value;
			}
		}


		/// <summary>
		/// Follows the same Has-flag contract as AckType; WriteAsXml turns the enum name into
		/// element text by replacing underscores with hyphens.
		/// </summary>
		public MaximumMessageLengthType MaximumMessageLength
		{
			get
			{
				if (!HasMaximumMessageLength)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.MaximumMessageLength' failed. A value must be assigned first.");
				}
				return _maximumMessageLength;
			}
			set
			{
				_maximumMessageLength = value;
				HasMaximumMessageLength = true;
			}
		}


		public bool HasMaximumMessageLength
		{
			get
			{
				return _hasMaximumMessageLength;
			}
			set
			{
				_hasMaximumMessageLength = value;
			}
		}


		/// <summary>
		/// Stored as a double and written through Float64ToString; the getter throws until a value
		/// is assigned or HasMinimumSeparationTime is set.
		/// </summary>
		public double MinimumSeparationTime
		{
			get
			{
				if (!HasMinimumSeparationTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.MinimumSeparationTime' failed. A value must be assigned first.");
				}
				return _minimumSeparationTime;
			}
			set
			{
				_minimumSeparationTime = value;
				HasMinimumSeparationTime = true;
			}
		}


		public bool HasMinimumSeparationTime
		{
			get
			{
				return _hasMinimumSeparationTime;
			}
			set
			{
				_hasMinimumSeparationTime = value;
			}
		}


		/// <summary>
		/// Validated like ExtendedAddressing; null leaves the MULTICAST-SEGMENTATION element out of
		/// the output.
		/// </summary>
		public string MulticastSegmentation
		{
			get
			{
				return _multicastSegmentation;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.MulticastSegmentation is invalid or out of range.");
				}
				_multicastSegmentation = value;
			}
		}


		/// <summary>
		/// Never returns null: the NPduCollection is built on first access with this channel as
		/// owner, and ReadFromXml appends into this same instance.
		/// </summary>
		public INPduCollection PduPools
		{
			get
			{
				if (_pduPools == null)
				{
					_pduPools = new NPduCollection(this);
				}
				return _pduPools;
			}
		}


		/// <summary>
		/// The timing properties from here through TimeoutCr all follow the Has-flag pattern, and
		/// each is written as its own element only while its flag is true.
		/// </summary>
		public double TimeBr
		{
			get
			{
				if (!HasTimeBr)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeBr' failed. A value must be assigned first.");
				}
				return _timeBr;
			}
			set
			{
				_timeBr = value;
				HasTimeBr = true;
			}
		}


		public bool HasTimeBr
		{
			get
			{
				return _hasTimeBr;
			}
			set
			{
				_hasTimeBr = value;
			}
		}


		public double TimeBuffer
		{
			get
			{
				if (!HasTimeBuffer)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeBuffer' failed. A value must be assigned first.");
				}
				return _timeBuffer;
			}
			set
			{
				_timeBuffer = value;
				HasTimeBuffer = true;
			}
		}


		public bool HasTimeBuffer
		{
			get
			{
				return _hasTimeBuffer;
			}
			set
			{
				_hasTimeBuffer = value;
			}
		}


		public double TimeCs
		{
			get
			{
				if (!HasTimeCs)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeCs' failed. A value must be assigned first.");
				}
				return _timeCs;
			}
			set
			{
				_timeCs = value;
				HasTimeCs = true;
			}
		}


		public bool HasTimeCs
		{
			get
			{
				return _hasTimeCs;
			}
			set
			{
				_hasTimeCs = value;
			}
		}


		public double TimeFrIf
		{
			get
			{
				if (!HasTimeFrIf)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeFrIf' failed. A value must be assigned first.");
				}
				return _timeFrIf;
			}
			set
			{
				_timeFrIf = value;
				HasTimeFrIf = true;
			}
		}


		public bool HasTimeFrIf
		{
			get
			{
				return _hasTimeFrIf;
			}
			set
			{
				_hasTimeFrIf = value;
			}
		}


		public double TimeoutAr
		{
			get
			{
				if (!HasTimeoutAr)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutAr' failed. A value must be assigned first.");
				}
				return _timeoutAr;
			}
			set
			{
				_timeoutAr = value;
				HasTimeoutAr = true;
			}
		}


		public bool HasTimeoutAr
		{
			get
			{
				return _hasTimeoutAr;
			}
			set
			{
				_hasTimeoutAr = value;
			}
		}


		public double TimeoutAs
		{
			get
			{
				if (!HasTimeoutAs)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutAs' failed. A value must be assigned first.");
				}
				return _timeoutAs;
			}
			set
			{
				_timeoutAs = value;
				HasTimeoutAs = true;
			}
		}


		public bool HasTimeoutAs
		{
			get
			{
				return _hasTimeoutAs;
			}
			set
			{
				_hasTimeoutAs = value;
			}
		}


		public double TimeoutBs
		{
			get
			{
				if (!HasTimeoutBs)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutBs' failed. A value must be assigned first.");
				}
				return _timeoutBs;
			}
			set
			{
				_timeoutBs = value;
				HasTimeoutBs = true;
			}
		}


		public bool HasTimeoutBs
		{
			get
			{
				return _hasTimeoutBs;
			}
			set
			{
				_hasTimeoutBs = value;
			}
		}


		public double TimeoutCr
		{
			get
			{
				if (!HasTimeoutCr)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayArTpChannel.TimeoutCr' failed. A value must be assigned first.");
				}
				return _timeoutCr;
			}
			set
			{
				_timeoutCr = value;
				HasTimeoutCr = true;
			}
		}


		public bool HasTimeoutCr
		{
			get
			{
				return _hasTimeoutCr;
			}
			set
			{
				_hasTimeoutCr = value;
			}
		}


		/// <summary>
		/// Built lazily like PduPools. ReadFromXml adds each parsed connection here, so reading
		/// twice into one instance accumulates entries.
		/// </summary>
		public IFlexrayArTpConnectionCollection TpConnections
		{
			get
			{
				if (_tpConnections == null)
				{
					_tpConnections = new FlexrayArTpConnectionCollection(this);
				}
				return _tpConnections;
			}
		}


		/// <summary>
		/// Validated like the other boolean-faceted strings; it is written near the end, just
		/// before VARIATION-POINT, which matches the order ReadFromXml expects.
		/// </summary>
		public string TransmitCancellation
		{
			get
			{
				return _transmitCancellation;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayArTpChannel.TransmitCancellation is invalid or out of range.");
				}
				_transmitCancellation = value;
			}
		}


		public VariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// Assigning a non-null point makes this channel its ParentElement. Assigning null
				// only drops the channel's reference and leaves the old point's ParentElement as
				// it was.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Replaces any existing variation point with a new empty one, which the setter parents to
		/// this channel, and returns it for the caller to fill.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

		#endregion


		#region AcceptVisitor

		/// <summary>
		/// Visits this channel first, then descends one level for its children. The level counter
		/// is raised once before the checks and lowered once at the end, so after a normal return
		/// the visitor's depth is what it was before the call.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<FlexrayArTpChannel>(this);
			visitor.CurrentLevel++;
			// Each child is visited only while CurrentLevel is below MaxLevel. For example,
			// entering with CurrentLevel 0 and MaxLevel 1 visits the channel, raises the level to
			// 1, and skips every child because 1 < 1 is false. Reading FlowControlPduRef creates
			// the reference if needed, so this null test passes whenever the depth allows.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (FlowControlPduRef != null))
			{
				FlowControlPduRef.AcceptVisitor(visitor);
			}
			// Count is read through the lazy getter, so an empty collection is created here if
			// none existed, but it is only visited when it holds items.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (PduPools.Count > 0))
			{
				PduPools.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (TpConnections.Count > 0))
			{
				TpConnections.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		#endregion


		#region WriteAsXml

		/// <summary>
		/// Writes only this channel's child elements; the caller opens and closes the channel's own
		/// element, just as this method opens and closes each item's element around
		/// item.WriteAsXml.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Inherited content is written first, so it comes before every channel-specific
			// element in the output.
			base.WriteAsXml(xmlWriter);
			if (HasAckType)
			{
				xmlWriter.WriteStartElement("ACK-TYPE", XmlFormatHelpers.NamespaceUrl);
				// Enum names are written with underscores turned into hyphens, and ReadFromXml
				// reverses this before Enum.Parse; a member named X_Y therefore round-trips as the
				// text X-Y.
				xmlWriter.WriteString(AckType.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			// The field, not a flag, decides presence for string settings, and their text is
			// written as stored with no further formatting.
			if (_extendedAddressing != null)
			{
				xmlWriter.WriteStartElement("EXTENDED-ADDRESSING", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(ExtendedAddressing);
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when it has a non-empty TargetPath, so an untouched
			// reference created by the lazy getter produces no element.
			if ((FlowControlPduRef != null) && (!String.IsNullOrEmpty(FlowControlPduRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.NamespaceUrl);
				FlowControlPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_maxAr != null)
			{
				xmlWriter.WriteStartElement("MAX-AR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxAr);
				xmlWriter.WriteEndElement();
			}
			if (_maxAs != null)
			{
				xmlWriter.WriteStartElement("MAX-AS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxAs);
				xmlWriter.WriteEndElement();
			}
			if (_maxBs != null)
			{
				xmlWriter.WriteStartElement("MAX-BS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxBs);
				xmlWriter.WriteEndElement();
			}
			if (_maxBufferRequest != null)
			{
				xmlWriter.WriteStartElement("MAX-BUFFER-REQUEST", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxBufferRequest);
				xmlWriter.WriteEndElement();
			}
			if (_maxFrIf != null)
			{
				xmlWriter.WriteStartElement("MAX-FR-IF", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxFrIf);
				xmlWriter.WriteEndElement();
			}
			if (_maxRetries != null)
			{
				xmlWriter.WriteStartElement("MAX-RETRIES", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaxRetries);
				xmlWriter.WriteEndElement();
			}
			if (HasMaximumMessageLength)
			{
				xmlWriter.WriteStartElement("MAXIMUM-MESSAGE-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MaximumMessageLength.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
			if (HasMinimumSeparationTime)
			{
				xmlWriter.WriteStartElement("MINIMUM-SEPARATION-TIME", XmlFormatHelpers.NamespaceUrl);
				// Doubles go through Float64ToString and are parsed back by ReadContentAsDouble,
				// so the text produced here has to be a form the XmlReader accepts.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MinimumSeparationTime));
				xmlWriter.WriteEndElement();
			}
			if (_multicastSegmentation != null)
			{
				xmlWriter.WriteStartElement("MULTICAST-SEGMENTATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(MulticastSegmentation);
				xmlWriter.WriteEndElement();
			}
			// The PDU-POOLS wrapper is left out entirely when the pool is empty, and each entry is
			// wrapped in its own N-PDU element.
			if (PduPools.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-POOLS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator it5 = PduPools.GetEnumerator();
				while (it5.MoveNext())
				{
					// The non-generic enumerator yields objects, so each entry is cast to NPdu; an
					// entry of any other type would throw InvalidCastException here.
					NPdu item = (NPdu)it5.Current;
					xmlWriter.WriteStartElement("N-PDU", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasTimeBr)
			{
				xmlWriter.WriteStartElement("TIME-BR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeBr));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeBuffer)
			{
				xmlWriter.WriteStartElement("TIME-BUFFER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeBuffer));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeCs)
			{
				xmlWriter.WriteStartElement("TIME-CS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeCs));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeFrIf)
			{
				xmlWriter.WriteStartElement("TIME-FR-IF", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeFrIf));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeoutAr)
			{
				xmlWriter.WriteStartElement("TIMEOUT-AR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAr));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeoutAs)
			{
				xmlWriter.WriteStartElement("TIMEOUT-AS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutAs));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeoutBs)
			{
				xmlWriter.WriteStartElement("TIMEOUT-BS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutBs));
				xmlWriter.WriteEndElement();
			}
			if (HasTimeoutCr)
			{
				xmlWriter.WriteStartElement("TIMEOUT-CR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(TimeoutCr));
				xmlWriter.WriteEndElement();
			}
			// Uses the same wrapper-and-item layout as PDU-POOLS, with TP-CONNECTIONS around
			// FLEXRAY-AR-TP-CONNECTION items, and casts each entry to FlexrayArTpConnection.
			if (TpConnections.Count > 0)
			{
				xmlWriter.WriteStartElement("TP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator it26 = TpConnections.GetEnumerator();
				while (it26.MoveNext())
				{
					FlexrayArTpConnection item = (FlexrayArTpConnection)it26.Current;
					xmlWriter.WriteStartElement("FLEXRAY-AR-TP-CONNECTION", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (_transmitCancellation != null)
			{
				xmlWriter.WriteStartElement("TRANSMIT-CANCELLATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(TransmitCancellation);
				xmlWriter.WriteEndElement();
			}
			// Written last, so it must also be the last optional element that ReadFromXml checks
			// for.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion


		#region ReadFromXml

		/// <summary>
		/// Expects the reader on this channel's start element and leaves it on the matching end
		/// element, or on the element itself if it is empty, so the caller's Read moves to the next
		/// sibling. Children are matched strictly in the order WriteAsXml emits them. Each block
		/// runs only if the current node is its element, so a missing element is simply passed
		/// over, while an out-of-order one falls through to the final check.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes named S and T are copied to the properties of the same names, and any
			// other attribute is ignored.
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
			// Moves back from the attribute list to the element node, which IsEmptyElement and
			// Read need.
			xmlReader.MoveToElement();
			// A self-closing channel element has no children, and the reader already sits where
			// the caller expects, so nothing else is read.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Moves to the first child node. Every block below checks the node right after a Read,
			// so the reader must not surface whitespace or comments between elements.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACK-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// After the inner Read the node must be text or, for an element written as
					// <ACK-TYPE></ACK-TYPE>, the end element; anything else, such as a nested
					// element, is reported through HandleXmlFormatError.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsString consumes the text and stops on the end element. Hyphens
					// are mapped back to underscores before Enum.Parse, which throws if no enum
					// member has that name.
					AckType = (FrArTpAckType)Enum.Parse(typeof(FrArTpAckType), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				// Steps past the end element, or past a self-closing element, onto the next
				// sibling; a self-closing ACK-TYPE therefore leaves AckType unset.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTENDED-ADDRESSING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the validating setter, so text that fails CheckBooleanFacets
					// throws AutosarArgumentOutOfRangeException during reading.
					ExtendedAddressing = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF")
			{
				// The reference reads its own content and must stop on its end element, so that
				// the following Read reaches the next sibling.
				FlowControlPduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxAr = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-AS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxAs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxBs = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-BUFFER-REQUEST")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxBufferRequest = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-FR-IF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxFrIf = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-RETRIES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MaxRetries = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-MESSAGE-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Parsed the same way as ACK-TYPE; a MAXIMUM-MESSAGE-LENGTH with separate
					// start and end tags but no text yields an empty string, which Enum.Parse
					// rejects.
					MaximumMessageLength = (MaximumMessageLengthType)Enum.Parse(typeof(MaximumMessageLengthType), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SEPARATION-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsDouble converts the text by XML number rules and throws for
					// text it cannot convert; on success the setter marks the value as present.
					MinimumSeparationTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTICAST-SEGMENTATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					MulticastSegmentation = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// A self-closing PDU-POOLS skips the loop and adds nothing; otherwise each consecutive
			// N-PDU child becomes a new pool entry.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-POOLS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N-PDU")
					{
						NPdu item = new NPdu(this);
						// The entry is added before it is read, so it remains in the pool even if
						// its own ReadFromXml fails partway.
						PduPools.Add(item);
						// Each entry must leave the reader on its own end element, so the
						// following Read lands on the next N-PDU or on the closing PDU-POOLS.
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any child other than N-PDU stops the loop and is reported here, because the
					// wrapper must close right after its items.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PDU-POOLS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PDU-POOLS'.");
					}
				}
				// Moves past the wrapper's end element, or past a self-closing wrapper, to the
				// next setting.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// As with the other timing values, a self-closing element leaves the value
					// unset, while present text replaces any earlier value and raises the flag.
					TimeBr = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-BUFFER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeBuffer = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-CS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeCs = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-FR-IF")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeFrIf = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeoutAr = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-AS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeoutAs = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-BS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeoutBs = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT-CR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TimeoutCr = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			// Read the same way as PDU-POOLS: each FLEXRAY-AR-TP-CONNECTION becomes a new
			// connection parented to this channel and appended to TpConnections.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CONNECTIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-AR-TP-CONNECTION")
					{
						FlexrayArTpConnection item = new FlexrayArTpConnection(this);
						TpConnections.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-CONNECTIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-CONNECTIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMIT-CANCELLATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					TransmitCancellation = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// The new point replaces any existing one through the setter, which makes this
				// channel its parent before the point reads its own content.
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// After the last recognised child the reader must be on the channel's end element; an
			// unknown, repeated or out-of-order child ends up here and is reported.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}
}
