/*
 * Describes one segment with an optional byte order, a length and a position, and converts it to
 * and from XML. The byte order is an enum paired with a HasSegmentByteOrder flag. Length and
 * position are kept as strings that must pass an integer check on every assignment, including
 * during reading. Reading expects SEGMENT-BYTE-ORDER, SEGMENT-LENGTH and SEGMENT-POSITION in that
 * order, each optional, and writing emits them in the same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SegmentPosition : AutosarObject, ISegmentPosition
    {
        public SegmentPosition()
            : base()
        {
        }

        public SegmentPosition(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Throws AutosarPropertyValueNotSetException until a value is assigned. Assigning also
        /// sets HasSegmentByteOrder, so callers should test the flag before reading.
        /// </summary>
        public ByteOrderEnum SegmentByteOrder
        {
            get
            {
                if (this.HasSegmentByteOrder == false)
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'SegmentPosition.SegmentByteOrder' failed. A value must be assigned first.");
                return _segmentByteOrder;
            }
            set
            {
                _segmentByteOrder = value;
                this.HasSegmentByteOrder = true;
            }
        }
        private ByteOrderEnum _segmentByteOrder;

        /// <summary>
        /// Setting the flag to false hides the stored byte order from the getter and from
        /// WriteAsXml without clearing it. Setting it to true before any assignment exposes the
        /// enum's default value.
        /// </summary>
        public bool HasSegmentByteOrder { get { return _hasSegmentByteOrder; } set { _hasSegmentByteOrder = value; } }
        private bool _hasSegmentByteOrder;

        /// <summary>
        /// Kept as text and validated by CheckIntegerFacets. An invalid value throws and leaves the
        /// previous one in place, and accepted text is written back exactly as given.
        /// </summary>
        public string SegmentLength
        {
            get { return _segmentLength; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SegmentPosition.SegmentLength is invalid or out of range.");
                _segmentLength = value;
            }
        }
        private string _segmentLength;

        /// <summary>
        /// Maps to the SEGMENT-POSITION element; validation and storage follow SegmentLength.
        /// </summary>
        public string SegmentPositionProperty
        {
            get { return _segmentPositionProperty; }
            set
            {
                if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property SegmentPosition.SegmentPositionProperty is invalid or out of range.");
                _segmentPositionProperty = value;
            }
        }
        private string _segmentPositionProperty;

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.HasSegmentByteOrder)
            {
                xmlWriter.WriteStartElement("SEGMENT-BYTE-ORDER", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens, so a member A_B is
                // written as A-B; ReadFromXml swaps them back before Enum.Parse.
                xmlWriter.WriteString(this.SegmentByteOrder.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (_segmentLength != null)
            {
                xmlWriter.WriteStartElement("SEGMENT-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SegmentLength);
                xmlWriter.WriteEndElement();
            }

            if (_segmentPositionProperty != null)
            {
                xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SegmentPositionProperty);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            // A child found out of order is not read by these checks and reaches the final test,
            // which calls the format error handler.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-BYTE-ORDER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Enum.Parse throws ArgumentException for text that names no ByteOrderEnum
                    // member after the swap.
                    this.SegmentByteOrder = (ByteOrderEnum)Enum.Parse(typeof(ByteOrderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                // Steps past the closing tag, or past the self-closing tag of an empty child, onto
                // the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.SegmentLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.SegmentPositionProperty = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // Only the closing tag of this SegmentPosition may remain here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
