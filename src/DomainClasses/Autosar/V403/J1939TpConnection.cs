/*
 * Holds one connection element: a broadcast flag kept as validated text, single references for
 * data, direct and transmitter targets, collections of flow-control, receiver and SDU references,
 * and an optional variation point. Every reference and collection is created by its getter on
 * first access, so reading and visiting code never sees null for them. WriteAsXml and ReadFromXml
 * share one fixed element order, and AcceptVisitor walks the same parts depth-first under the
 * visitor's level limit.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class J1939TpConnection : AutosarObject, IJ1939TpConnection
    {
        private string _broadcast;//System.Boolean
        /// <summary>
        /// Backing fields for the lazy getters below; each stays null until its property is first
        /// read.
        /// </summary>
        private NPduObjectRef _dataPduRef;
        private NPduObjectRef _directPduRef;
        private INPduObjectRefCollection _flowControlPduRefs;
        private IJ1939TpNodeObjectRefCollection _receiverRefs;
        private IIPduObjectRefCollection _tpSduRefs;
        private J1939TpNodeObjectRef _transmitterRef;
        private VariationPoint _variationPoint;
        
        public J1939TpConnection()
        {
        }

        public J1939TpConnection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The setter passes every value, including text read from XML, through
        /// DomainClassHelpers.CheckBooleanFacets and throws AutosarArgumentOutOfRangeException when
        /// it fails, leaving the old value in place.
        /// </summary>
        public string Broadcast
        {
            get
            {
                return this._broadcast;
            }
            set
            {    
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property J1939TpConnection.Broadcast is invalid or out of range.");
                }
                this._broadcast = value;
            }
        }
        /// <summary>
        /// Created with this connection as parent on first read; with no setter, ReadFromXml fills
        /// this same instance.
        /// </summary>
        public NPduObjectRef DataPduRef
        {
            get
            {
                if (_dataPduRef == null)
                {
                    _dataPduRef = new NPduObjectRef(this);
                }
                return _dataPduRef;
            }
        }

        public NPduObjectRef DirectPduRef
        {
            get
            {
                if (_directPduRef == null)
                {
                    _directPduRef = new NPduObjectRef(this);
                }
                return _directPduRef;
            }
        }

        /// <summary>
        /// Reading this, even for a Count check, creates an empty collection if none exists.
        /// </summary>
        public INPduObjectRefCollection FlowControlPduRefs
        {
            get
            {
                if (_flowControlPduRefs == null)
                {
                    _flowControlPduRefs = new NPduObjectRefCollection(this);
                }
                return _flowControlPduRefs;
            }
        }

        public IJ1939TpNodeObjectRefCollection ReceiverRefs
        {
            get
            {
                if (_receiverRefs == null)
                {
                    _receiverRefs = new J1939TpNodeObjectRefCollection(this);
                }
                return _receiverRefs;
            }
        }

        public IIPduObjectRefCollection TpSduRefs
        {
            get
            {
                if (_tpSduRefs == null)
                {
                    _tpSduRefs = new IPduObjectRefCollection(this);
                }
                return _tpSduRefs;
            }
        }

        public J1939TpNodeObjectRef TransmitterRef
        {
            get
            {
                if (_transmitterRef == null)
                {
                    _transmitterRef = new J1939TpNodeObjectRef(this);
                }
                return _transmitterRef;
            }
        }

        /// <summary>
        /// Assigning a non-null point makes this connection its parent; null just clears the field.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
               _variationPoint = value;
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    
        /// <summary>
        /// Replaces any existing point; the new one is parented through the setter.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this node, raises the level, descends only while the level is below MaxLevel,
        /// then lowers it again for siblings. Broadcast is plain text and is not visited. The three
        /// single references come from lazy getters and so are always visited, while collections
        /// are visited only when non-empty.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {

            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if(DataPduRef != null) { DataPduRef.AcceptVisitor(visitor); }
                if(DirectPduRef != null) { DirectPduRef.AcceptVisitor(visitor); }
                if(FlowControlPduRefs.Count > 0) { FlowControlPduRefs.AcceptVisitor(visitor); }
                if(ReceiverRefs.Count > 0) { ReceiverRefs.AcceptVisitor(visitor); }
                if(TpSduRefs.Count > 0) { TpSduRefs.AcceptVisitor(visitor); }
                if(TransmitterRef != null) { TransmitterRef.AcceptVisitor(visitor); }
                if(this.VariationPoint != null) { this.VariationPoint.AcceptVisitor(visitor); }
            }
            visitor.CurrentLevel--;
        }

                
        /// <summary>
        /// Writes after the base output in the order BROADCAST, data, direct, flow-control,
        /// receiver, SDU, transmitter, variation point, which is the order ReadFromXml tests. Each
        /// non-empty collection gets a plural wrapper with one singular-named element per item.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Tests the field, so a flag that was never set writes nothing.
            if(_broadcast != null)
            {
                xmlWriter.WriteStartElement("BROADCAST", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Broadcast);
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is left out, since its getter always supplies an
            // object.
            if(DataPduRef != null && !String.IsNullOrEmpty(DataPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                DataPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(DirectPduRef != null && !String.IsNullOrEmpty(DirectPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DIRECT-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                DirectPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(FlowControlPduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (NPduObjectRef nPduObjectRef in FlowControlPduRefs)
                {
                    xmlWriter.WriteStartElement("FLOW-CONTROL-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                    nPduObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(ReceiverRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RECEIVER-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (J1939TpNodeObjectRef j1939TpNodeObjectRef in ReceiverRefs)
                {
                    xmlWriter.WriteStartElement("RECEIVER-REF", XmlFormatHelpers.NamespaceUrl);
                    j1939TpNodeObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(TpSduRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TP-SDU-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (IPduObjectRef iPduObjectRef in TpSduRefs)
                {
                    xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.NamespaceUrl);
                    iPduObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if(TransmitterRef != null && !String.IsNullOrEmpty(TransmitterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TRANSMITTER-REF", XmlFormatHelpers.NamespaceUrl);
                TransmitterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
    
        /// <summary>
        /// Unlike the config reader, it takes only the S and T attributes and reads no SHORT-NAME,
        /// going straight to the optional children in fixed order. It starts on the start tag and
        /// ends on this element's end tag, or stays on the start tag if the element is
        /// self-closing.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read attributes (if any)
            while(xmlReader.MoveToNextAttribute() )
            {
                if(xmlReader.LocalName == "S") { this.S = xmlReader.ReadContentAsString(); }
                else if(xmlReader.LocalName == "T") { this.T = xmlReader.ReadContentAsString(); }
            }
            xmlReader.MoveToElement();
            #endregion
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            
            #region Read elements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BROADCAST")
            {
                if (!xmlReader.IsEmptyElement)
                { 

                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text goes through the Broadcast setter, so a value the facet check
                    // rejects stops reading with that exception.
                    this.Broadcast = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PDU-REF")
            {

                // Reads into the existing lazily created reference, keeping its parent link to
                // this connection.
                this.DataPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECT-PDU-REF")
            {

                this.DirectPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    // Each reference is parented to this connection, added, then reads its own
                    // element; the Read after it steps to the next sibling, and the loop stops at
                    // the first non-matching node, which must be the wrapper's end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOW-CONTROL-PDU-REF") {
                        NPduObjectRef item = new NPduObjectRef(this);
                        this.FlowControlPduRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FLOW-CONTROL-PDU-REFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FLOW-CONTROL-PDU-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-REF") {
                        J1939TpNodeObjectRef item = new J1939TpNodeObjectRef(this);
                        this.ReceiverRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RECEIVER-REFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECEIVER-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                { 
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REF") {
                        IPduObjectRef item = new IPduObjectRef(this);
                        this.TpSduRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TP-SDU-REFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TP-SDU-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            // TRANSMITTER-REF comes after the collections and VARIATION-POINT last; a child in any
            // other position is not consumed.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMITTER-REF")
            {

                this.TransmitterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {

                // A new point replaces any earlier one and is parented through the setter before
                // it reads itself.
                this.VariationPoint = new VariationPoint();
                ((VariationPoint)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion
            // An unread or misplaced child leaves the reader away from the end tag and is reported
            // here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    
}
