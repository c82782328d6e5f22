/*
 * Holds one set of optional settings, a collection of physical channels and an optional
 * VariationPoint child, and moves them between this object model and AUTOSAR XML. Integer-like and
 * boolean settings are kept as strings checked by DomainClassHelpers in their setters, while four
 * floating-point settings use a double plus a Has flag because a double cannot be null. WriteAsXml
 * emits the child elements in one fixed order, and ReadFromXml walks the reader forward in that
 * same order, assigning through the same setters so parsed text gets the same checks as code.
 * AcceptVisitor walks the two kinds of child objects, PhysicalChannels and VariationPoint.
 * ReadFromXml must be called with the reader on this object's start element and leaves it on the
 * matching end tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This class represents <c>FLEXRAY-CLUSTER-CONDITIONAL</c> in the AUTOSAR XML schema.
	/// </summary>
	public class FlexrayClusterConditional :	AutosarObject,	IFlexrayClusterConditional{



		/// <summary>
		/// Backing store for PhysicalChannels, null until the getter first runs. AcceptVisitor and
		/// WriteAsXml both read Count through the property, so after either call this field holds
		/// an empty collection even if no channel was ever added.
		/// </summary>
		private ICommunicationClusterContent_PhysicalChannelsCollection _physicalChannels;
		/// <summary>
		/// There is no setter, so callers can change only the contents of the one collection
		/// instance. That instance is built with this object as its constructor argument.
		/// </summary>
		public ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels
		{
			get
			{
				// Lazy creation: the first read builds the collection and every later read returns
				// the same instance, so items added through one reference are seen by all others.
				if( _physicalChannels == null)
				{
					_physicalChannels = new CommunicationClusterContent_PhysicalChannelsCollection(this);
				}
				return _physicalChannels;
			}
		}


		// ProtocolName(0..1):StringType

		private string _protocolName;

		/// <summary>
		/// Gets/sets the optional <c>ProtocolName</c> property. The property value must be set before reading it.
		/// </summary>
		public string ProtocolName
		{
			// Unlike most properties here, ProtocolName takes any string with no facet check. The
			// getter returns null until a value is assigned, and WriteAsXml omits PROTOCOL-NAME
			// while the field is null.
			get => _protocolName;
			set => _protocolName = value;
		}

		// ProtocolVersion(0..1):StringType

		private string _protocolVersion;

		/// <summary>
		/// Gets/sets the optional <c>ProtocolVersion</c> property. The property value must be set before reading it.
		/// </summary>
		public string ProtocolVersion
		{
			// Written as PROTOCOL-VERSION directly after PROTOCOL-NAME. ReadFromXml only accepts
			// it at that position, and like ProtocolName it is not checked on assignment.
			get => _protocolVersion;
			set => _protocolVersion = value;
		}

		// Speed(0..1):PositiveIntegerValueVariationPoint

		private string _speed;

		/// <summary>
		/// Gets/sets the optional <c>Speed</c> property. The property value must be set before reading it.
		/// </summary>
		public string Speed
		{
			// Kept as the text given, not parsed into a number, so a value read from XML is
			// written back exactly as it was read. The getter returns null until a value is
			// assigned.
			get => _speed;
			set
			{
					// The check runs before the store. If CheckIntegerFacets returns false,
					// AutosarArgumentOutOfRangeException is thrown and _speed keeps its previous
					// value. ReadFromXml assigns through this setter, so SPEED text that fails the
					// check makes the exception leave ReadFromXml.
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.Speed is invalid or out of range.");
_speed = value;
			}
		}

		// ActionPointOffset(0..1):PositiveIntegerValueVariationPoint

		private string _actionPointOffset;

		/// <summary>
		/// Gets/sets the optional <c>ActionPointOffset</c> property. The property value must be set before reading it.
		/// </summary>
		public string ActionPointOffset
		{
			// Serialized as ACTION-POINT-OFFSET between SPEED and BIT; the reader expects that
			// same slot.
			get => _actionPointOffset;
			set
			{
					// Same guard as Speed: a rejected value throws, and the old value stays in
					// place.
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.ActionPointOffset is invalid or out of range.");
_actionPointOffset = value;
			}
		}

		// Bit(0..1):Float

		private double _bit;

		/// <summary>
		/// Gets/sets the optional <c>Bit</c> property. If no value was assigned before, the getter will throw an exception.
		/// </summary>
		public double Bit
		{
			// A double field cannot be null, so HasBit marks whether a value exists. Reading Bit
			// while HasBit is false throws AutosarPropertyValueNotSetException instead of
			// returning 0.
			get
			{
				if( !HasBit)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayClusterConditional.Bit' failed. A value must be assigned first.");
				}
				return _bit;
			}
			set
			{
				// Any assigned number, 0 included, counts as present. After this setter runs,
				// HasBit is true and WriteAsXml emits BIT with the value formatted by
				// Float64ToString.
				_bit = value;
				HasBit = true;
			}
		}

		/// <summary>
		/// Gets/sets whether the optional <c>Bit</c> property is set.
		/// </summary>
		public bool HasBit
		{
			// The setter is public. Setting it to false makes the Bit getter throw again and makes
			// WriteAsXml skip BIT, but the last number stays in _bit. Setting it to true without
			// ever assigning Bit exposes the field's default of 0.
			get => _hasBit;
			set => _hasBit = value;
		}
		private bool _hasBit;

		// CasRxLowMax(0..1):PositiveIntegerValueVariationPoint

		private string _casRxLowMax;

		/// <summary>
		/// Gets/sets the optional <c>CasRxLowMax</c> property. The property value must be set before reading it.
		/// </summary>
		public string CasRxLowMax
		{
			// Serialized as CAS-RX-LOW-MAX after BIT and before COLD-START-ATTEMPTS.
			get => _casRxLowMax;
			set
			{
					// The text must pass CheckIntegerFacets or the setter throws without storing
					// it.
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.CasRxLowMax is invalid or out of range.");
_casRxLowMax = value;
			}
		}

		// ColdStartAttempts(0..1):PositiveIntegerValueVariationPoint

		private string _coldStartAttempts;

		/// <summary>
		/// Gets/sets the optional <c>ColdStartAttempts</c> property. The property value must be set before reading it.
		/// </summary>
		public string ColdStartAttempts
		{
			// Serialized as COLD-START-ATTEMPTS, placed between CAS-RX-LOW-MAX and CYCLE.
			get => _coldStartAttempts;
			set
			{
					// A rejected value throws here, including values coming from ReadFromXml.
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.ColdStartAttempts is invalid or out of range.");
_coldStartAttempts = value;
			}
		}

		// Cycle(0..1):Float

		private double _cycle;

		/// <summary>
		/// Gets/sets the optional <c>Cycle</c> property. If no value was assigned before, the getter will throw an exception.
		/// </summary>
		public double Cycle
		{
			get
			{
				// Same presence rule as Bit: the getter throws until Cycle has been assigned, or
				// until HasCycle has been forced to true.
				if( !HasCycle)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayClusterConditional.Cycle' failed. A value must be assigned first.");
				}
				return _cycle;
			}
			set
			{
				// Example: assigning 0.0 sets HasCycle, so WriteAsXml still writes a CYCLE
				// element, containing Float64ToString(0.0).
				_cycle = value;
				HasCycle = true;
			}
		}

		/// <summary>
		/// Gets/sets whether the optional <c>Cycle</c> property is set.
		/// </summary>
		public bool HasCycle
		{
			// Clearing this flag hides Cycle from the getter and from WriteAsXml without resetting
			// _cycle.
			get => _hasCycle;
			set => _hasCycle = value;
		}
		private bool _hasCycle;

		// CycleCountMax(0..1):PositiveIntegerValueVariationPoint

		private string _cycleCountMax;

		/// <summary>
		/// Gets/sets the optional <c>CycleCountMax</c> property. The property value must be set before reading it.
		/// </summary>
		public string CycleCountMax
		{
			// Serialized as CYCLE-COUNT-MAX right after CYCLE.
			get => _cycleCountMax;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.CycleCountMax is invalid or out of range.");
_cycleCountMax = value;
			}
		}

		// DetectNitError(0..1):BooleanValueVariationPoint

		private string _detectNitError;

		/// <summary>
		/// Gets/sets the optional <c>DetectNitError</c> property. The property value must be set before reading it.
		/// </summary>
		public string DetectNitError
		{
			// The one property in this class validated with CheckBooleanFacets instead of
			// CheckIntegerFacets. The accepted text is stored and written back as given.
			get => _detectNitError;
			set
			{
					// Text rejected by CheckBooleanFacets throws before _detectNitError is
					// touched.
					if( ! DomainClassHelpers.CheckBooleanFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.DetectNitError is invalid or out of range.");
_detectNitError = value;
			}
		}

		// DynamicSlotIdlePhase(0..1):NonNegativeIntegerValueVariationPoint

		private string _dynamicSlotIdlePhase;

		/// <summary>
		/// Gets/sets the optional <c>DynamicSlotIdlePhase</c> property. The property value must be set before reading it.
		/// </summary>
		public string DynamicSlotIdlePhase
		{
			// Serialized as DYNAMIC-SLOT-IDLE-PHASE after DETECT-NIT-ERROR. It uses the same
			// integer check as the other numeric strings.
			get => _dynamicSlotIdlePhase;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.DynamicSlotIdlePhase is invalid or out of range.");
_dynamicSlotIdlePhase = value;
			}
		}

		// IgnoreAfterTx(0..1):NonNegativeIntegerValueVariationPoint

		private string _ignoreAfterTx;

		/// <summary>
		/// Gets/sets the optional <c>IgnoreAfterTx</c> property. The property value must be set before reading it.
		/// </summary>
		public string IgnoreAfterTx
		{
			// Serialized as IGNORE-AFTER-TX, between DYNAMIC-SLOT-IDLE-PHASE and LISTEN-NOISE.
			get => _ignoreAfterTx;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.IgnoreAfterTx is invalid or out of range.");
_ignoreAfterTx = value;
			}
		}

		// ListenNoise(0..1):PositiveIntegerValueVariationPoint

		private string _listenNoise;

		/// <summary>
		/// Gets/sets the optional <c>ListenNoise</c> property. The property value must be set before reading it.
		/// </summary>
		public string ListenNoise
		{
			// Serialized as LISTEN-NOISE, before MACRO-PER-CYCLE.
			get => _listenNoise;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.ListenNoise is invalid or out of range.");
_listenNoise = value;
			}
		}

		// MacroPerCycle(0..1):PositiveIntegerValueVariationPoint

		private string _macroPerCycle;

		/// <summary>
		/// Gets/sets the optional <c>MacroPerCycle</c> property. The property value must be set before reading it.
		/// </summary>
		public string MacroPerCycle
		{
			// Serialized as MACRO-PER-CYCLE, directly before the double-valued MACROTICK-DURATION.
			get => _macroPerCycle;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.MacroPerCycle is invalid or out of range.");
_macroPerCycle = value;
			}
		}

		// MacrotickDuration(0..1):Float

		private double _macrotickDuration;

		/// <summary>
		/// Gets/sets the optional <c>MacrotickDuration</c> property. If no value was assigned before, the getter will throw an exception.
		/// </summary>
		public double MacrotickDuration
		{
			get
			{
				// Throws until a value has been assigned, following the same Has-flag pattern as
				// Bit and Cycle.
				if( !HasMacrotickDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayClusterConditional.MacrotickDuration' failed. A value must be assigned first.");
				}
				return _macrotickDuration;
			}
			set
			{
				// Assigning raises HasMacrotickDuration, so the value is written on the next
				// WriteAsXml.
				_macrotickDuration = value;
				HasMacrotickDuration = true;
			}
		}

		/// <summary>
		/// Gets/sets whether the optional <c>MacrotickDuration</c> property is set.
		/// </summary>
		public bool HasMacrotickDuration
		{
			// False after construction. Only this property's setter or the MacrotickDuration
			// setter changes it.
			get => _hasMacrotickDuration;
			set => _hasMacrotickDuration = value;
		}
		private bool _hasMacrotickDuration;

		// MaxWithoutClockCorrectionFatal(0..1):PositiveIntegerValueVariationPoint

		private string _maxWithoutClockCorrectionFatal;

		/// <summary>
		/// Gets/sets the optional <c>MaxWithoutClockCorrectionFatal</c> property. The property value must be set before reading it.
		/// </summary>
		public string MaxWithoutClockCorrectionFatal
		{
			// Serialized as MAX-WITHOUT-CLOCK-CORRECTION-FATAL after MACROTICK-DURATION.
			get => _maxWithoutClockCorrectionFatal;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.MaxWithoutClockCorrectionFatal is invalid or out of range.");
_maxWithoutClockCorrectionFatal = value;
			}
		}

		// MaxWithoutClockCorrectionPassive(0..1):PositiveIntegerValueVariationPoint

		private string _maxWithoutClockCorrectionPassive;

		/// <summary>
		/// Gets/sets the optional <c>MaxWithoutClockCorrectionPassive</c> property. The property value must be set before reading it.
		/// </summary>
		public string MaxWithoutClockCorrectionPassive
		{
			// Serialized as MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE, directly after the FATAL
			// element.
			get => _maxWithoutClockCorrectionPassive;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.MaxWithoutClockCorrectionPassive is invalid or out of range.");
_maxWithoutClockCorrectionPassive = value;
			}
		}

		// MinislotActionPointOffset(0..1):PositiveIntegerValueVariationPoint

		private string _minislotActionPointOffset;

		/// <summary>
		/// Gets/sets the optional <c>MinislotActionPointOffset</c> property. The property value must be set before reading it.
		/// </summary>
		public string MinislotActionPointOffset
		{
			// Serialized as MINISLOT-ACTION-POINT-OFFSET, before MINISLOT-DURATION.
			get => _minislotActionPointOffset;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.MinislotActionPointOffset is invalid or out of range.");
_minislotActionPointOffset = value;
			}
		}

		// MinislotDuration(0..1):PositiveIntegerValueVariationPoint

		private string _minislotDuration;

		/// <summary>
		/// Gets/sets the optional <c>MinislotDuration</c> property. The property value must be set before reading it.
		/// </summary>
		public string MinislotDuration
		{
			// Serialized as MINISLOT-DURATION, before NETWORK-IDLE-TIME.
			get => _minislotDuration;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.MinislotDuration is invalid or out of range.");
_minislotDuration = value;
			}
		}

		// NetworkIdleTime(0..1):PositiveIntegerValueVariationPoint

		private string _networkIdleTime;

		/// <summary>
		/// Gets/sets the optional <c>NetworkIdleTime</c> property. The property value must be set before reading it.
		/// </summary>
		public string NetworkIdleTime
		{
			// Serialized as NETWORK-IDLE-TIME, before NETWORK-MANAGEMENT-VECTOR-LENGTH.
			get => _networkIdleTime;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.NetworkIdleTime is invalid or out of range.");
_networkIdleTime = value;
			}
		}

		// NetworkManagementVectorLength(0..1):NetworkManagementVectorLenghtValueVariationPoint

		private string _networkManagementVectorLength;

		/// <summary>
		/// Gets/sets the optional <c>NetworkManagementVectorLength</c> property. The property value must be set before reading it.
		/// </summary>
		public string NetworkManagementVectorLength
		{
			// Checked with CheckIntegerFacets like the other numeric strings, and serialized as
			// NETWORK-MANAGEMENT-VECTOR-LENGTH.
			get => _networkManagementVectorLength;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.NetworkManagementVectorLength is invalid or out of range.");
_networkManagementVectorLength = value;
			}
		}

		// NumberOfMinislots(0..1):NonNegativeIntegerValueVariationPoint

		private string _numberOfMinislots;

		/// <summary>
		/// Gets/sets the optional <c>NumberOfMinislots</c> property. The property value must be set before reading it.
		/// </summary>
		public string NumberOfMinislots
		{
			// Serialized as NUMBER-OF-MINISLOTS, before NUMBER-OF-STATIC-SLOTS.
			get => _numberOfMinislots;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.NumberOfMinislots is invalid or out of range.");
_numberOfMinislots = value;
			}
		}

		// NumberOfStaticSlots(0..1):NonNegativeIntegerValueVariationPoint

		private string _numberOfStaticSlots;

		/// <summary>
		/// Gets/sets the optional <c>NumberOfStaticSlots</c> property. The property value must be set before reading it.
		/// </summary>
		public string NumberOfStaticSlots
		{
			// Serialized as NUMBER-OF-STATIC-SLOTS, before OFFSET-CORRECTION-START.
			get => _numberOfStaticSlots;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.NumberOfStaticSlots is invalid or out of range.");
_numberOfStaticSlots = value;
			}
		}

		// OffsetCorrectionStart(0..1):PositiveIntegerValueVariationPoint

		private string _offsetCorrectionStart;

		/// <summary>
		/// Gets/sets the optional <c>OffsetCorrectionStart</c> property. The property value must be set before reading it.
		/// </summary>
		public string OffsetCorrectionStart
		{
			// Serialized as OFFSET-CORRECTION-START, before PAYLOAD-LENGTH-STATIC.
			get => _offsetCorrectionStart;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.OffsetCorrectionStart is invalid or out of range.");
_offsetCorrectionStart = value;
			}
		}

		// PayloadLengthStatic(0..1):NonNegativeIntegerValueVariationPoint

		private string _payloadLengthStatic;

		/// <summary>
		/// Gets/sets the optional <c>PayloadLengthStatic</c> property. The property value must be set before reading it.
		/// </summary>
		public string PayloadLengthStatic
		{
			// Serialized as PAYLOAD-LENGTH-STATIC, before SAFETY-MARGIN.
			get => _payloadLengthStatic;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.PayloadLengthStatic is invalid or out of range.");
_payloadLengthStatic = value;
			}
		}

		// SafetyMargin(0..1):PositiveIntegerValueVariationPoint

		private string _safetyMargin;

		/// <summary>
		/// Gets/sets the optional <c>SafetyMargin</c> property. The property value must be set before reading it.
		/// </summary>
		public string SafetyMargin
		{
			// Serialized as SAFETY-MARGIN, directly before the double-valued SAMPLE-CLOCK-PERIOD.
			get => _safetyMargin;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.SafetyMargin is invalid or out of range.");
_safetyMargin = value;
			}
		}

		// SampleClockPeriod(0..1):Float

		private double _sampleClockPeriod;

		/// <summary>
		/// Gets/sets the optional <c>SampleClockPeriod</c> property. If no value was assigned before, the getter will throw an exception.
		/// </summary>
		public double SampleClockPeriod
		{
			get
			{
				// The last of the four double-valued properties. Its getter throws while
				// HasSampleClockPeriod is false.
				if( !HasSampleClockPeriod)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayClusterConditional.SampleClockPeriod' failed. A value must be assigned first.");
				}
				return _sampleClockPeriod;
			}
			set
			{
				// Storing any double raises the flag, so SAMPLE-CLOCK-PERIOD is emitted on the
				// next write.
				_sampleClockPeriod = value;
				HasSampleClockPeriod = true;
			}
		}

		/// <summary>
		/// Gets/sets whether the optional <c>SampleClockPeriod</c> property is set.
		/// </summary>
		public bool HasSampleClockPeriod
		{
			// Public, so callers can withdraw the value from output by setting false;
			// _sampleClockPeriod itself is left as it was.
			get => _hasSampleClockPeriod;
			set => _hasSampleClockPeriod = value;
		}
		private bool _hasSampleClockPeriod;

		// StaticSlotDuration(0..1):PositiveIntegerValueVariationPoint

		private string _staticSlotDuration;

		/// <summary>
		/// Gets/sets the optional <c>StaticSlotDuration</c> property. The property value must be set before reading it.
		/// </summary>
		public string StaticSlotDuration
		{
			// Serialized as STATIC-SLOT-DURATION after SAMPLE-CLOCK-PERIOD.
			get => _staticSlotDuration;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.StaticSlotDuration is invalid or out of range.");
_staticSlotDuration = value;
			}
		}

		// SymbolWindow(0..1):PositiveIntegerValueVariationPoint

		private string _symbolWindow;

		/// <summary>
		/// Gets/sets the optional <c>SymbolWindow</c> property. The property value must be set before reading it.
		/// </summary>
		public string SymbolWindow
		{
			// Serialized as SYMBOL-WINDOW, before SYMBOL-WINDOW-ACTION-POINT-OFFSET.
			get => _symbolWindow;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.SymbolWindow is invalid or out of range.");
_symbolWindow = value;
			}
		}

		// SymbolWindowActionPointOffset(0..1):PositiveIntegerValueVariationPoint

		private string _symbolWindowActionPointOffset;

		/// <summary>
		/// Gets/sets the optional <c>SymbolWindowActionPointOffset</c> property. The property value must be set before reading it.
		/// </summary>
		public string SymbolWindowActionPointOffset
		{
			// Serialized as SYMBOL-WINDOW-ACTION-POINT-OFFSET, before SYNC-FRAME-ID-COUNT-MAX.
			get => _symbolWindowActionPointOffset;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.SymbolWindowActionPointOffset is invalid or out of range.");
_symbolWindowActionPointOffset = value;
			}
		}

		// SyncFrameIdCountMax(0..1):NonNegativeIntegerValueVariationPoint

		private string _syncFrameIdCountMax;

		/// <summary>
		/// Gets/sets the optional <c>SyncFrameIdCountMax</c> property. The property value must be set before reading it.
		/// </summary>
		public string SyncFrameIdCountMax
		{
			// Serialized as SYNC-FRAME-ID-COUNT-MAX, before TRANSMISSION-START-SEQUENCE-DURATION.
			get => _syncFrameIdCountMax;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.SyncFrameIdCountMax is invalid or out of range.");
_syncFrameIdCountMax = value;
			}
		}

		// TransmissionStartSequenceDuration(0..1):PositiveIntegerValueVariationPoint

		private string _transmissionStartSequenceDuration;

		/// <summary>
		/// Gets/sets the optional <c>TransmissionStartSequenceDuration</c> property. The property value must be set before reading it.
		/// </summary>
		public string TransmissionStartSequenceDuration
		{
			// Serialized as TRANSMISSION-START-SEQUENCE-DURATION, before the wakeup group.
			get => _transmissionStartSequenceDuration;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.TransmissionStartSequenceDuration is invalid or out of range.");
_transmissionStartSequenceDuration = value;
			}
		}

		// WakeupRxIdle(0..1):PositiveIntegerValueVariationPoint

		private string _wakeupRxIdle;

		/// <summary>
		/// Gets/sets the optional <c>WakeupRxIdle</c> property. The property value must be set before reading it.
		/// </summary>
		public string WakeupRxIdle
		{
			// The first of five wakeup settings, written in the order RX-IDLE, RX-LOW, RX-WINDOW,
			// TX-ACTIVE, TX-IDLE.
			get => _wakeupRxIdle;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.WakeupRxIdle is invalid or out of range.");
_wakeupRxIdle = value;
			}
		}

		// WakeupRxLow(0..1):PositiveIntegerValueVariationPoint

		private string _wakeupRxLow;

		/// <summary>
		/// Gets/sets the optional <c>WakeupRxLow</c> property. The property value must be set before reading it.
		/// </summary>
		public string WakeupRxLow
		{
			// Serialized as WAKEUP-RX-LOW, second in the wakeup group.
			get => _wakeupRxLow;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.WakeupRxLow is invalid or out of range.");
_wakeupRxLow = value;
			}
		}

		// WakeupRxWindow(0..1):PositiveIntegerValueVariationPoint

		private string _wakeupRxWindow;

		/// <summary>
		/// Gets/sets the optional <c>WakeupRxWindow</c> property. The property value must be set before reading it.
		/// </summary>
		public string WakeupRxWindow
		{
			// Serialized as WAKEUP-RX-WINDOW, third in the wakeup group.
			get => _wakeupRxWindow;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.WakeupRxWindow is invalid or out of range.");
_wakeupRxWindow = value;
			}
		}

		// WakeupTxActive(0..1):PositiveIntegerValueVariationPoint

		private string _wakeupTxActive;

		/// <summary>
		/// Gets/sets the optional <c>WakeupTxActive</c> property. The property value must be set before reading it.
		/// </summary>
		public string WakeupTxActive
		{
			// Serialized as WAKEUP-TX-ACTIVE, fourth in the wakeup group.
			get => _wakeupTxActive;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.WakeupTxActive is invalid or out of range.");
_wakeupTxActive = value;
			}
		}

		// WakeupTxIdle(0..1):PositiveIntegerValueVariationPoint

		private string _wakeupTxIdle;

		/// <summary>
		/// Gets/sets the optional <c>WakeupTxIdle</c> property. The property value must be set before reading it.
		/// </summary>
		public string WakeupTxIdle
		{
			// Serialized as WAKEUP-TX-IDLE, the last simple value. Only VARIATION-POINT may follow
			// it.
			get => _wakeupTxIdle;
			set
			{
					if( ! DomainClassHelpers.CheckIntegerFacets( value))
						throw new AutosarArgumentOutOfRangeException("The value for property FlexrayClusterConditional.WakeupTxIdle is invalid or out of range.");
_wakeupTxIdle = value;
			}
		}

		// VariationPoint(0..1):class VariationPoint

		VariationPoint _variationPoint;

		/// <summary>
		/// A single optional child object, where PhysicalChannels is a list. Null means absent, and
		/// both AcceptVisitor and WriteAsXml skip it then.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get => _variationPoint;
			set
			{
				_variationPoint = value;
				// Null is stored with no further action. A non-null value gets this object as its
				// ParentElement, which ReadFromXml relies on because it builds VariationPoint with
				// the parameterless constructor.
				if( value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Creates a new object of type <c>VariationPoint</c> and sets it to the <c>VariationPoint</c> property.
		/// </summary>
		/// <returns>The newly created child object.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Assigns through the property setter so the new child gets its ParentElement. Any
			// VariationPoint held before is replaced, not kept alongside.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}



	/// <summary>
	/// Creates a new instance of the <see cref="FlexrayClusterConditional"/> class.
	/// </summary>
	public FlexrayClusterConditional()
	{
	}

	/// <summary>
	/// Creates a new instance of the <see cref="FlexrayClusterConditional"/> class with the specified parent object.
	/// </summary>
	/// <param name="parent">Model object that becomes the parent of this object.</param>
		public FlexrayClusterConditional(IAutosarObjectBase parent):		base(parent)
	{
	}

	/// <summary>
	/// Invokes the Visit method of the specified <see cref="IVisitor"/> instance for the specified concrete object.
	/// </summary>
	/// <param name="visitor">Visitor that should be invoked.</param>
		public override void AcceptVisitor(IVisitor visitor)
	{
		// This object is visited before any of its children, whatever the current level.
		visitor.Visit(this);
		
		// Example: with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, 1 < 1 is
		// false, and no child is visited. With MaxLevel 2 the children are visited at level 1.
		visitor.CurrentLevel += 1;
		if( visitor.CurrentLevel < visitor.MaxLevel)
		{
			// Reading Count goes through the lazy getter, so a missing collection is created empty
			// here, and an empty one is not visited.
			if( PhysicalChannels.Count > 0)
			{
				PhysicalChannels.AcceptVisitor(visitor);
			}
			// The VariationPoint child is visited after the channels, the same order WriteAsXml
			// uses.
			if( VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
		}
		// Restores the level the caller saw, whether or not the children were visited.
		visitor.CurrentLevel -= 1;
	}

	/// <summary>
	/// Converts the object into its XML representation and writes it into <paramref name="xmlWriter"/>.
	/// </summary>
	/// <param name="xmlWriter"><see cref="System.Xml.XmlWriter"/> into which the object's XML representation should be written.</param>
	public override void WriteAsXml( XmlWriter xmlWriter)
	{
		// Whatever the base class writes comes first. This method then writes only child elements
		// into the element the caller has opened, as the calls below do for each child: open the
		// tag, call WriteAsXml, close the tag.
		base.WriteAsXml( xmlWriter);
		// The wrapper is written only for a non-empty collection. An empty collection and an
		// absent element therefore look the same when read back.
		if( PhysicalChannels.Count > 0)
		{
			xmlWriter.WriteStartElement("PHYSICAL-CHANNELS", XmlFormatHelpers.NamespaceUrl);
			// Items are written in collection order. Each is matched against the five channel
			// classes in turn, and an item matching none of them produces no output.
			var each_element = PhysicalChannels.GetEnumerator();
			while(each_element.MoveNext())
			{
				if (each_element.Current is CanPhysicalChannel)
				{
					var CanPhysicalChannel = (CanPhysicalChannel)each_element.Current;
					// The element name comes from the runtime type and the child writes only its
					// contents. ReadFromXml reverses this by choosing the class from the element
					// name.
					xmlWriter.WriteStartElement( "CAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
					CanPhysicalChannel.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (each_element.Current is EthernetPhysicalChannel)
				{
					var EthernetPhysicalChannel = (EthernetPhysicalChannel)each_element.Current;
					xmlWriter.WriteStartElement( "ETHERNET-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
					EthernetPhysicalChannel.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (each_element.Current is FlexrayPhysicalChannel)
				{
					var FlexrayPhysicalChannel = (FlexrayPhysicalChannel)each_element.Current;
					xmlWriter.WriteStartElement( "FLEXRAY-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
					FlexrayPhysicalChannel.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (each_element.Current is LinPhysicalChannel)
				{
					var LinPhysicalChannel = (LinPhysicalChannel)each_element.Current;
					xmlWriter.WriteStartElement( "LIN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
					LinPhysicalChannel.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if (each_element.Current is TtcanPhysicalChannel)
				{
					var TTCanPhysicalChannel = (TtcanPhysicalChannel)each_element.Current;
					xmlWriter.WriteStartElement( "TTCAN-PHYSICAL-CHANNEL", XmlFormatHelpers.NamespaceUrl);
					TTCanPhysicalChannel.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
			// Closes PHYSICAL-CHANNELS after all matching items have been written inside it.
			xmlWriter.WriteEndElement();
		}
		// String-valued settings are tested on the backing field: non-null means write. An empty
		// string still produces an element with no text.
		if( _protocolName != null)
		{
		xmlWriter.WriteStartElement("PROTOCOL-NAME", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ProtocolName);
			xmlWriter.WriteEndElement();
		}
		if( _protocolVersion != null)
		{
		xmlWriter.WriteStartElement("PROTOCOL-VERSION", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ProtocolVersion);
			xmlWriter.WriteEndElement();
		}
		// Validation already happened in the setter, so the stored text is written without further
		// checks.
		if( _speed != null)
		{
		xmlWriter.WriteStartElement("SPEED", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(Speed);
			xmlWriter.WriteEndElement();
		}
		if( _actionPointOffset != null)
		{
		xmlWriter.WriteStartElement("ACTION-POINT-OFFSET", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ActionPointOffset);
			xmlWriter.WriteEndElement();
		}
		// Double-valued settings are tested by their Has flag rather than by value, because 0 is a
		// legitimate value.
		if( HasBit)
		{
		xmlWriter.WriteStartElement("BIT", XmlFormatHelpers.NamespaceUrl);
		// Float64ToString turns the double into its text form. ReadFromXml parses it back with
		// ReadContentAsDouble.
		xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Bit));
			xmlWriter.WriteEndElement();
		}
		if( _casRxLowMax != null)
		{
		xmlWriter.WriteStartElement("CAS-RX-LOW-MAX", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(CasRxLowMax);
			xmlWriter.WriteEndElement();
		}
		if( _coldStartAttempts != null)
		{
		xmlWriter.WriteStartElement("COLD-START-ATTEMPTS", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ColdStartAttempts);
			xmlWriter.WriteEndElement();
		}
		if( HasCycle)
		{
		xmlWriter.WriteStartElement("CYCLE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Cycle));
			xmlWriter.WriteEndElement();
		}
		if( _cycleCountMax != null)
		{
		xmlWriter.WriteStartElement("CYCLE-COUNT-MAX", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(CycleCountMax);
			xmlWriter.WriteEndElement();
		}
		// The boolean-checked string is written verbatim, like the integer strings.
		if( _detectNitError != null)
		{
		xmlWriter.WriteStartElement("DETECT-NIT-ERROR", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(DetectNitError);
			xmlWriter.WriteEndElement();
		}
		if( _dynamicSlotIdlePhase != null)
		{
		xmlWriter.WriteStartElement("DYNAMIC-SLOT-IDLE-PHASE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(DynamicSlotIdlePhase);
			xmlWriter.WriteEndElement();
		}
		if( _ignoreAfterTx != null)
		{
		xmlWriter.WriteStartElement("IGNORE-AFTER-TX", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(IgnoreAfterTx);
			xmlWriter.WriteEndElement();
		}
		if( _listenNoise != null)
		{
		xmlWriter.WriteStartElement("LISTEN-NOISE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(ListenNoise);
			xmlWriter.WriteEndElement();
		}
		if( _macroPerCycle != null)
		{
		xmlWriter.WriteStartElement("MACRO-PER-CYCLE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(MacroPerCycle);
			xmlWriter.WriteEndElement();
		}
		// Same Has-flag gate as BIT and CYCLE.
		if( HasMacrotickDuration)
		{
		xmlWriter.WriteStartElement("MACROTICK-DURATION", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MacrotickDuration));
			xmlWriter.WriteEndElement();
		}
		if( _maxWithoutClockCorrectionFatal != null)
		{
		xmlWriter.WriteStartElement("MAX-WITHOUT-CLOCK-CORRECTION-FATAL", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(MaxWithoutClockCorrectionFatal);
			xmlWriter.WriteEndElement();
		}
		if( _maxWithoutClockCorrectionPassive != null)
		{
		xmlWriter.WriteStartElement("MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(MaxWithoutClockCorrectionPassive);
			xmlWriter.WriteEndElement();
		}
		if( _minislotActionPointOffset != null)
		{
		xmlWriter.WriteStartElement("MINISLOT-ACTION-POINT-OFFSET", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(MinislotActionPointOffset);
			xmlWriter.WriteEndElement();
		}
		if( _minislotDuration != null)
		{
		xmlWriter.WriteStartElement("MINISLOT-DURATION", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(MinislotDuration);
			xmlWriter.WriteEndElement();
		}
		if( _networkIdleTime != null)
		{
		xmlWriter.WriteStartElement("NETWORK-IDLE-TIME", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(NetworkIdleTime);
			xmlWriter.WriteEndElement();
		}
		if( _networkManagementVectorLength != null)
		{
		xmlWriter.WriteStartElement("NETWORK-MANAGEMENT-VECTOR-LENGTH", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(NetworkManagementVectorLength);
			xmlWriter.WriteEndElement();
		}
		if( _numberOfMinislots != null)
		{
		xmlWriter.WriteStartElement("NUMBER-OF-MINISLOTS", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(NumberOfMinislots);
			xmlWriter.WriteEndElement();
		}
		if( _numberOfStaticSlots != null)
		{
		xmlWriter.WriteStartElement("NUMBER-OF-STATIC-SLOTS", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(NumberOfStaticSlots);
			xmlWriter.WriteEndElement();
		}
		if( _offsetCorrectionStart != null)
		{
		xmlWriter.WriteStartElement("OFFSET-CORRECTION-START", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(OffsetCorrectionStart);
			xmlWriter.WriteEndElement();
		}
		if( _payloadLengthStatic != null)
		{
		xmlWriter.WriteStartElement("PAYLOAD-LENGTH-STATIC", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(PayloadLengthStatic);
			xmlWriter.WriteEndElement();
		}
		if( _safetyMargin != null)
		{
		xmlWriter.WriteStartElement("SAFETY-MARGIN", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(SafetyMargin);
			xmlWriter.WriteEndElement();
		}
		// SAMPLE-CLOCK-PERIOD is the last double-valued element and is formatted the same way as
		// BIT.
		if( HasSampleClockPeriod)
		{
		xmlWriter.WriteStartElement("SAMPLE-CLOCK-PERIOD", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SampleClockPeriod));
			xmlWriter.WriteEndElement();
		}
		if( _staticSlotDuration != null)
		{
		xmlWriter.WriteStartElement("STATIC-SLOT-DURATION", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(StaticSlotDuration);
			xmlWriter.WriteEndElement();
		}
		if( _symbolWindow != null)
		{
		xmlWriter.WriteStartElement("SYMBOL-WINDOW", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(SymbolWindow);
			xmlWriter.WriteEndElement();
		}
		if( _symbolWindowActionPointOffset != null)
		{
		xmlWriter.WriteStartElement("SYMBOL-WINDOW-ACTION-POINT-OFFSET", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(SymbolWindowActionPointOffset);
			xmlWriter.WriteEndElement();
		}
		if( _syncFrameIdCountMax != null)
		{
		xmlWriter.WriteStartElement("SYNC-FRAME-ID-COUNT-MAX", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(SyncFrameIdCountMax);
			xmlWriter.WriteEndElement();
		}
		if( _transmissionStartSequenceDuration != null)
		{
		xmlWriter.WriteStartElement("TRANSMISSION-START-SEQUENCE-DURATION", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(TransmissionStartSequenceDuration);
			xmlWriter.WriteEndElement();
		}
		if( _wakeupRxIdle != null)
		{
		xmlWriter.WriteStartElement("WAKEUP-RX-IDLE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(WakeupRxIdle);
			xmlWriter.WriteEndElement();
		}
		if( _wakeupRxLow != null)
		{
		xmlWriter.WriteStartElement("WAKEUP-RX-LOW", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(WakeupRxLow);
			xmlWriter.WriteEndElement();
		}
		if( _wakeupRxWindow != null)
		{
		xmlWriter.WriteStartElement("WAKEUP-RX-WINDOW", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(WakeupRxWindow);
			xmlWriter.WriteEndElement();
		}
		if( _wakeupTxActive != null)
		{
		xmlWriter.WriteStartElement("WAKEUP-TX-ACTIVE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(WakeupTxActive);
			xmlWriter.WriteEndElement();
		}
		// WAKEUP-TX-IDLE is the last simple element; after it only VARIATION-POINT can appear.
		if( _wakeupTxIdle != null)
		{
		xmlWriter.WriteStartElement("WAKEUP-TX-IDLE", XmlFormatHelpers.NamespaceUrl);
		xmlWriter.WriteString(WakeupTxIdle);
			xmlWriter.WriteEndElement();
		}
		// VariationPoint is written last, matching the final optional block in ReadFromXml.
		if( VariationPoint != null)
		{
		xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
		VariationPoint.WriteAsXml( xmlWriter);
		xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Initializes the state of the object from its XML representation read using the specified <see cref="System.Xml.XmlReader"/>.
	/// </summary>
	/// <param name="xmlReader"><see cref="System.Xml.XmlReader"/> from which the XML data should be read.</param>
	public override void ReadFromXml(XmlReader xmlReader)
	{
		// Scans every attribute of the current element in any order. Only local names S and T are
		// copied, as strings, into the S and T members, and all other attributes are ignored.
		while (xmlReader.MoveToNextAttribute())
		{
			if( xmlReader.LocalName == "S")
			{
				S =  xmlReader.ReadContentAsString();
			}
			else if( xmlReader.LocalName == "T")
			{
				T =  xmlReader.ReadContentAsString();
			}
		}
		// Moves back from the last attribute to the element node. Without this, IsEmptyElement and
		// Read below would work on an attribute.
		xmlReader.MoveToElement();

		// For an empty element such as <X/> there is no end tag, so the method returns with the
		// reader still on the start element. The caller's following Read then moves past it, as it
		// does after the end tag of a non-empty element.
		if( xmlReader.IsEmptyElement)
		{
			// no content, so finished
			return;
		}
		//read start element of next level or end element of this level
		xmlReader.Read();
		// From here on each optional child is accepted only at its fixed position. Each block
		// either consumes its element and advances, or leaves the current node for the next block,
		// so an element out of order falls through to the final EndElement check.
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PHYSICAL-CHANNELS")
		{
			// <PHYSICAL-CHANNELS/> holds no channels and skips the loop. The Read at the end of
			// the block then moves past it.
			if( !xmlReader.IsEmptyElement)
			{
				//read start element of next level
				xmlReader.Read();
				// Accepts any number of channel elements, in any mix and order of the five names,
				// until a node matches none of them.
				for(;;)
				{
					if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-PHYSICAL-CHANNEL")
					{
						// The child is created with this object as parent and added before its
						// contents are read, so it is already in the collection if its own
						// ReadFromXml throws.
						var childObject = new CanPhysicalChannel(this);
						PhysicalChannels.Add( childObject);
						// The child's ReadFromXml leaves the reader on the child's end tag, or on
						// its start tag if the child is empty. The Read after it moves to the next
						// sibling.
						childObject.ReadFromXml(xmlReader);
						//read element after processing the child element
						xmlReader.Read();
					}
					else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-PHYSICAL-CHANNEL")
					{
						var childObject = new EthernetPhysicalChannel(this);
						PhysicalChannels.Add( childObject);
						childObject.ReadFromXml(xmlReader);
						//read element after processing the child element
						xmlReader.Read();
					}
					else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-PHYSICAL-CHANNEL")
					{
						var childObject = new FlexrayPhysicalChannel(this);
						PhysicalChannels.Add( childObject);
						childObject.ReadFromXml(xmlReader);
						//read element after processing the child element
						xmlReader.Read();
					}
					else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-PHYSICAL-CHANNEL")
					{
						var childObject = new LinPhysicalChannel(this);
						PhysicalChannels.Add( childObject);
						childObject.ReadFromXml(xmlReader);
						//read element after processing the child element
						xmlReader.Read();
					}
					else if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-PHYSICAL-CHANNEL")
					{
						var childObject = new TtcanPhysicalChannel(this);
						PhysicalChannels.Add( childObject);
						childObject.ReadFromXml(xmlReader);
						//read element after processing the child element
						xmlReader.Read();
					}
					else
					{
						// The first node that is not one of the five channel elements stops the
						// loop, whether it is the wrapper's end tag or something unexpected.
						break;
					}
				}
				// Anything other than </PHYSICAL-CHANNELS> here means an unknown child element or
				// unexpected content. It is passed to HandleXmlFormatError together with the
				// reader.
				if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PHYSICAL-CHANNELS")
				{
					XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'PHYSICAL-CHANNELS'.");
				}
			}
			// Steps past </PHYSICAL-CHANNELS>, or past <PHYSICAL-CHANNELS/> when the wrapper was
			// empty, onto the next candidate element.
			xmlReader.Read();
		}
		// Pattern used for every simple element. For <PROTOCOL-NAME>abc</PROTOCOL-NAME> the first
		// Read lands on the text abc, ReadContentAsString returns it and stops on the end tag, and
		// the last Read moves to the next sibling. For <PROTOCOL-NAME/> nothing is assigned and
		// the property keeps its prior value.
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-NAME")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				// Only a text node, or an immediate end tag as in <PROTOCOL-NAME></PROTOCOL-NAME>,
				// passes. A nested element or other node type is passed to HandleXmlFormatError.
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ProtocolName = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL-VERSION")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ProtocolVersion = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPEED")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// Assigning through Speed runs CheckIntegerFacets on the raw text, so an invalid
				// SPEED throws AutosarArgumentOutOfRangeException out of this method.
				Speed = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTION-POINT-OFFSET")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ActionPointOffset = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BIT")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// ReadContentAsDouble parses the text as an XML double, and the setter raises
				// HasBit. An empty <BIT/> leaves HasBit false, so a later WriteAsXml omits BIT.
				Bit = xmlReader.ReadContentAsDouble();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAS-RX-LOW-MAX")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				CasRxLowMax = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COLD-START-ATTEMPTS")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ColdStartAttempts = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// Cycle follows the same double path as Bit, so CYCLE text must parse as a double.
				Cycle = xmlReader.ReadContentAsDouble();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-COUNT-MAX")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				CycleCountMax = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DETECT-NIT-ERROR")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// The setter applies CheckBooleanFacets here, not the integer check used by the
				// neighbouring elements.
				DetectNitError = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-SLOT-IDLE-PHASE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				DynamicSlotIdlePhase = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IGNORE-AFTER-TX")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				IgnoreAfterTx = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LISTEN-NOISE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				ListenNoise = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACRO-PER-CYCLE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				MacroPerCycle = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACROTICK-DURATION")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// Parsed as a double like BIT and CYCLE; an empty element leaves
				// HasMacrotickDuration false.
				MacrotickDuration = xmlReader.ReadContentAsDouble();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-WITHOUT-CLOCK-CORRECTION-FATAL")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				MaxWithoutClockCorrectionFatal = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				MaxWithoutClockCorrectionPassive = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINISLOT-ACTION-POINT-OFFSET")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				MinislotActionPointOffset = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINISLOT-DURATION")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				MinislotDuration = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-IDLE-TIME")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				NetworkIdleTime = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-MANAGEMENT-VECTOR-LENGTH")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// Validated with the integer check on assignment, like every other numeric string
				// read here.
				NetworkManagementVectorLength = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-MINISLOTS")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				NumberOfMinislots = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-STATIC-SLOTS")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				NumberOfStaticSlots = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-CORRECTION-START")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				OffsetCorrectionStart = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PAYLOAD-LENGTH-STATIC")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				PayloadLengthStatic = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAFETY-MARGIN")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				SafetyMargin = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAMPLE-CLOCK-PERIOD")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// The last double-valued element read. Its setter raises HasSampleClockPeriod.
				SampleClockPeriod = xmlReader.ReadContentAsDouble();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATIC-SLOT-DURATION")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				StaticSlotDuration = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-WINDOW")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				SymbolWindow = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-WINDOW-ACTION-POINT-OFFSET")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				SymbolWindowActionPointOffset = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-FRAME-ID-COUNT-MAX")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				SyncFrameIdCountMax = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-START-SEQUENCE-DURATION")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				TransmissionStartSequenceDuration = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-RX-IDLE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				WakeupRxIdle = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-RX-LOW")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				WakeupRxLow = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-RX-WINDOW")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				WakeupRxWindow = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-TX-ACTIVE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				WakeupTxActive = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-TX-IDLE")
		{
			if( !xmlReader.IsEmptyElement)
			{
				xmlReader.Read();
				if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
				{
					XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				}
				// The last simple element. After this block only VARIATION-POINT or this element's
				// end tag may be current.
				WakeupTxIdle = xmlReader.ReadContentAsString();
			}
			xmlReader.Read();
		}
		if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		{
		// Built with the parameterless constructor; the property setter then makes this object its
		// ParentElement. Only one VARIATION-POINT is consumed, so a repeated one is left current
		// and fails the end check below.
		VariationPoint = new VariationPoint();
		VariationPoint.ReadFromXml( xmlReader);
			//read element after processing the child element
			xmlReader.Read();
		}
		// After the last optional block the reader must be on this element's end tag. An unknown,
		// repeated or misordered child leaves some other node current and is reported; otherwise
		// the reader stays on the end tag for the caller's Read.
		if( xmlReader.NodeType != XmlNodeType.EndElement)
		{
			XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
	}
	}
}
