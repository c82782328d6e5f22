/*
 * Holds a CAN network-management node and its CAN ID range as in-memory objects that round-trip to
 * XML. ReadFromXml walks the child elements in one fixed sequence and assigns through the property
 * setters, so facet checks run on file data too. WriteAsXml emits the same elements in the same
 * sequence and skips unset ones, so its output can be read back. Reference properties and PDU
 * reference lists are created lazily with the node as parent. The two child-object setters attach
 * the node as ParentElement. Optional doubles carry a separate presence flag, and their getters
 * throw until a value is assigned.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Node entry with two object references, two string-held values checked by facet helpers,
	/// separate receive and transmit PDU reference lists, two optional timing values and an
	/// optional range configuration.
	/// </summary>
	[Serializable()]
	public class CanNmNode : AutosarIdentifiableObject, ICanNmNode, INmCluster_NmNode
	{
		#region common contructors

		public CanNmNode() : base()
		{}

		public CanNmNode(IAutosarObjectBase parent) : base(parent)
		{}

		public CanNmNode(string shortName) : base (shortName)
		{}

		#endregion

		#region Class members

		#region optional field ControllerRef

		/// <summary>
		/// Created on first read of ControllerRef with this node as parent, so the property never
		/// yields null; writing or visiting a node instantiates it even when the file had no
		/// CONTROLLER-REF.
		/// </summary>
		private CommunicationControllerObjectRef _controllerRef;

		public CommunicationControllerObjectRef ControllerRef
		{
			get
			{
				if (_controllerRef == null)
				{
					_controllerRef = new CommunicationControllerObjectRef(this);
				}
				return _controllerRef;
			}
		}
		#endregion

		#region mandatory field NmIfEcuRef

		/// <summary>
		/// Same lazy scheme as the controller reference; a freshly created reference has no
		/// TargetPath, which is what makes WriteAsXml skip NM-IF-ECU-REF.
		/// </summary>
		private NmEcuObjectRef _nmIfEcuRef;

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
		#endregion

		#region mandatory field NmNodeId

		/// <summary>
		/// Null means unset, and WriteAsXml then omits NM-NODE-ID; any non-null value has passed
		/// CheckIntegerFacets.
		/// </summary>
		private string _nmNodeId;

		public string NmNodeId
		{
			get
			{
				return _nmNodeId;
			}
			set
			{
				// The check runs before assignment, so a rejected value leaves the previous one in
				// place; because ReadFromXml also assigns here, a bad value in a file throws
				// during reading, with ElementPath in the message.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmNodeId is invalid or out of range.");
				}
				_nmNodeId = value;
			}
		}
		#endregion

		#region mandatory field NmPassiveModeEnabled

		/// <summary>
		/// Held as text so that exactly the assigned string is written back; only values accepted
		/// by CheckBooleanFacets are stored.
		/// </summary>
		private string _nmPassiveModeEnabled;

		public string NmPassiveModeEnabled
		{
			get
			{
				return _nmPassiveModeEnabled;
			}
			set
			{
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".NmPassiveModeEnabled is invalid or out of range.");
				}
				_nmPassiveModeEnabled = value;
			}
		}
		#endregion

		#region optional field RxNmPduRefs

		/// <summary>
		/// Lazily created; WriteAsXml and AcceptVisitor test Count, so an empty list produces no
		/// RX-NM-PDU-REFS element and is not visited.
		/// </summary>
		private INmPduObjectRefCollection _rxNmPduRefs;

		public INmPduObjectRefCollection RxNmPduRefs
		{
			get
			{
				if (_rxNmPduRefs == null)
				{
					_rxNmPduRefs = new NmPduObjectRefCollection(this);
				}
				return _rxNmPduRefs;
			}
		}
		#endregion

		#region optional field TxNmPduRefs

		/// <summary>
		/// Independent of the receive list; the same reference may appear in both lists, and each
		/// is written under its own wrapper element.
		/// </summary>
		private INmPduObjectRefCollection _txNmPduRefs;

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
		#endregion

		#region optional field VariationPoint

		private VariationPoint _variationPoint;

		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// Assigning null clears the property; the previously held object keeps its
				// ParentElement, since only a non-null new value is relinked.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region optional field NmMsgCycleOffset

		/// <summary>
		/// Value and flag work as a pair, because a double field defaults to 0.0 and could not
		/// otherwise tell "never set" from an explicit zero.
		/// </summary>
		private double _nmMsgCycleOffset;
		private bool _hasNmMsgCycleOffset;

		public double NmMsgCycleOffset
		{
			get
			{
				// Reading before any assignment throws instead of returning the 0.0 default, so
				// callers test HasNmMsgCycleOffset first.
				if (!HasNmMsgCycleOffset)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property " +
						"'CanNmNode.NmMsgCycleOffset' failed. A value must be assigned first.");
				}
				return _nmMsgCycleOffset;
			}
			set
			{
				_nmMsgCycleOffset = value;
				// Example: assigning 0.0 sets the flag, so WriteAsXml still emits
				// NM-MSG-CYCLE-OFFSET with Float64ToString(0.0) rather than dropping it.
				HasNmMsgCycleOffset = true;
			}
		}
		public bool HasNmMsgCycleOffset
		{
			get
			{
				return _hasNmMsgCycleOffset;
			}
			set
			{
				// Setting false marks the value absent but keeps the stored double; setting true
				// without an assignment exposes whatever is stored, which is 0.0 if nothing was
				// ever assigned.
				_hasNmMsgCycleOffset = value;
			}
		}
		#endregion

		#region optional field NmMsgReducedTime

		/// <summary>
		/// Same value-plus-flag scheme as NmMsgCycleOffset; the getter throws until the flag is
		/// set.
		/// </summary>
		private double _nmMsgReducedTime;
		private bool _hasNmMsgReducedTime;

		public double NmMsgReducedTime
		{
			get
			{
				if (!HasNmMsgReducedTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property " +
						"'CanNmNode.NmMsgReducedTime' failed. A value must be assigned first.");
				}
				return _nmMsgReducedTime;
			}
			set
			{
				_nmMsgReducedTime = value;
				HasNmMsgReducedTime = true;
			}
		}
		public bool HasNmMsgReducedTime
		{
			get
			{
				return _hasNmMsgReducedTime;
			}
			set
			{
				// Clearing the flag is the only way to remove the value from XML output; the
				// stored double is left as is.
				_hasNmMsgReducedTime = value;
			}
		}
		#endregion

		#region optional field NmRangeConfig

		private CanNmRangeConfig _nmRangeConfig;

		public CanNmRangeConfig NmRangeConfig
		{
			get
			{
				return _nmRangeConfig;
			}
			set
			{
				// Only a non-null config is linked back to this node; setting null simply drops
				// it.
				_nmRangeConfig = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#endregion

		#region Convenience factory methods

		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point with a new empty one; going through the
			// property setter links it to this node.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		public CanNmRangeConfig AddNewNmRangeConfig()
		{
		// Replaces any existing range configuration; the setter sets ParentElement, so the
		// returned object is already attached.
		NmRangeConfig = new CanNmRangeConfig();
			return NmRangeConfig;
		}

		#endregion

		#region AcceptVisitor methods

		/// <summary>
		/// Visits this node, then its children one level deeper, each only while CurrentLevel is
		/// below MaxLevel. Example: starting at level 0 with MaxLevel 1, the increment makes the
		/// level 1, so no child is visited. The decrement at the end restores the level so sibling
		/// nodes are visited at the same depth.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
			// The two reference getters create their objects on demand, so these null tests always
			// pass, and visiting instantiates both references.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ControllerRef != null) this.ControllerRef.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.NmIfEcuRef != null) this.NmIfEcuRef.AcceptVisitor(visitor);
			// Reading Count also creates the lists on first use; empty lists are skipped.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.RxNmPduRefs.Count > 0) this.RxNmPduRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TxNmPduRefs.Count > 0) this.TxNmPduRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.NmRangeConfig != null) this.NmRangeConfig.AcceptVisitor(visitor);
			visitor.CurrentLevel -= 1;
		}
		#endregion
		
		#region IWritable interface methods

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited elements first; the rest follow the order
			// ReadFromXml expects, since the reader accepts each element only at its own point in
			// the sequence.
			base.WriteAsXml(xmlWriter);
			// The null test cannot fail because of the lazy getter; the TargetPath test is what
			// skips a reference that was never filled in.
			if (this.ControllerRef != null && !string.IsNullOrEmpty(this.ControllerRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
				this.ControllerRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.NmIfEcuRef != null && !string.IsNullOrEmpty(this.NmIfEcuRef.TargetPath))
			{
				xmlWriter.WriteStartElement("NM-IF-ECU-REF", XmlFormatHelpers.NamespaceUrl);
				this.NmIfEcuRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Tested on the field: null means never assigned, so NM-NODE-ID is left out.
			if (this._nmNodeId != null)
			{
				xmlWriter.WriteStartElement("NM-NODE-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmNodeId);
				xmlWriter.WriteEndElement();
			}

			if (this._nmPassiveModeEnabled != null)
			{
				xmlWriter.WriteStartElement("NM-PASSIVE-MODE-ENABLED", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.NmPassiveModeEnabled);
				xmlWriter.WriteEndElement();
			}

			if (this.RxNmPduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
				// Entries are cast to NmPduObjectRef before writing, so the list must contain only
				// that concrete type; each entry is wrapped in its own RX-NM-PDU-REF element.
				IEnumerator enumerator = this.RxNmPduRefs.GetEnumerator();
				while(enumerator.MoveNext())
				{
					NmPduObjectRef element = (NmPduObjectRef) enumerator.Current;
					xmlWriter.WriteStartElement("RX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (this.TxNmPduRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("TX-NM-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator enumerator = this.TxNmPduRefs.GetEnumerator();
				while(enumerator.MoveNext())
				{
					NmPduObjectRef element = (NmPduObjectRef) enumerator.Current;
					xmlWriter.WriteStartElement("TX-NM-PDU-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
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

			// Emission depends on the presence flag, not the value, so an assigned zero is written
			// and the getter call below cannot throw.
			if (this.HasNmMsgCycleOffset)
			{
				xmlWriter.WriteStartElement("NM-MSG-CYCLE-OFFSET", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgCycleOffset));
				xmlWriter.WriteEndElement();
			}

			if (this.HasNmMsgReducedTime)
			{
				xmlWriter.WriteStartElement("NM-MSG-REDUCED-TIME", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.NmMsgReducedTime));
				xmlWriter.WriteEndElement();
			}

			if (this.NmRangeConfig != null)
			{
				xmlWriter.WriteStartElement("NM-RANGE-CONFIG", XmlFormatHelpers.NamespaceUrl);
				this.NmRangeConfig.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}
		#endregion

		#region IReadable interface methods

		/// <summary>
		/// Expects the reader on this node's start element. It takes the S, T and UUID attributes,
		/// ignores other attributes, and then accepts each optional child only in the fixed order
		/// below. Each consumed child is stepped past with Read, so the next test sees the
		/// following sibling.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// moving to next attribute is done
			// at the beginning of this methode cased upon the fact,
			// that the element (here the element name with all its attributes) 
			// was read already. 
			while(xmlReader.MoveToNextAttribute()) 
			{
				if(xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "UUID")
				{
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			// Returns from the last attribute to the element node; IsEmptyElement is only
			// meaningful there.
			xmlReader.MoveToElement();

			//The following line should be used always, before the calls to the methods IsEmptyElement and ReadContentAsString:
			if (xmlReader.IsEmptyElement)
			{
				// An empty element has no end tag for the caller to step past, so continuing would
				// read the parent's next content as children of this node.
				return;   // Must return here!
			}
			// Moves from the start tag to the first child, or to the end tag if there are no
			// children.
			xmlReader.Read();

			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SHORT-NAME")
			{
				// Trace for <SHORT-NAME>N1</SHORT-NAME>: Read lands on the text,
				// ReadContentAsString returns "N1" and stops on the end tag, and the Read at the
				// end of the block moves to the next sibling. For <SHORT-NAME/> the name stays
				// unset and only that final Read runs.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is accepted because <SHORT-NAME></SHORT-NAME> goes straight to
					// its end tag; ReadContentAsString then returns an empty string without
					// moving.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "LONG-NAME")
			{
				// Structured children are created fresh and parse themselves, ending on their own
				// end tag or empty element, which the Read after the call steps past.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "CATEGORY")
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
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "ANNOTATION")
					{
						// Each annotation is added to the collection before its content is read,
						// with this node as its parent.
						Annotation element = new Annotation(this);
						this.Annotations.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop, anything other than the closing ANNOTATIONS tag, such as an
					// unexpected child, is reported through HandleXmlFormatError.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "CONTROLLER-REF")
			{
				// Reads into the lazily created instance instead of a new one, so the reference
				// keeps this node as parent.
				this.ControllerRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-IF-ECU-REF")
			{
				this.NmIfEcuRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-NODE-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the setter, so a value failing the integer facet check throws
					// during reading.
					this.NmNodeId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-PASSIVE-MODE-ENABLED")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmPassiveModeEnabled = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "RX-NM-PDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "RX-NM-PDU-REF")
					{
						// References are appended in document order to the existing list, so
						// reading into a node that already has entries adds to them.
						NmPduObjectRef element = new NmPduObjectRef(this);
						this.RxNmPduRefs.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RX-NM-PDU-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RX-NM-PDU-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "TX-NM-PDU-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "TX-NM-PDU-REF")
					{
						NmPduObjectRef element = new NmPduObjectRef(this);
						this.TxNmPduRefs.Add(element);
						element.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TX-NM-PDU-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TX-NM-PDU-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-MSG-CYCLE-OFFSET")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// ReadContentAsDouble parses the text as an XML double; assigning through the
					// property also sets HasNmMsgCycleOffset.
					this.NmMsgCycleOffset = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-MSG-REDUCED-TIME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.NmMsgReducedTime = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "NM-RANGE-CONFIG")
			{
				this.NmRangeConfig = new CanNmRangeConfig();
				this.NmRangeConfig.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// All optional children must be consumed by now. An unknown child, or one out of
			// sequence, is not consumed and is reported here. The reader is left on the end tag
			// for the caller to step past.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Pair of CAN ID bounds kept as strings; each is checked on its own by
	/// CheckPositiveIntegerFacets when assigned.
	/// </summary>
	[Serializable()]
	public class CanNmRangeConfig : AutosarObject, ICanNmRangeConfig
	{
		#region common contructors

		public CanNmRangeConfig() : base()
		{}

		public CanNmRangeConfig(IAutosarObjectBase parent) : base(parent)
		{}

		#endregion

		#region Class members

		#region mandatory field LowerCanId

		private string _lowerCanId;

		public string LowerCanId
		{
			get
			{
				return _lowerCanId;
			}
			set
			{
				// A rejected value throws before assignment, so the previous bound is kept.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property CanNmRangeConfig.LowerCanId is invalid or out of range.");
				}
				_lowerCanId = value;
			}
		}
		#endregion

		#region mandatory field UpperCanId

		private string _upperCanId;

		public string UpperCanId
		{
			get
			{
				return _upperCanId;
			}
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property CanNmRangeConfig.UpperCanId is invalid or out of range.");
				}
				_upperCanId = value;
			}
		}
		#endregion

		#endregion

		#region IWritable interface methods

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			// A null field means the bound was never set, and LOWER-CAN-ID is then omitted.
			if (this._lowerCanId != null)
			{
				xmlWriter.WriteStartElement("LOWER-CAN-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.LowerCanId);
				xmlWriter.WriteEndElement();
			}

			if (this._upperCanId != null)
			{
				xmlWriter.WriteStartElement("UPPER-CAN-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.UpperCanId);
				xmlWriter.WriteEndElement();
			}

		}
		#endregion

		#region IReadable interface methods

		/// <summary>
		/// Same reading scheme as the node: S and T attributes, an early return for an empty
		/// element, then LOWER-CAN-ID before UPPER-CAN-ID. The bounds must appear in that order,
		/// since a reversed pair leaves the lower one unread and fails the end-tag check.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// moving to next attribute is done
			// at the beginning of this methode cased upon the fact,
			// that the element (here the element name with all its attributes) 
			// was read already. 
			while(xmlReader.MoveToNextAttribute()) 
			{
				if(xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();

			//The following line should be used always, before the calls to the methods IsEmptyElement and ReadContentAsString:
			if (xmlReader.IsEmptyElement)
			{
				return;   // Must return here!
			}
			xmlReader.Read();

			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "LOWER-CAN-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Assigning through the setter applies the positive-integer check, so invalid
					// file content throws here.
					this.LowerCanId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "UPPER-CAN-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.UpperCanId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Anything besides the two bounds, or the bounds in reverse order, leaves the reader
			// off the end tag and is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
