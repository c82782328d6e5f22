/*
 * Holds one replication entry: an optional voting value, kept as a string that must pass an
 * integer-facet check, a lazily created list of references to signal I-PDUs, and an optional
 * variation point. WriteAsXml and ReadFromXml turn it into, and back from, the inner content of
 * its XML element. They emit and accept the children in one fixed order: PDU-REPLICATION-VOTING,
 * REPLICA-PDUS-REFS, VARIATION-POINT. The enclosing writer or reader handles this element's own
 * start and end tags. AcceptVisitor passes the visitor to the same children under the visitor's
 * level limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SignalIPduReplication : AutosarObject, ISignalIPduReplication, IXmlFormat
    {
        private string _pduReplicationVoting;
        private IISignalIPduObjectRefCollection _replicaPdusRefs;
        private VariationPoint _variationPoint;

        public SignalIPduReplication()
        {
        }

        public SignalIPduReplication(IAutosarObjectBase parent) : base(parent)
        {
        }

        public string PduReplicationVoting
        {
            get { return _pduReplicationVoting; }
            // The value is stored only when DomainClassHelpers.CheckIntegerFacets accepts it;
            // otherwise the exception leaves the previous value in place. ReadFromXml assigns
            // through this setter, so rejected XML content surfaces as this exception during
            // reading.
            set
            {
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property SignalIPduReplication.PduReplicationVoting is invalid or out of range.");
                }
                _pduReplicationVoting = value;
            }
        }

        public IISignalIPduObjectRefCollection ReplicaPdusRefs
        {
            // Created on first access with this object as owner, so the getter never returns null.
            // Merely reading the property, as WriteAsXml and AcceptVisitor do, allocates an empty
            // list.
            get
            {
                if (_replicaPdusRefs == null)
                {
                    _replicaPdusRefs = new ISignalIPduObjectRefCollection(this);
                }
                return _replicaPdusRefs;
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Assigning a node makes this object its ParentElement; assigning null only clears the
            // field and leaves the old node's parent link alone.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // This node is visited before its children. CurrentLevel is raised for the children
            // and lowered at the end, so the visitor leaves at the level it came in with. Each
            // child is entered only while CurrentLevel < MaxLevel. For example, with CurrentLevel
            // 0 and MaxLevel 1, the raised level 1 fails the test and only this node is visited.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && ReplicaPdusRefs.Count > 0)
            {
                ReplicaPdusRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Only the inner content is written here, and the caller wraps it in this element's
            // tags, as this method does for VARIATION-POINT below. The children go out in the
            // order ReadFromXml requires.
            base.WriteAsXml(xmlWriter);
            // This tests the field, so an unset vote emits no element rather than an empty one.
            if (_pduReplicationVoting != null)
            {
                xmlWriter.WriteStartElement("PDU-REPLICATION-VOTING", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PduReplicationVoting);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no REPLICA-PDUS-REFS wrapper. Each reference is wrapped in its
            // own REPLICA-PDUS-REF element.
            if (ReplicaPdusRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REPLICA-PDUS-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ISignalIPduObjectRef value in ReplicaPdusRefs)
                {
                    xmlWriter.WriteStartElement("REPLICA-PDUS-REF", XmlFormatHelpers.NamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads the S and T attributes and ignores any others. MoveToElement then returns the
            // reader to the element, so IsEmptyElement describes the element and not the last
            // attribute.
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
            xmlReader.MoveToElement();
            // A self-closing element has no children; the reader stays on it and the caller's next
            // Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            //// Skip start tag
            xmlReader.Read();
            //// <PDU-REPLICATION-VOTING>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "PDU-REPLICATION-VOTING")
            {
                // For <PDU-REPLICATION-VOTING></PDU-REPLICATION-VOTING> the reader lands on the
                // end tag, and ReadContentAsString yields an empty string. That empty string still
                // goes through the checked setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PduReplicationVoting = xmlReader.ReadContentAsString();
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <REPLICA-PDUS-REFS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "REPLICA-PDUS-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element &&
                           xmlReader.LocalName == "REPLICA-PDUS-REF")
                    {
                        // Each reference is added before it is read, so a failed read leaves a
                        // partly filled item in the list. The item's ReadFromXml is expected to
                        // stop on its closing REPLICA-PDUS-REF tag, which the following Read
                        // skips.
                        ISignalIPduObjectRef item = new ISignalIPduObjectRef(this);
                        ReplicaPdusRefs.Add(item);
                        item.ReadFromXml(xmlReader);

                        //// Skip end tag
                        xmlReader.Read();
                    }
                    // Anything other than the closing REPLICA-PDUS-REFS tag after the loop, such
                    // as an unexpected child element, is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "REPLICA-PDUS-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                                              "EndElement node expected for 'REPLICA-PDUS-REFS'.");
                    }
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <VARIATION-POINT>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            // Each child test runs once, in a fixed order, so an element that is out of place is
            // never consumed. For example, with VARIATION-POINT before PDU-REPLICATION-VOTING, the
            // variation point is read and the reader is left on PDU-REPLICATION-VOTING, which this
            // check reports. On success the reader rests on this element's end tag for the caller
            // to skip.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
