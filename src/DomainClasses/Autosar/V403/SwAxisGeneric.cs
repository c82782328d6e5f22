/*
 * Models a generic axis: an axis-type reference, an optional number of axis points and a list of
 * generic axis parameters. The reference and the list are created on first access with this object
 * as parent, so both are always available. WriteAsXml and ReadFromXml use the same fixed child
 * order. The list is written and read inside a wrapper element, with one inner element per item.
 * AcceptVisitor goes into the list only when it holds items, and all children are subject to the
 * visitor's depth limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwAxisGeneric : AutosarObject, ISwAxisGeneric
    {
        /// <summary>
        /// Created by the SwAxisTypeRef getter and never set back to null here.
        /// </summary>
        private SwAxisTypeObjectRef _swAxisTypeRef;
        private IntegerValueVariationPoint _swNumberOfAxisPoints;
        /// <summary>
        /// Created by the SwGenericAxisParams getter. Any read of that property, including the
        /// Count checks, builds an empty list if none exists yet.
        /// </summary>
        private ISwGenericAxisParamCollection _swGenericAxisParams;

        public SwAxisGeneric() { }

        public SwAxisGeneric(IAutosarObjectBase parent)
            : base(parent) { }

        public SwAxisTypeObjectRef SwAxisTypeRef
        {
            get
            {
                if (this._swAxisTypeRef == null)
                {
                    this._swAxisTypeRef = new SwAxisTypeObjectRef(this);
                }

                return this._swAxisTypeRef;
            }
        }

        public IntegerValueVariationPoint SwNumberOfAxisPoints
        {
            get
            {
                return this._swNumberOfAxisPoints;
            }
            set
            {
                this._swNumberOfAxisPoints = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Has no setter: items are added to or removed from the returned collection, and the
        /// collection itself is never replaced.
        /// </summary>
        public ISwGenericAxisParamCollection SwGenericAxisParams
        {
            get
            {
                if (this._swGenericAxisParams == null)
                {
                    this._swGenericAxisParams = new SwGenericAxisParamCollection(this);
                }

                return this._swGenericAxisParams;
            }
        }

        /// <summary>
        /// Replaces any value already held and links the new object to this parent.
        /// </summary>
        public IntegerValueVariationPoint AddNewSwNumberOfAxisPoints()
        {
            this.SwNumberOfAxisPoints = new IntegerValueVariationPoint();
            return this.SwNumberOfAxisPoints;
        }

        /// <summary>
        /// Visits this node, raises the level by one for the children and lowers it again at the
        /// end. With MaxLevel 1 and CurrentLevel 0, only this node is visited. The type reference
        /// always passes its null test, and the list is visited as a whole only when Count &gt; 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<SwAxisGeneric>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SwAxisTypeRef != null)
            {
                this.SwAxisTypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SwNumberOfAxisPoints != null)
            {
                this.SwNumberOfAxisPoints.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.SwGenericAxisParams.Count > 0)
            {
                this.SwGenericAxisParams.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The reference object always exists, so only a non-empty TargetPath produces
            // SW-AXIS-TYPE-REF.
            if (this.SwAxisTypeRef != null
                && !String.IsNullOrEmpty(this.SwAxisTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SW-AXIS-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.SwAxisTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwNumberOfAxisPoints != null)
            {
                xmlWriter.WriteStartElement("SW-NUMBER-OF-AXIS-POINTS", XmlFormatHelpers.NamespaceUrl);
                this.SwNumberOfAxisPoints.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper at all, so reading the output back also gives an
            // empty list.
            if (this.SwGenericAxisParams.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAMS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator2 = this.SwGenericAxisParams.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    // Every item must be a SwGenericAxisParam, or this cast throws
                    // InvalidCastException. Each item is wrapped in its own SW-GENERIC-AXIS-PARAM
                    // element inside SW-GENERIC-AXIS-PARAMS.
                    var obj = (SwGenericAxisParam)enumerator2.Current;
                    xmlWriter.WriteStartElement("SW-GENERIC-AXIS-PARAM", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Child blocks are optional but must come in the written order, and each ends on the next
        /// sibling node. The method finishes on this element's own end tag, which the caller then
        /// steps past.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Copies only the "S" and "T" attributes into the properties of the same names.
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

            // Returns from the attributes to the element node, so that IsEmptyElement describes
            // the element.
            xmlReader.MoveToElement();

            // EmptyElement check
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // SW-AXIS-TYPE-REF 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-AXIS-TYPE-REF")
            {
                // Fills the reference object that already exists instead of creating a new one.
                this.SwAxisTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SW-NUMBER-OF-AXIS-POINTS 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-NUMBER-OF-AXIS-POINTS")
            {
                this.SwNumberOfAxisPoints = new IntegerValueVariationPoint();
                this.SwNumberOfAxisPoints.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // SW-GENERIC-AXIS-PARAMS 
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAMS")
            {
                // A self-closing wrapper adds no items. The Read at the end of this block still
                // steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element
                           && xmlReader.LocalName == "SW-GENERIC-AXIS-PARAM")
                    {
                        // Each item is added to the list before it reads its content, so its
                        // parent is set during the load. Items are appended to any already in the
                        // list, which is not cleared first.
                        var obj = new SwGenericAxisParam(this);
                        this.SwGenericAxisParams.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the last item the reader must be on the wrapper's own end tag. Any
                    // other element inside the wrapper ends the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement
                        || xmlReader.LocalName != "SW-GENERIC-AXIS-PARAMS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-GENERIC-AXIS-PARAMS'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, to the next
                // sibling.
                xmlReader.Read();
            }

            // Reached with any element that is unknown or out of order; it is reported through
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
