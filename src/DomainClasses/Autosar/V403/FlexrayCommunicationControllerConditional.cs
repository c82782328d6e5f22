/*
 * Holds one set of FlexRay communication controller settings as an AUTOSAR model object and
 * converts it to and from XML. Almost every setting is a string that its setter checks against a
 * boolean, integer or positive-integer facet rule. Null means the setting is absent. One setting
 * is a double paired with a presence flag, because a double cannot be null. The object also owns a
 * lazily created collection of FIFO configurations and an optional variation point, both given
 * this object as parent. WriteAsXml and ReadFromXml walk the child elements in one fixed order, so
 * the reader accepts elements only in the order the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// No comparison or equality code appears here, so the IComparable behaviour and the shared
	/// AUTOSAR object behaviour come from AutosarObject.
	/// </summary>
	public class FlexrayCommunicationControllerConditional : AutosarObject, IFlexrayCommunicationControllerConditional, IFlexrayCommunicationControllerContent, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
	{
		/// <summary>
		/// The value is stored as text, so the exact lexical form read from XML is written back
		/// unchanged. The setter throws AutosarArgumentOutOfRangeException before assigning when
		/// the integer facet check fails, so a rejected value leaves the previous one in place.
		/// </summary>
		public string AcceptedStartupRange
		{
			get
			{
				return this._acceptedStartupRange;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.AcceptedStartupRange is invalid or out of range.");
				}
				this._acceptedStartupRange = value;
			}
		}
		/// <summary>
		/// This is a boolean-valued setting. CheckBooleanFacets decides which spellings are
		/// accepted, and the accepted string is kept as given rather than normalised to a single
		/// form.
		/// </summary>
		public string AllowHaltDueToClock
		{
			get
			{
				return this._allowHaltDueToClock;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.AllowHaltDueToClock is invalid or out of range.");
				}
				this._allowHaltDueToClock = value;
			}
		}
		/// <summary>
		/// This property is checked with the integer facet rule, not the boolean rule used by
		/// AllowHaltDueToClock. A value must pass CheckIntegerFacets to be stored.
		/// </summary>
		public string AllowPassiveToActive
		{
			get
			{
				return this._allowPassiveToActive;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.AllowPassiveToActive is invalid or out of range.");
				}
				this._allowPassiveToActive = value;
			}
		}
		/// <summary>
		/// Like every facet-checked property here, the getter returns the last accepted string, or
		/// null if nothing has been assigned since construction.
		/// </summary>
		public string ClusterDriftDamping
		{
			get
			{
				return this._clusterDriftDamping;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.ClusterDriftDamping is invalid or out of range.");
				}
				this._clusterDriftDamping = value;
			}
		}
		public string DecodingCorrection
		{
			get
			{
				return this._decodingCorrection;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.DecodingCorrection is invalid or out of range.");
				}
				this._decodingCorrection = value;
			}
		}
		/// <summary>
		/// The A and B variants are independent fields with identical checks. Each is written and
		/// read as its own element, with A always before B.
		/// </summary>
		public string DelayCompensationA
		{
			get
			{
				return this._delayCompensationA;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.DelayCompensationA is invalid or out of range.");
				}
				this._delayCompensationA = value;
			}
		}
		public string DelayCompensationB
		{
			get
			{
				return this._delayCompensationB;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.DelayCompensationB is invalid or out of range.");
				}
				this._delayCompensationB = value;
			}
		}
		/// <summary>
		/// The two Extern correction settings come right after the delay compensations in the
		/// element order. They must appear in that position in the XML for ReadFromXml to pick them
		/// up.
		/// </summary>
		public string ExternOffsetCorrection
		{
			get
			{
				return this._externOffsetCorrection;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.ExternOffsetCorrection is invalid or out of range.");
				}
				this._externOffsetCorrection = value;
			}
		}
		public string ExternRateCorrection
		{
			get
			{
				return this._externRateCorrection;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.ExternRateCorrection is invalid or out of range.");
				}
				this._externRateCorrection = value;
			}
		}
		/// <summary>
		/// This is a boolean-valued setting validated by CheckBooleanFacets. It is written as
		/// EXTERNAL-SYNC between the Extern rate correction and FALL-BACK-INTERNAL.
		/// </summary>
		public string ExternalSync
		{
			get
			{
				return this._externalSync;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.ExternalSync is invalid or out of range.");
				}
				this._externalSync = value;
			}
		}
		public string FallBackInternal
		{
			get
			{
				return this._fallBackInternal;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.FallBackInternal is invalid or out of range.");
				}
				this._fallBackInternal = value;
			}
		}
		/// <summary>
		/// The property is read-only: callers add or remove entries through the returned
		/// collection. The collection is created on first access with this object as its owner, so
		/// even reading Count from WriteAsXml or AcceptVisitor allocates it.
		/// </summary>
		public IFlexrayFifoConfigurationCollection FlexrayFifos
		{
			get
			{
				if (this._flexrayFifos == null)
				{
					this._flexrayFifos = new FlexrayFifoConfigurationCollection(this);
				}
				return this._flexrayFifos;
			}
		}
		/// <summary>
		/// This uses the positive-integer facet check, a different rule from the plain integer
		/// check used by most settings. SecondKeySlotId uses the same check.
		/// </summary>
		public string KeySlotId
		{
			get
			{
				return this._keySlotId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.KeySlotId is invalid or out of range.");
				}
				this._keySlotId = value;
			}
		}
		/// <summary>
		/// The three KeySlot flags are boolean-valued, each with its own field and element. They
		/// are emitted in this order after KEY-SLOT-ID.
		/// </summary>
		public string KeySlotOnlyEnabled
		{
			get
			{
				return this._keySlotOnlyEnabled;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.KeySlotOnlyEnabled is invalid or out of range.");
				}
				this._keySlotOnlyEnabled = value;
			}
		}
		public string KeySlotUsedForStartUp
		{
			get
			{
				return this._keySlotUsedForStartUp;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.KeySlotUsedForStartUp is invalid or out of range.");
				}
				this._keySlotUsedForStartUp = value;
			}
		}
		public string KeySlotUsedForSync
		{
			get
			{
				return this._keySlotUsedForSync;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.KeySlotUsedForSync is invalid or out of range.");
				}
				this._keySlotUsedForSync = value;
			}
		}
		/// <summary>
		/// This is an integer-facet setting. Its element LATEST-TX follows the key-slot flags and
		/// precedes LISTEN-TIMEOUT in both writing and reading.
		/// </summary>
		public string LatestTx
		{
			get
			{
				return this._latestTx;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.LatestTx is invalid or out of range.");
				}
				this._latestTx = value;
			}
		}
		public string ListenTimeout
		{
			get
			{
				return this._listenTimeout;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.ListenTimeout is invalid or out of range.");
				}
				this._listenTimeout = value;
			}
		}
		/// <summary>
		/// The macro and micro initial offsets each come as an A and B pair of independent
		/// integer-facet strings. The macro pair is serialized before the micro pair.
		/// </summary>
		public string MacroInitialOffsetA
		{
			get
			{
				return this._macroInitialOffsetA;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MacroInitialOffsetA is invalid or out of range.");
				}
				this._macroInitialOffsetA = value;
			}
		}
		public string MacroInitialOffsetB
		{
			get
			{
				return this._macroInitialOffsetB;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MacroInitialOffsetB is invalid or out of range.");
				}
				this._macroInitialOffsetB = value;
			}
		}
		/// <summary>
		/// The value is kept as a string like the others. No numeric comparison against other
		/// settings is made here, only the integer facet check.
		/// </summary>
		public string MaximumDynamicPayloadLength
		{
			get
			{
				return this._maximumDynamicPayloadLength;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MaximumDynamicPayloadLength is invalid or out of range.");
				}
				this._maximumDynamicPayloadLength = value;
			}
		}
		public string MicroInitialOffsetA
		{
			get
			{
				return this._microInitialOffsetA;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MicroInitialOffsetA is invalid or out of range.");
				}
				this._microInitialOffsetA = value;
			}
		}
		public string MicroInitialOffsetB
		{
			get
			{
				return this._microInitialOffsetB;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MicroInitialOffsetB is invalid or out of range.");
				}
				this._microInitialOffsetB = value;
			}
		}
		public string MicroPerCycle
		{
			get
			{
				return this._microPerCycle;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.MicroPerCycle is invalid or out of range.");
				}
				this._microPerCycle = value;
			}
		}
		/// <summary>
		/// A double cannot be null, so this setting's absence is tracked by HasMicrotickDuration.
		/// The getter throws AutosarPropertyValueNotSetException until a value is assigned.
		/// Assigning any value, including 0.0, marks the setting present.
		/// </summary>
		public double MicrotickDuration
		{
			get
			{
				if (!this.HasMicrotickDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'FlexrayCommunicationControllerConditional.MicrotickDuration' failed. A value must be assigned first.");
				}
				return this._microtickDuration;
			}
			set
			{
				this._microtickDuration = value;
				this.HasMicrotickDuration = true;
			}
		}
		/// <summary>
		/// Setting this to false hides the stored number from the getter and from WriteAsXml
		/// without clearing it. Setting it to true without assigning a value exposes the current
		/// field value, which is 0.0 on a new object.
		/// </summary>
		public bool HasMicrotickDuration
		{
			get
			{
				return this._hasMicrotickDuration;
			}
			set
			{
				this._hasMicrotickDuration = value;
			}
		}
		/// <summary>
		/// This is a boolean-valued setting. It is written as NM-VECTOR-EARLY-UPDATE directly after
		/// MICROTICK-DURATION.
		/// </summary>
		public string NmVectorEarlyUpdate
		{
			get
			{
				return this._nmVectorEarlyUpdate;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.NmVectorEarlyUpdate is invalid or out of range.");
				}
				this._nmVectorEarlyUpdate = value;
			}
		}
		public string OffsetCorrectionOut
		{
			get
			{
				return this._offsetCorrectionOut;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.OffsetCorrectionOut is invalid or out of range.");
				}
				this._offsetCorrectionOut = value;
			}
		}
		public string RateCorrectionOut
		{
			get
			{
				return this._rateCorrectionOut;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.RateCorrectionOut is invalid or out of range.");
				}
				this._rateCorrectionOut = value;
			}
		}
		public string SamplesPerMicrotick
		{
			get
			{
				return this._samplesPerMicrotick;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.SamplesPerMicrotick is invalid or out of range.");
				}
				this._samplesPerMicrotick = value;
			}
		}
		/// <summary>
		/// This is checked with the positive-integer rule, like KeySlotId. It is written after
		/// SAMPLES-PER-MICROTICK and before TWO-KEY-SLOT-MODE.
		/// </summary>
		public string SecondKeySlotId
		{
			get
			{
				return this._secondKeySlotId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.SecondKeySlotId is invalid or out of range.");
				}
				this._secondKeySlotId = value;
			}
		}
		public string TwoKeySlotMode
		{
			get
			{
				return this._twoKeySlotMode;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.TwoKeySlotMode is invalid or out of range.");
				}
				this._twoKeySlotMode = value;
			}
		}
		/// <summary>
		/// This is the last string setting in the element order. Only VARIATION-POINT follows it.
		/// </summary>
		public string WakeUpPattern
		{
			get
			{
				return this._wakeUpPattern;
			}
			set
			{
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property FlexrayCommunicationControllerConditional.WakeUpPattern is invalid or out of range.");
				}
				this._wakeUpPattern = value;
			}
		}
		/// <summary>
		/// The setter makes this object the ParentElement of the assigned point. Assigning null
		/// only replaces the reference held here.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Replaces any existing variation point with a new one, parented through the setter, and
		/// returns it so the caller can fill it in.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Visits this object first and then its children, FIFOs before the variation point. It
		/// descends only while the visitor's depth stays below its limit.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit<FlexrayCommunicationControllerConditional>(this);
			// The level is raised before descending, so children are seen one level deeper. For
			// example, with CurrentLevel 0 and MaxLevel 1 this object is visited but neither child
			// is, because the test 1 < 1 fails.
			visitor.CurrentLevel++;
			// An empty FIFO collection is not visited at all, though reading Count still creates
			// it.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.FlexrayFifos.Count > 0)
			{
				this.FlexrayFifos.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			// Restoring the level keeps the depth count correct for siblings visited after this
			// object returns.
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Writes only the content of this object's element. The caller opens and closes the
		/// enclosing element, just as this method does around each FIFO configuration and the
		/// variation point.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// If the base writes attributes, this call must stay first, since XmlWriter accepts
			// attributes only before child content.
			base.WriteAsXml(xmlWriter);
			// Each string setting is tested on its field and skipped when null, so an unset
			// setting produces no element at all. An empty string, which can arrive from an empty
			// tag pair on reading, still produces an element.
			if (this._acceptedStartupRange != null)
			{
				xmlWriter.WriteStartElement("ACCEPTED-STARTUP-RANGE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.AcceptedStartupRange);
				xmlWriter.WriteEndElement();
			}
			if (this._allowHaltDueToClock != null)
			{
				xmlWriter.WriteStartElement("ALLOW-HALT-DUE-TO-CLOCK", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.AllowHaltDueToClock);
				xmlWriter.WriteEndElement();
			}
			if (this._allowPassiveToActive != null)
			{
				xmlWriter.WriteStartElement("ALLOW-PASSIVE-TO-ACTIVE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.AllowPassiveToActive);
				xmlWriter.WriteEndElement();
			}
			if (this._clusterDriftDamping != null)
			{
				xmlWriter.WriteStartElement("CLUSTER-DRIFT-DAMPING", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ClusterDriftDamping);
				xmlWriter.WriteEndElement();
			}
			if (this._decodingCorrection != null)
			{
				xmlWriter.WriteStartElement("DECODING-CORRECTION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.DecodingCorrection);
				xmlWriter.WriteEndElement();
			}
			if (this._delayCompensationA != null)
			{
				xmlWriter.WriteStartElement("DELAY-COMPENSATION-A", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.DelayCompensationA);
				xmlWriter.WriteEndElement();
			}
			if (this._delayCompensationB != null)
			{
				xmlWriter.WriteStartElement("DELAY-COMPENSATION-B", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.DelayCompensationB);
				xmlWriter.WriteEndElement();
			}
			if (this._externOffsetCorrection != null)
			{
				xmlWriter.WriteStartElement("EXTERN-OFFSET-CORRECTION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ExternOffsetCorrection);
				xmlWriter.WriteEndElement();
			}
			if (this._externRateCorrection != null)
			{
				xmlWriter.WriteStartElement("EXTERN-RATE-CORRECTION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ExternRateCorrection);
				xmlWriter.WriteEndElement();
			}
			if (this._externalSync != null)
			{
				xmlWriter.WriteStartElement("EXTERNAL-SYNC", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ExternalSync);
				xmlWriter.WriteEndElement();
			}
			if (this._fallBackInternal != null)
			{
				xmlWriter.WriteStartElement("FALL-BACK-INTERNAL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.FallBackInternal);
				xmlWriter.WriteEndElement();
			}
			// The wrapper element is written only when there is at least one FIFO, so an empty
			// collection leaves no FLEXRAY-FIFOS element. Each entry is cast to
			// FlexrayFifoConfiguration, so the collection must hold only that type.
			if (this.FlexrayFifos.Count > 0)
			{
				xmlWriter.WriteStartElement("FLEXRAY-FIFOS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator = this.FlexrayFifos.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The cast is unconditional, so an entry of another type stops the write with
					// an InvalidCastException after part of the output has been produced.
					FlexrayFifoConfiguration flexrayFifoConfiguration = (FlexrayFifoConfiguration)enumerator.Current;
					xmlWriter.WriteStartElement("FLEXRAY-FIFO-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
					flexrayFifoConfiguration.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this._keySlotId != null)
			{
				xmlWriter.WriteStartElement("KEY-SLOT-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.KeySlotId);
				xmlWriter.WriteEndElement();
			}
			if (this._keySlotOnlyEnabled != null)
			{
				xmlWriter.WriteStartElement("KEY-SLOT-ONLY-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.KeySlotOnlyEnabled);
				xmlWriter.WriteEndElement();
			}
			if (this._keySlotUsedForStartUp != null)
			{
				xmlWriter.WriteStartElement("KEY-SLOT-USED-FOR-START-UP", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.KeySlotUsedForStartUp);
				xmlWriter.WriteEndElement();
			}
			if (this._keySlotUsedForSync != null)
			{
				xmlWriter.WriteStartElement("KEY-SLOT-USED-FOR-SYNC", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.KeySlotUsedForSync);
				xmlWriter.WriteEndElement();
			}
			if (this._latestTx != null)
			{
				xmlWriter.WriteStartElement("LATEST-TX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.LatestTx);
				xmlWriter.WriteEndElement();
			}
			if (this._listenTimeout != null)
			{
				xmlWriter.WriteStartElement("LISTEN-TIMEOUT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ListenTimeout);
				xmlWriter.WriteEndElement();
			}
			if (this._macroInitialOffsetA != null)
			{
				xmlWriter.WriteStartElement("MACRO-INITIAL-OFFSET-A", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MacroInitialOffsetA);
				xmlWriter.WriteEndElement();
			}
			if (this._macroInitialOffsetB != null)
			{
				xmlWriter.WriteStartElement("MACRO-INITIAL-OFFSET-B", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MacroInitialOffsetB);
				xmlWriter.WriteEndElement();
			}
			if (this._maximumDynamicPayloadLength != null)
			{
				xmlWriter.WriteStartElement("MAXIMUM-DYNAMIC-PAYLOAD-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MaximumDynamicPayloadLength);
				xmlWriter.WriteEndElement();
			}
			if (this._microInitialOffsetA != null)
			{
				xmlWriter.WriteStartElement("MICRO-INITIAL-OFFSET-A", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MicroInitialOffsetA);
				xmlWriter.WriteEndElement();
			}
			if (this._microInitialOffsetB != null)
			{
				xmlWriter.WriteStartElement("MICRO-INITIAL-OFFSET-B", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MicroInitialOffsetB);
				xmlWriter.WriteEndElement();
			}
			if (this._microPerCycle != null)
			{
				xmlWriter.WriteStartElement("MICRO-PER-CYCLE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.MicroPerCycle);
				xmlWriter.WriteEndElement();
			}
			// Presence is decided by the flag rather than by null. The number is formatted by
			// Float64ToString, and ReadFromXml parses it back with ReadContentAsDouble.
			if (this.HasMicrotickDuration)
			{
				xmlWriter.WriteStartElement("MICROTICK-DURATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MicrotickDuration));
				xmlWriter.WriteEndElement();
			}
			if (this._nmVectorEarlyUpdate != null)
			{
				xmlWriter.WriteStartElement("NM-VECTOR-EARLY-UPDATE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmVectorEarlyUpdate);
				xmlWriter.WriteEndElement();
			}
			if (this._offsetCorrectionOut != null)
			{
				xmlWriter.WriteStartElement("OFFSET-CORRECTION-OUT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.OffsetCorrectionOut);
				xmlWriter.WriteEndElement();
			}
			if (this._rateCorrectionOut != null)
			{
				xmlWriter.WriteStartElement("RATE-CORRECTION-OUT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.RateCorrectionOut);
				xmlWriter.WriteEndElement();
			}
			if (this._samplesPerMicrotick != null)
			{
				xmlWriter.WriteStartElement("SAMPLES-PER-MICROTICK", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SamplesPerMicrotick);
				xmlWriter.WriteEndElement();
			}
			if (this._secondKeySlotId != null)
			{
				xmlWriter.WriteStartElement("SECOND-KEY-SLOT-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SecondKeySlotId);
				xmlWriter.WriteEndElement();
			}
			if (this._twoKeySlotMode != null)
			{
				xmlWriter.WriteStartElement("TWO-KEY-SLOT-MODE", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TwoKeySlotMode);
				xmlWriter.WriteEndElement();
			}
			if (this._wakeUpPattern != null)
			{
				xmlWriter.WriteStartElement("WAKE-UP-PATTERN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.WakeUpPattern);
				xmlWriter.WriteEndElement();
			}
			// The variation point is written last, matching the final optional block in
			// ReadFromXml.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Expects the reader on this object's start element and leaves it on the matching end
		/// element, which the caller then steps past, as the FIFO loop below does for its children.
		/// Each child is optional but must appear in WriteAsXml order, because the blocks test one
		/// name each in sequence and never look back.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are taken, read here directly rather than through the
			// base class. Any other attribute is skipped without error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "T")
					{
						this.T = xmlReader.ReadContentAsString();
					}
				}
			}
			// The reader must return to the element before IsEmptyElement, which reports on the
			// element node, not on an attribute.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag. The method stops with the
			// reader still on that element and all settings unchanged.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Steps to the first child node. If it is not one of the expected elements, every
			// optional block is skipped and the final end-element check decides the outcome.
			xmlReader.Read();
			// Each text setting follows the same pattern. An empty tag is skipped. Otherwise the
			// reader moves into the content, ReadContentAsString consumes the text and stops on
			// the end tag, and the trailing Read moves to the next sibling. For an empty tag pair
			// the reader lands directly on the end tag, so an empty string reaches the setter.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCEPTED-STARTUP-RANGE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The value goes through the property setter. Text failing the facet check
					// throws AutosarArgumentOutOfRangeException and aborts the read part way, with
					// earlier settings already assigned.
					this.AcceptedStartupRange = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-HALT-DUE-TO-CLOCK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.AllowHaltDueToClock = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOW-PASSIVE-TO-ACTIVE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.AllowPassiveToActive = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLUSTER-DRIFT-DAMPING")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ClusterDriftDamping = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DECODING-CORRECTION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.DecodingCorrection = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY-COMPENSATION-A")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.DelayCompensationA = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DELAY-COMPENSATION-B")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.DelayCompensationB = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERN-OFFSET-CORRECTION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ExternOffsetCorrection = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERN-RATE-CORRECTION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ExternRateCorrection = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXTERNAL-SYNC")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ExternalSync = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FALL-BACK-INTERNAL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.FallBackInternal = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The FIFO wrapper holds a list rather than text, so it gets its own loop instead of
			// the text pattern.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FIFOS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Each FIFO configuration is added to the collection before its content is
					// read. Its ReadFromXml is expected to leave the reader on its own end tag,
					// which the following Read steps past.
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-FIFO-CONFIGURATION")
					{
						FlexrayFifoConfiguration flexrayFifoConfiguration = new FlexrayFifoConfiguration(this);
						this.FlexrayFifos.Add(flexrayFifoConfiguration);
						flexrayFifoConfiguration.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any node inside the wrapper other than a FIFO configuration ends the loop
					// and is reported here, since the reader is then not on the wrapper's end tag.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FLEXRAY-FIFOS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FLEXRAY-FIFOS'.");
					}
				}
				// Moves past either the self-closing wrapper or its end tag.
				xmlReader.Read();
			}
			// Because the blocks run once in sequence, out-of-order input is not recovered. For
			// example, if KEY-SLOT-ID precedes FLEXRAY-FIFOS in the input, KEY-SLOT-ID is consumed
			// here, the reader stops on FLEXRAY-FIFOS, no later block matches it, and the final
			// check reports the error.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.KeySlotId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-ONLY-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.KeySlotOnlyEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USED-FOR-START-UP")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.KeySlotUsedForStartUp = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOT-USED-FOR-SYNC")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.KeySlotUsedForSync = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATEST-TX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.LatestTx = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LISTEN-TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ListenTimeout = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACRO-INITIAL-OFFSET-A")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MacroInitialOffsetA = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MACRO-INITIAL-OFFSET-B")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MacroInitialOffsetB = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MaximumDynamicPayloadLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-INITIAL-OFFSET-A")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MicroInitialOffsetA = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-INITIAL-OFFSET-B")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MicroInitialOffsetB = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICRO-PER-CYCLE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.MicroPerCycle = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// This is the only setting read as a number instead of a string.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MICROTICK-DURATION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Text that is not a valid xs:double makes the reader throw, rather than any
					// facet check. A successful read also sets HasMicrotickDuration through the
					// setter.
					this.MicrotickDuration = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-VECTOR-EARLY-UPDATE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmVectorEarlyUpdate = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-CORRECTION-OUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.OffsetCorrectionOut = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RATE-CORRECTION-OUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.RateCorrectionOut = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SAMPLES-PER-MICROTICK")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.SamplesPerMicrotick = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-KEY-SLOT-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.SecondKeySlotId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TWO-KEY-SLOT-MODE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.TwoKeySlotMode = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.WakeUpPattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// The variation point is read by its own ReadFromXml with no empty-element check here.
			// The new point gets this object as parent through the setter before any of its
			// content is read.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// The reader must now be on this object's end tag. Anything left over, such as an
			// unknown or out-of-order element, is reported through HandleXmlFormatError. The end
			// tag itself is not consumed.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		/// <summary>
		/// Creates a detached object. Use the other constructor when an owning element should be
		/// known to the base class.
		/// </summary>
		public FlexrayCommunicationControllerConditional()
		{
		}
		/// <summary>
		/// Hands the owning element to the base constructor, in the same way
		/// FlexrayFifoConfiguration instances are created with this object as owner while reading.
		/// </summary>
		public FlexrayCommunicationControllerConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
		/// <summary>
		/// A null value in any of these string fields means the setting is absent and produces no
		/// XML element.
		/// </summary>
		private string _acceptedStartupRange;
		private string _allowHaltDueToClock;
		private string _allowPassiveToActive;
		private string _clusterDriftDamping;
		private string _decodingCorrection;
		private string _delayCompensationA;
		private string _delayCompensationB;
		private string _externOffsetCorrection;
		private string _externRateCorrection;
		private string _externalSync;
		private string _fallBackInternal;
		/// <summary>
		/// Stays null until the FlexrayFifos getter is first called.
		/// </summary>
		private IFlexrayFifoConfigurationCollection _flexrayFifos;
		private string _keySlotId;
		private string _keySlotOnlyEnabled;
		private string _keySlotUsedForStartUp;
		private string _keySlotUsedForSync;
		private string _latestTx;
		private string _listenTimeout;
		private string _macroInitialOffsetA;
		private string _macroInitialOffsetB;
		private string _maximumDynamicPayloadLength;
		private string _microInitialOffsetA;
		private string _microInitialOffsetB;
		private string _microPerCycle;
		/// <summary>
		/// This value is meaningful only while _hasMicrotickDuration is true. Otherwise the getter
		/// refuses to return it.
		/// </summary>
		private double _microtickDuration;
		private bool _hasMicrotickDuration;
		private string _nmVectorEarlyUpdate;
		private string _offsetCorrectionOut;
		private string _rateCorrectionOut;
		private string _samplesPerMicrotick;
		private string _secondKeySlotId;
		private string _twoKeySlotMode;
		private string _wakeUpPattern;
		private VariationPoint _variationPoint;
	}
}
