/*
 * Models a permissible signal path: an optional introduction and variation point, plus lists of
 * operation arguments, physical channel references and signals. It converts this object to and
 * from XML. The two single children are parented through their setters, while the three lists are
 * created on first access with this object as owner. AcceptVisitor, WriteAsXml and ReadFromXml all
 * handle the children in one fixed order, and the reader depends on it because each element is
 * checked for only at its own place. Only the S and T attributes are read, and no name elements
 * are expected.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V403{
    using System.CodeDom;
    using System.Dynamic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public  class PermissibleSignalPath : AutosarObject, IPermissibleSignalPath, ISystemMapping_SignalPathConstraint {

        private DocumentationBlock _introduction;        
        private VariationPoint _variationPoint;        
        /// <summary>
        /// The three collection fields stay null until their properties are first read; each getter
        /// then creates an empty collection owned by this object.
        /// </summary>
        private ISwcToSwcOperationArgumentsCollection _operations;        
        private IPhysicalChannelObjectRefCollection _physicalChannelRefs;        
        private ISwcToSwcSignalCollection _signals;
    
        public  PermissibleSignalPath()
        {
        }
    
        public  PermissibleSignalPath(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Non-null values are parented to this object; setting null clears the field without
        /// touching the previous child's ParentElement.
        /// </summary>
        public  DocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            set
            {
                _introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
            
        public  VariationPoint VariationPoint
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
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null, so WriteAsXml and AcceptVisitor can test Count directly; those calls
        /// also create the empty collection if it did not exist yet.
        /// </summary>
        public  ISwcToSwcOperationArgumentsCollection Operations
        {
            get
            {
                if (_operations == null)
                {
                    _operations = new SwcToSwcOperationArgumentsCollection(this);
                }
                return _operations;
            }
        }

        public  IPhysicalChannelObjectRefCollection PhysicalChannelRefs
        {
            get
            {
                if (_physicalChannelRefs == null)
                {
                    _physicalChannelRefs = new PhysicalChannelObjectRefCollection(this);
                }
                return _physicalChannelRefs;
            }
        }

        public  ISwcToSwcSignalCollection Signals
        {
            get
            {
                if (_signals == null)
                {
                    _signals = new SwcToSwcSignalCollection(this);
                }
                return _signals;
            }
        }

        /// <summary>
        /// Replaces any existing introduction with a new, parented DocumentationBlock and returns
        /// it.
        /// </summary>
        public  DocumentationBlock AddNewIntroduction()
        {
            Introduction = new DocumentationBlock();
            return Introduction;
        }

        public  VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this object, then its non-null and non-empty children if the raised CurrentLevel
        /// is still below MaxLevel; the level is restored on exit. For example, with MaxLevel 2 and
        /// CurrentLevel 0 on entry, the children are visited at level 1 and the counter is back at
        /// 0 when the method returns.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
                if (Operations.Count > 0)
                {
                    Operations.AcceptVisitor(visitor);
                }
                if (PhysicalChannelRefs.Count > 0)
                {
                    PhysicalChannelRefs.AcceptVisitor(visitor);
                }
                if (Signals.Count > 0)
                {
                    Signals.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Inherited content is written by base.WriteAsXml before the children. Empty lists produce
        /// no wrapper element, so an empty &lt;OPERATIONS/&gt; that was read in is not written
        /// back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Operations.Count > 0)
            {
                xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.NamespaceUrl);
                // Each item gets its own SWC-TO-SWC-OPERATION-ARGUMENTS element inside a single
                // OPERATIONS wrapper, which is the shape the reader loop expects.
                foreach (SwcToSwcOperationArguments swcToSwcOperationArguments in Operations)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-OPERATION-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                    swcToSwcOperationArguments.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PhysicalChannelRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (PhysicalChannelObjectRef physicalChannelObjectRef in PhysicalChannelRefs)
                {
                    xmlWriter.WriteStartElement("PHYSICAL-CHANNEL-REF", XmlFormatHelpers.NamespaceUrl);
                    physicalChannelObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (Signals.Count > 0)
            {
                xmlWriter.WriteStartElement("SIGNALS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwcToSwcSignal swcToSwcSignal in Signals)
                {
                    xmlWriter.WriteStartElement("SWC-TO-SWC-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                    swcToSwcSignal.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on this element's start tag and ends on its end tag, or stays on the start tag if
        /// the element is self-closing; the caller's next Read moves past it.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are kept; other attributes are skipped without error.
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
            // A self-closing element leaves all children and lists as they were.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Children are optional but must appear in the order INTRODUCTION, VARIATION-POINT,
            // OPERATIONS, PHYSICAL-CHANNEL-REFS, SIGNALS; an element out of that order is not
            // matched and falls through to the end check.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATIONS")))
            {
                // A self-closing <OPERATIONS/> skips the loop, and the Read below steps past it,
                // leaving the list unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-OPERATION-ARGUMENTS")))
                    {
                        // Each item is parented and appended before its content is parsed, and the
                        // loop stops at the first node that is not a
                        // SWC-TO-SWC-OPERATION-ARGUMENTS element.
                        SwcToSwcOperationArguments swcToSwcOperationArguments = new SwcToSwcOperationArguments(this);
                        Operations.Add(swcToSwcOperationArguments);
                        swcToSwcOperationArguments.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // That stopping node must be </OPERATIONS>; anything else, such as a
                    // differently named element inside the list, is reported as a format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "OPERATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'OPERATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REFS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PHYSICAL-CHANNEL-REF")))
                    {
                        // Each PHYSICAL-CHANNEL-REF becomes a reference owned by this object and
                        // is read the same way as the operation items above.
                        PhysicalChannelObjectRef physicalChannelRef = new PhysicalChannelObjectRef(this);
                        PhysicalChannelRefs.Add(physicalChannelRef);
                        physicalChannelRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PHYSICAL-CHANNEL-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PHYSICAL-CHANNEL-REFS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNALS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SWC-TO-SWC-SIGNAL")))
                    {
                        // Each SWC-TO-SWC-SIGNAL is parented, appended and then parsed, and the
                        // list must close with </SIGNALS>.
                        SwcToSwcSignal swcToSwcSignal = new SwcToSwcSignal(this);
                        Signals.Add(swcToSwcSignal);
                        swcToSwcSignal.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SIGNALS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SIGNALS\'.");
                    }
                }
                xmlReader.Read();
            }
            // If the reader is not on an end tag here, some child was unknown or out of order, and
            // it is reported through HandleXmlFormatError.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }    
    }
}
#pragma warning restore 1591
