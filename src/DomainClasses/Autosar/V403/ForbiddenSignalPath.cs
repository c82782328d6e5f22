/*
 * Models a constraint that names operation arguments, physical channels and signals, and moves it
 * to and from XML and through visitors. Reading fills the parts in a fixed element order:
 * INTRODUCTION, VARIATION-POINT, OPERATIONS, PHYSICAL-CHANNEL-REFS, SIGNALS. Writing emits the
 * parts in that same order, so written output can be read back. The three collections are created
 * on first access and are never null through their getters. Every child assigned through a
 * property or added while reading gets this object as its owner, either through ParentElement or
 * through a collection built with this object as parent.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    /// <summary>
    /// Single-value parts sit in nullable fields with parent-linking setters, and list parts sit in
    /// lazily built collections that are bound to this instance.
    /// </summary>
    public class ForbiddenSignalPath : AutosarObject, IForbiddenSignalPath, ISystemMapping_SignalPathConstraint, ISignalPathConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private DocumentationBlock _introduction;
        private VariationPoint _variationPoint;
        private ISwcToSwcOperationArgumentsCollection _operations;
        private IPhysicalChannelObjectRefCollection _physicalChannelRefs;
        private ISwcToSwcSignalCollection _signals;

        public ForbiddenSignalPath()
        {
        }

        public ForbiddenSignalPath(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Visits this object first, then its parts one level deeper, and restores the depth on
        /// exit so siblings see the same level; for example, with MaxLevel 1 and CurrentLevel 0,
        /// this object is visited, the level becomes 1, 1 &lt; 1 fails, and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ForbiddenSignalPath>(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
                // Reading Count goes through the lazy getter, so visiting creates an empty
                // collection even when there were no operations.
                if (this.Operations.Count > 0)
                {
                    this.Operations.AcceptVisitor(visitor);
                }
                if (this.PhysicalChannelRefs.Count > 0)
                {
                    this.PhysicalChannelRefs.AcceptVisitor(visitor);
                }
                if (this.Signals.Count > 0)
                {
                    this.Signals.AcceptVisitor(visitor);
                }
            }
            // Must run on every path, including when children were skipped, or the parent's
            // remaining children would be visited at the wrong depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Replaces any existing introduction with a fresh one; going through the property setter
        /// links it back to this object.
        /// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the matching end
        /// element, so the caller must advance past it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are picked up here; any other attribute is passed over without
                // being stored.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns the reader from the last attribute to the element node; IsEmptyElement is
            // only meaningful on the element itself.
            xmlReader.MoveToElement();
            if (!xmlReader.IsEmptyElement)
            {
                // Steps onto the first child node; each optional part below is matched only if it
                // sits at the current position, so an element out of order is not read and falls
                // through to the final end-element check.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    // The child reader stops on the child's own end element, and this Read moves
                    // to the next sibling.
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATIONS"))
                {
                    // An empty OPERATIONS element has no children or end tag, so the inner loop is
                    // skipped and the single Read below steps past the element.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS"))
                        {
                            // The item is given this object as parent and added before it reads
                            // its own content, so it is already attached while it parses.
                            SwcToSwcOperationArguments item = new SwcToSwcOperationArguments(this);
                            this.Operations.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // Anything other than the closing OPERATIONS tag here means an unexpected
                        // child sat inside the list.
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "OPERATIONS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATIONS'.");
                        }
                    }
                    // Steps past either the closing OPERATIONS tag or the empty element, onto the
                    // next sibling.
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF"))
                        {
                            PhysicalChannelObjectRef ref2 = new PhysicalChannelObjectRef(this);
                            this.PhysicalChannelRefs.Add(ref2);
                            ref2.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PHYSICAL-CHANNEL-REFS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PHYSICAL-CHANNEL-REFS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNALS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-SIGNAL"))
                        {
                            SwcToSwcSignal signal = new SwcToSwcSignal(this);
                            this.Signals.Add(signal);
                            signal.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SIGNALS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SIGNALS'.");
                        }
                    }
                    xmlReader.Read();
                }
                // After all optional parts, only this object's own end tag may remain; an unknown
                // or misordered child is reported here.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        /// <summary>
        /// Writes only the content of the element; the caller has already opened the element and
        /// closes it afterwards, and each child element is opened and closed here.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Runs before any child element is started, so anything the base writes as attributes
            // still lands on this element, as XmlWriter needs attributes before content.
            base.WriteAsXml(xmlWriter);
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty collections produce no wrapper element at all, which matches the reader
            // treating each wrapper as optional.
            if (this.Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwcToSwcOperationArguments arguments in this.Operations)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                    arguments.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.PhysicalChannelRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (PhysicalChannelObjectRef ref2 in this.PhysicalChannelRefs)
                {
                    xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
                    ref2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwcToSwcSignal signal in this.Signals)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                    signal.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Setting a value also makes this object its ParentElement; setting null only clears the
        /// field.
        /// </summary>
        public DocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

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
        /// Built on first access with this object as owner, so callers and the reader can add to it
        /// without checking for null.
        /// </summary>
        public ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                if (this._operations == null)
                {
                    this._operations = new SwcToSwcOperationArgumentsCollection(this);
                }
                return this._operations;
            }
        }

        public IPhysicalChannelObjectRefCollection PhysicalChannelRefs
        {
            get
            {
                if (this._physicalChannelRefs == null)
                {
                    this._physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                }
                return this._physicalChannelRefs;
            }
        }

        public ISwcToSwcSignalCollection Signals
        {
            get
            {
                if (this._signals == null)
                {
                    this._signals = new SwcToSwcSignalCollection(this);
                }
                return this._signals;
            }
        }
    }
}
