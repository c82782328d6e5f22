/*
 * Represents a dynamic part made of segment positions, dynamic-part alternatives and an optional
 * variation point, and converts it to and from XML. The two collections are created lazily with
 * this object as parent, so they are never null and their Count decides whether they are visited
 * or written. WriteAsXml wraps each collection in a plural element holding one singular element
 * per item. ReadFromXml reads that layout back in the same order and ends on this element's end
 * tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation; 
    using System.Collections.Generic;

    /// <summary>
    /// Definition of class DynamicPart.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DynamicPart : AutosarObject, IDynamicPart
    {
        #region Fields

        /// <summary>
        /// Both collection fields are filled on the first access of their properties and are not
        /// replaced afterwards.
        /// </summary>
        private ISegmentPositionCollection _segmentPositions;
        private IDynamicPartAlternativeCollection _dynamicPartAlternatives;
        /// <summary>
        /// Null means there is no variation point. It is the only child here that can be absent
        /// rather than merely empty.
        /// </summary>
        private VariationPoint _variationPoint;

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor of class DynamicPart.
        /// </summary>
        public DynamicPart()
        {
        }

        /// <summary>
        /// Constructor of class DynamicPart.
        /// </summary>
        public DynamicPart(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property SegmentPositions of class DynamicPart.
        /// </summary>
        public ISegmentPositionCollection SegmentPositions
        {
            get
            {
                if (_segmentPositions == null)
                {
                    _segmentPositions = new SegmentPositionCollection(this);
                }
                return _segmentPositions;
            }
        }

        /// <summary>
        /// Property DynamicPartAlternatives of class DynamicPart.
        /// </summary>
        public IDynamicPartAlternativeCollection DynamicPartAlternatives
        {
            get
            {
                if (_dynamicPartAlternatives == null)
                {
                    _dynamicPartAlternatives = new DynamicPartAlternativeCollection(this);
                }
                return _dynamicPartAlternatives;
            }
        }

        /// <summary>
        /// Property VariationPoint of class DynamicPart.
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
                // Setting null clears the field without touching the previous variation point's
                // ParentElement.
                if (value != null) { value.ParentElement = this; }
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method AddNewVariationPoint of class DynamicPart.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a new one parented to this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Method AcceptVisitor of class DynamicPart.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are reached only while the raised level stays below MaxLevel. For example,
            // with MaxLevel 2 and a start level of 0, this object raises the level to 1, 1 < 2
            // holds, and the children are asked to accept the visitor.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor is never handed a collection with
                // nothing in it.
                if (this.SegmentPositions.Count > 0)
                {
                    this.SegmentPositions.AcceptVisitor(visitor);
                }
                if (this.DynamicPartAlternatives.Count > 0)
                {
                    this.DynamicPartAlternatives.AcceptVisitor(visitor);
                }
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            // Restoring the level keeps the counter balanced for any siblings visited after this
            // object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Method WriteAsXml of class DynamicPart.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // An empty collection writes nothing at all, not even an empty SEGMENT-POSITIONS
            // wrapper.
            if (this.SegmentPositions.Count > 0)
            {
                xmlWriter.WriteStartElement("SEGMENT-POSITIONS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.SegmentPositions.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Every item is cast to SegmentPosition, so an item of any other type would
                    // throw InvalidCastException here.
                    SegmentPosition item = (SegmentPosition)enumerator.Current;
                    xmlWriter.WriteStartElement("SEGMENT-POSITION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Uses the same wrapper-and-item layout as the segment positions, with
            // DYNAMIC-PART-ALTERNATIVE as the element for each item.
            if (this.DynamicPartAlternatives.Count > 0)
            {
                xmlWriter.WriteStartElement("DYNAMIC-PART-ALTERNATIVES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.DynamicPartAlternatives.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    DynamicPartAlternative item = (DynamicPartAlternative)enumerator.Current;
                    xmlWriter.WriteStartElement("DYNAMIC-PART-ALTERNATIVE", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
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
        }

        /// <summary>
        /// Method ReadFromXml of class DynamicPart.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes S and T are read first, and any other attribute is ignored.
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
            {
                return;
            }

            xmlReader.Read(); // Read into content.
            // Each wrapper is optional but must come in the written order: segment positions, then
            // alternatives, then the variation point.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read into new sub element.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-POSITION")
                    {
                        // Each item is built with this object as parent and added to the
                        // collection before it reads itself. Items are therefore appended after
                        // whatever the collection already held.
                        SegmentPosition item = new SegmentPosition(this);
                        this.SegmentPositions.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Moves past the item's end tag onto the next sibling, which is either
                        // another SEGMENT-POSITION or the wrapper's end tag.
                        xmlReader.Read(); // Read onto end of element or next element.
                    }
                    // Anything other than the wrapper's own end tag after the items, such as an
                    // element with another name, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SEGMENT-POSITIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SEGMENT-POSITIONS'."); 
                    }
                }
                // Moves past the wrapper's end tag, or past a self-closing wrapper, onto the next
                // child of this element.
                xmlReader.Read(); // Read onto start of next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART-ALTERNATIVES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read into new sub element.
                    // Alternatives follow the same loop: each one is created with this object as
                    // parent, added, then read, and the reader steps to its next sibling.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DYNAMIC-PART-ALTERNATIVE")
                    {
                        DynamicPartAlternative item = new DynamicPartAlternative(this);
                        this.DynamicPartAlternatives.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Read onto end of element or next element.
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DYNAMIC-PART-ALTERNATIVES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DYNAMIC-PART-ALTERNATIVES'."); 
                    }
                }
                xmlReader.Read(); // Read onto start of next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is assigned through the setter, so it is parented here
                // before it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read onto end of element or next element.
            }
            // On success the reader rests on this element's end tag, where the caller's next Read
            // continues.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    }
}
