/*
 * Holds one FlexRay transport-protocol connection as an AUTOSAR object: an optional bandwidth
 * string, seven single references, a receiver list and an optional variation point. It writes
 * these to XML and reads them back in one fixed element order. Reference and list getters build
 * their object on first access with this connection as parent, so they never return null, while
 * the variation point stays null until it is set, created or read. WriteAsXml emits base content
 * and then each member in the order ReadFromXml expects, and AcceptVisitor walks the same members
 * one tree level below this one.
 */
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region Usings
    using torneTec.DomainClasses.Autosar.Foundation;
    #endregion
	
	#region Class FlexrayTpConnection
	
	public class FlexrayTpConnection : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IFlexrayTpConnection
    {
		#region Fields
		/// <summary>
		/// Stays null until set; a null value leaves BANDWIDTH-LIMITATION out of the XML.
		/// </summary>
		private string _bandwidthLimitation;
		private IPduObjectRef _directTpSduRef;
		private TpAddressObjectRef _multicastRef;
		/// <summary>
		/// Created by the ReceiverRefs getter; reading XML appends to it rather than replacing its
		/// items.
		/// </summary>
		private IFlexrayTpNodeObjectRefCollection _receiverRefs;
		private IPduObjectRef _reversedTpSduRef;
		private FlexrayTpPduPoolObjectRef _rxPduPoolRef;
		private FlexrayTpConnectionControlObjectRef _tpConnectionControlRef;
		private FlexrayTpNodeObjectRef _transmitterRef;
		private FlexrayTpPduPoolObjectRef _txPduPoolRef;
		/// <summary>
		/// The only child with no creating getter, so null here means no VARIATION-POINT is written
		/// or visited.
		/// </summary>
		private VariationPoint _variationPoint;
		#endregion
		
		#region Constructors
		public FlexrayTpConnection()
			: base()
		{
		}
		
		public FlexrayTpConnection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		
		#region Methods
		/// <summary>
		/// Replaces any existing variation point; the property setter makes this connection its
		/// parent.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		
		/// <summary>
		/// Reports this object first, then raises the visitor's level while children are visited.
		/// Each present child is visited only while the raised level is below MaxLevel: at
		/// CurrentLevel 0 with MaxLevel 1 the level becomes 1 and no child is visited, while with
		/// MaxLevel 2 every present child is.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<FlexrayTpConnection>(this);
			visitor.CurrentLevel++;
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.DirectTpSduRef != null))
			{
				this.DirectTpSduRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.MulticastRef != null))
			{
				this.MulticastRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.ReceiverRefs.Count > 0))
			{
				this.ReceiverRefs.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.ReversedTpSduRef != null))
			{
				this.ReversedTpSduRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.RxPduPoolRef != null))
			{
				this.RxPduPoolRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.TpConnectionControlRef != null))
			{
				this.TpConnectionControlRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.TransmitterRef != null))
			{
				this.TransmitterRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.TxPduPoolRef != null))
			{
				this.TxPduPoolRef.AcceptVisitor(visitor);
			}
			
			if((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}
			// Pairs with the increment above so that siblings visited later see the original
			// level.
			visitor.CurrentLevel--;
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content is written first so that its elements come before this type's elements,
			// the order ReadFromXml consumes them in.
			base.WriteAsXml(xmlWriter);
			if(this._bandwidthLimitation != null)
			{
				xmlWriter.WriteStartElement("BANDWIDTH-LIMITATION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.BandwidthLimitation);
				xmlWriter.WriteEndElement();
			}
			
			// A reference with a null or empty TargetPath counts as unset and its element is
			// omitted, even though the getter always created the object.
			if(this.DirectTpSduRef != null && !String.IsNullOrEmpty(this.DirectTpSduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DIRECT-TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
				this.DirectTpSduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.MulticastRef != null && !String.IsNullOrEmpty(this.MulticastRef.TargetPath))
			{
				xmlWriter.WriteStartElement("MULTICAST-REF", XmlFormatHelpers.NamespaceUrl);
				this.MulticastRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// An empty list writes nothing, not an empty RECEIVER-REFS wrapper.
			if(this.ReceiverRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach(FlexrayTpNodeObjectRef item in this.ReceiverRefs)
				{
					xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.NamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			
			if(this.ReversedTpSduRef != null && !String.IsNullOrEmpty(this.ReversedTpSduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("REVERSED-TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
				this.ReversedTpSduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.RxPduPoolRef != null && !String.IsNullOrEmpty(this.RxPduPoolRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RX-PDU-POOL-REF", XmlFormatHelpers.NamespaceUrl);
				this.RxPduPoolRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.TpConnectionControlRef != null && !String.IsNullOrEmpty(this.TpConnectionControlRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TP-CONNECTION-CONTROL-REF", XmlFormatHelpers.NamespaceUrl);
				this.TpConnectionControlRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.TransmitterRef != null && !String.IsNullOrEmpty(this.TransmitterRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.NamespaceUrl);
				this.TransmitterRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.TxPduPoolRef != null && !String.IsNullOrEmpty(this.TxPduPoolRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TX-PDU-POOL-REF", XmlFormatHelpers.NamespaceUrl);
				this.TxPduPoolRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			if(this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only attributes named S and T are kept; any other attribute is passed over.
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
			
			// Returns from the attribute nodes to the element itself so IsEmptyElement describes
			// the element.
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
    			return;
			}
			
			// Steps to the first child. From here each optional child is tested in the same order
			// WriteAsXml uses, so a child out of order matches no test and reaches the final
			// EndElement check.
			xmlReader.Read();
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BANDWIDTH-LIMITATION"))
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement here means the element had an opening and closing tag with
					// nothing between them.
					if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Either way the reader ends on the closing tag, which the Read below steps
					// past.
					this.BandwidthLimitation = xmlReader.ReadContentAsString();
				}
				
				xmlReader.Read();
			}
			
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIRECT-TP-SDU-REF"))
			{
				// The getter creates the reference on demand, so no null check is needed; each
				// child read is followed by one Read to reach the next candidate.
				this.DirectTpSduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MULTICAST-REF"))
			{
				this.MulticastRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-REFS"))
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-REF"))
					{
						// Each item gets this connection as parent and is added before it is read,
						// after any receivers already in the list.
						FlexrayTpNodeObjectRef item = new FlexrayTpNodeObjectRef(this);
						this.ReceiverRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					
					// Anything other than the closing RECEIVER-REFS tag after the items, such as
					// an unknown child, is reported as a format error.
					if((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "RECEIVER-REFS"))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECEIVER-REFS'.");
					}
				}
				
				// Moves past the closing tag, or past the self-closing element when the list is
				// empty.
				xmlReader.Read();
			}
			
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REVERSED-TP-SDU-REF"))
			{
				this.ReversedTpSduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RX-PDU-POOL-REF"))
			{
				this.RxPduPoolRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TP-CONNECTION-CONTROL-REF"))
			{
				this.TpConnectionControlRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSMITTER-REF"))
			{
				this.TransmitterRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TX-PDU-POOL-REF"))
			{
				this.TxPduPoolRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// Assigned through the property so the new variation point gets this connection as
				// parent; any earlier one is replaced.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Anything but the closing tag here means an unknown or misplaced child was left
			// unread.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
			    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
		
		#region Properties
		public string BandwidthLimitation
		{
			get
			{
				return _bandwidthLimitation;
			}
			set
			{
				// A value that fails DomainClassHelpers.CheckBooleanFacets raises an exception,
				// and the stored value stays unchanged.
				if (!(DomainClassHelpers.CheckBooleanFacets(value)))
				{
    				throw new AutosarArgumentOutOfRangeException("The value for property FlexrayTpConnection.BandwidthLimitation is invalid or out of range.");
				}
				_bandwidthLimitation = value;
			}
		}
		
		public IPduObjectRef DirectTpSduRef
		{
			get
			{
				// The same pattern in each reference getter builds the object once with this
				// connection as parent and reuses it afterwards.
				if(this._directTpSduRef == null)
				{
					this._directTpSduRef = new IPduObjectRef(this);
				}
				return _directTpSduRef;
			}
		}
		
		public TpAddressObjectRef MulticastRef
		{
			get
			{
				if(this._multicastRef == null)
				{
					this._multicastRef = new TpAddressObjectRef(this);
				}
				return _multicastRef;
			}
		}
		
		public IFlexrayTpNodeObjectRefCollection ReceiverRefs
		{
			get
			{
				if(this._receiverRefs == null)
				{
					this._receiverRefs = ((IFlexrayTpNodeObjectRefCollection)(new FlexrayTpNodeObjectRefCollection(this)));
				}
				return _receiverRefs;
			}
		}
		
		public IPduObjectRef ReversedTpSduRef
		{
			get
			{
				if(this._reversedTpSduRef == null)
				{
					this._reversedTpSduRef = new IPduObjectRef(this);
				}
				return _reversedTpSduRef;
			}
		}
		
		public FlexrayTpPduPoolObjectRef RxPduPoolRef
		{
			get
			{
				if(this._rxPduPoolRef == null)
				{
					this._rxPduPoolRef = new FlexrayTpPduPoolObjectRef(this);
				}
				return _rxPduPoolRef;
			}
		}
		
		public FlexrayTpConnectionControlObjectRef TpConnectionControlRef
		{
			get
			{
				if(this._tpConnectionControlRef == null)
				{
					this._tpConnectionControlRef = new FlexrayTpConnectionControlObjectRef(this);
				}
				return _tpConnectionControlRef;
			}
		}
		
		public FlexrayTpNodeObjectRef TransmitterRef
		{
			get
			{
				if(this._transmitterRef == null)
				{
					this._transmitterRef = new FlexrayTpNodeObjectRef(this);
				}
				return _transmitterRef;
			}
		}
		
		public FlexrayTpPduPoolObjectRef TxPduPoolRef
		{
			get
			{
				if(this._txPduPoolRef == null)
				{
					this._txPduPoolRef = new FlexrayTpPduPoolObjectRef(this);
				}
				return _txPduPoolRef;
			}
		}

		public VariationPoint VariationPoint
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
					// Only a non-null value gets this connection as parent; a replaced value keeps
					// whatever ParentElement it had.
					value.ParentElement = this;
				}
			}
		}

		#endregion
	}
	#endregion
}
