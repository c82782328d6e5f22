/*
 * Models a LIN event-triggered frame as an AUTOSAR identifiable element and converts it between
 * object form and XML. ReadFromXml consumes the attributes and then the child elements in one
 * fixed order. WriteAsXml lets the base class write the inherited children and then emits its own
 * children in that same order, so the two methods must change together. AcceptVisitor walks the
 * same children under a depth limit held by the visitor. The two collections and the
 * collision-resolving reference are created lazily by their getters, so every path that touches
 * them gets a non-null object whose parent is this frame.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections;
    using System.Xml;

    public class LinEventTriggeredFrame : AutosarIdentifiableObject, ILinEventTriggeredFrame, IArPackage_Element, IFrame, IPackageableElement, IComparable, IAutosarReferrableObject, IAutosarObject, IIdentifiable, IMultilanguageReferrable, IAutosarObjectBase, IReferrable, IXmlFormat
    {
        /// <summary>
        /// Optional; assigned through the VariationPoint property so that the parent link is kept.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Held as text and checked by CheckIntegerFacets in the FrameLength setter; null means
        /// WriteAsXml leaves out the FRAME-LENGTH element.
        /// </summary>
        private string _frameLength;
        /// <summary>
        /// These three stay null until their property getters first read them, and each getter
        /// creates its object with this frame as parent.
        /// </summary>
        private IPduToFrameMappingCollection _pduToFrameMappings;
        private LinScheduleTableObjectRef _collisionResolvingScheduleRef;
        private ILinUnconditionalFrameObjectRefCollection _linUnconditionalFrameRefs;

        public LinEventTriggeredFrame()
        {
        }

        public LinEventTriggeredFrame(IAutosarObjectBase parent) : base(parent)
        {
        }

        public LinEventTriggeredFrame(string shortName) : base(shortName)
        {
        }

        // Methods
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; going through the property sets the new
            // object's ParentElement to this frame.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The frame is visited before the depth is raised. For example, with MaxLevel 1 and
            // CurrentLevel starting at 0, the increment makes CurrentLevel 1, every child guard 1
            // < 1 fails, and the visitor sees only this frame.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.LongName != null))
            {
                base.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Desc != null))
            {
                base.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.AdminData != null))
            {
                base.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Introduction != null))
            {
                base.Introduction.AcceptVisitor(visitor);
            }
            // An empty annotation list is skipped rather than visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Annotations.Count > 0))
            {
                base.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Reading these properties creates empty collections on first use, so walking a frame
            // can allocate them.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PduToFrameMappings.Count > 0))
            {
                this.PduToFrameMappings.AcceptVisitor(visitor);
            }
            // The getter creates the reference on demand, so the reference is visited here even
            // when it has no target path, unlike in WriteAsXml.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CollisionResolvingScheduleRef != null))
            {
                this.CollisionResolvingScheduleRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LinUnconditionalFrameRefs.Count > 0))
            {
                this.LinUnconditionalFrameRefs.AcceptVisitor(visitor);
            }
            // Restores the caller's depth so that sibling elements are visited at the same level.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited children first. The child order below must match the
            // order ReadFromXml expects, or reading the output back ends in a format error.
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the property; an empty string still produces an empty
            // FRAME-LENGTH element.
            if (this._frameLength != null)
            {
                xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FrameLength);
                xmlWriter.WriteEndElement();
            }
            if (this.PduToFrameMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.PduToFrameMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires each item to be a PduToFrameMapping; any other item type
                    // throws InvalidCastException.
                    PduToFrameMapping current = (PduToFrameMapping) enumerator.Current;
                    xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The getter never returns null, so the TargetPath test decides whether the reference
            // is written: a reference with no path is left out.
            if ((this.CollisionResolvingScheduleRef != null) && !string.IsNullOrEmpty(this.CollisionResolvingScheduleRef.TargetPath))
            {
                xmlWriter.WriteStartElement("COLLISION-RESOLVING-SCHEDULE-REF", XmlFormatHelpers.NamespaceUrl);
                this.CollisionResolvingScheduleRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.LinUnconditionalFrameRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("LIN-UNCONDITIONAL-FRAME-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator2 = this.LinUnconditionalFrameRefs.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    LinUnconditionalFrameObjectRef current = (LinUnconditionalFrameObjectRef) enumerator2.Current;
                    xmlWriter.WriteStartElement("LIN-UNCONDITIONAL-FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are stored; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Moves from the last attribute back to the element node so that IsEmptyElement and
            // Read act on the element.
            xmlReader.MoveToElement();
            // For a self-closing element nothing more is read, and the reader is left on the
            // element for the caller to advance.
            if (!xmlReader.IsEmptyElement)
            {
                // Each optional child below is tested in schema order against the current node.
                // After one is handled, Read moves past its end so the next test sees the
                // following sibling. A child that appears out of this order matches no later test
                // and ends in the final EndElement error.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.ShortName = xmlReader.ReadContentAsString();
                    }
                    // Steps past the SHORT-NAME end tag, or past the element itself when it is
                    // self-closing.
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
                {
                    // Child ReadFromXml methods, such as the one in LinFrameObjectRef, finish on
                    // the child's end tag, so the following Read steps to the next sibling.
                    base.LongName = new MultilanguageLongName();
                    base.LongName.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
                {
                    base.Desc = new MultiLanguageOverviewParagraph();
                    base.Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        base.Category = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
                {
                    base.AdminData = new AdminData();
                    base.AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                        {
                            // Each annotation is added to the list before it is read, with this
                            // frame as its parent.
                            Annotation item = new Annotation(this);
                            base.Annotations.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // After the loop the reader must be on the closing ANNOTATIONS tag; any
                        // other element inside the list leads to this error.
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-LENGTH"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // The FrameLength setter checks the text, so an invalid value read here
                        // throws AutosarArgumentOutOfRangeException.
                        this.FrameLength = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TO-FRAME-MAPPING"))
                        {
                            PduToFrameMapping item = new PduToFrameMapping(this);
                            this.PduToFrameMappings.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PDU-TO-FRAME-MAPPINGS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected for 'PDU-TO-FRAME-MAPPINGS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COLLISION-RESOLVING-SCHEDULE-REF"))
                {
                    // Reads into the reference that the getter supplies, creating one if none
                    // exists yet, instead of assigning a new object.
                    this.CollisionResolvingScheduleRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME-REFS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME-REF"))
                        {
                            LinUnconditionalFrameObjectRef item = new LinUnconditionalFrameObjectRef(this);
                            this.LinUnconditionalFrameRefs.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "LIN-UNCONDITIONAL-FRAME-REFS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected for 'LIN-UNCONDITIONAL-FRAME-REFS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // Every known child has been consumed at this point, so the reader must be on this
                // frame's closing tag, where it is left for the caller.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        public VariationPoint VariationPoint
        {
            get { return  this._variationPoint; }
            set
            {
                // Null is stored as well and removes the variation point; only a non-null value
                // gets its ParentElement set to this frame.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        // Properties
        public LinScheduleTableObjectRef CollisionResolvingScheduleRef
        {
            get
            {
                if (this._collisionResolvingScheduleRef == null)
                {
                    this._collisionResolvingScheduleRef = new LinScheduleTableObjectRef(this);
                }
                return this._collisionResolvingScheduleRef;
            }
        }

        public string FrameLength
        {
            get { return  this._frameLength; }
            set
            {
                // The check runs before assignment, so a rejected value leaves the current length
                // unchanged.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + base.ElementPath + ".FrameLength is invalid or out of range.");
                }
                this._frameLength = value;
            }
        }

        public ILinUnconditionalFrameObjectRefCollection LinUnconditionalFrameRefs
        {
            get
            {
                if (this._linUnconditionalFrameRefs == null)
                {
                    this._linUnconditionalFrameRefs = new LinUnconditionalFrameObjectRefCollection(this);
                }
                return this._linUnconditionalFrameRefs;
            }
        }

        public IPduToFrameMappingCollection PduToFrameMappings
        {
            get
            {
                // Created on first access with this frame as owner, so callers can add items
                // without a null check; later calls return the same instance.
                if (this._pduToFrameMappings == null)
                {
                    this._pduToFrameMappings = new PduToFrameMappingCollection(this);
                }
                return this._pduToFrameMappings;
            }
        }

        /// <summary>
        /// Looks up a child by short name among the PDU-to-frame mappings only; the other children
        /// are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get { return  this.PduToFrameMappings[shortName]; }
        }
    }
}
