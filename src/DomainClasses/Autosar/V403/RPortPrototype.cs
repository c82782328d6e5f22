/*
 * Models a required port of a software component in an AUTOSAR model and converts it to and from
 * XML. The annotation collections, the required com-spec collection and the required-interface
 * reference are created lazily on first property access, with this port as their parent. The
 * delegated-port annotation and the variation point stay null until they are assigned. WriteAsXml
 * adds this port's children after the base class output in a fixed order, and ReadFromXml consumes
 * the inherited elements and then these children in that same order, skipping any that are absent.
 * AcceptVisitor walks the same children depth-first, limited by the visitor's level counter.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    /// <summary>
    /// RPortPrototype.
    /// </summary>
    public class RPortPrototype : AutosarIdentifiableObject, IRPortPrototype, ISwComponentType_Port
	{
        #region Private Members

        /// <summary>
        /// The ClientServerAnnotations.
        /// </summary>
        private IClientServerAnnotationCollection _clientServerAnnotations;

        /// <summary>
        /// The DelegatedPortAnnotation.
        /// </summary>
        private DelegatedPortAnnotation _delegatedPortAnnotation;

        /// <summary>
        /// The IoHwAbstractionServerAnnotations.
        /// </summary>
        private IIoHwAbstractionServerAnnotationCollection _ioHwAbstractionServerAnnotations;

        /// <summary>
        /// The ModePortAnnotations.
        /// </summary>
        private IModePortAnnotationCollection _modePortAnnotations;

        /// <summary>
        /// The NvDataPortAnnotations.
        /// </summary>
        private INvDataPortAnnotationCollection _nvDataPortAnnotations;

        /// <summary>
        /// The ParameterPortAnnotations.
        /// </summary>
        private IParameterPortAnnotationCollection _parameterPortAnnotations;

        /// <summary>
        /// The SenderReceiverAnnotations.
        /// </summary>
        private IPortPrototype_SenderReceiverAnnotationsCollection _senderReceiverAnnotations;

        /// <summary>
        /// The TriggerPortAnnotations.
        /// </summary>
        private ITriggerPortAnnotationCollection _triggerPortAnnotations;

        /// <summary>
        /// The VariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// The RequiredComSpecs.
        /// </summary>
        private IRPortPrototype_RequiredComSpecsCollection _requiredComSpecs;

        /// <summary>
        /// The RequiredInterfaceTref.
        /// </summary>
        private PortInterfaceObjectRef _requiredInterfaceTref;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RPortPrototype"/> class.
        /// </summary>
        public RPortPrototype()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RPortPrototype"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public RPortPrototype(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RPortPrototype"/> class.
        /// </summary>
        /// <param name="shortName">Short name of the object as defined by the AUTOSAR standard.</param>
        public RPortPrototype(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// ClientServerAnnotations.
        /// </summary>
        public IClientServerAnnotationCollection ClientServerAnnotations
        {
            // Lazy getter: the first read creates an empty collection owned by this port, so the
            // property never returns null and callers can add items to it directly.
            get
            {
                if (_clientServerAnnotations == null)
                {
                    // Passing this makes the port the collection's owner. ReadFromXml relies on
                    // this getter when it adds parsed annotations, so it never needs to create the
                    // collection itself.
                    _clientServerAnnotations = new ClientServerAnnotationCollection(this);
                }

                return _clientServerAnnotations;
            }
        }

        /// <summary>
        /// The DelegatedPortAnnotation.
        /// </summary>
        public DelegatedPortAnnotation DelegatedPortAnnotation
        {
            get
            {
                // Unlike the collections, this value is not created on demand. It stays null until
                // it is assigned or read from XML, and the write and visit paths use that null to
                // mean the annotation is absent.
                return _delegatedPortAnnotation;
            }
            set
            {
                _delegatedPortAnnotation = value;

                // Null is accepted and clears the annotation. Only a non-null value gets its
                // parent link set.
                if (value != null)
                {
                    // Setting the parent here means AddNewDelegatedPortAnnotation and ReadFromXml
                    // both get a linked child without setting the parent themselves.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// IoHwAbstractionServerAnnotations.
        /// </summary>
        public IIoHwAbstractionServerAnnotationCollection IoHwAbstractionServerAnnotations
        {
            get
            {
                // Same lazy pattern as ClientServerAnnotations: created empty on first access,
                // with this port as owner.
                if (_ioHwAbstractionServerAnnotations == null)
                {
                    _ioHwAbstractionServerAnnotations = new IoHwAbstractionServerAnnotationCollection(this);
                }

                return _ioHwAbstractionServerAnnotations;
            }
        }

        /// <summary>
        /// ModePortAnnotations.
        /// </summary>
        public IModePortAnnotationCollection ModePortAnnotations
        {
            get
            {
                if (_modePortAnnotations == null)
                {
                    // Created here on first access, so even a plain Count check elsewhere
                    // allocates the collection.
                    _modePortAnnotations = new ModePortAnnotationCollection(this);
                }

                return _modePortAnnotations;
            }
        }

        /// <summary>
        /// NvDataPortAnnotations.
        /// </summary>
        public INvDataPortAnnotationCollection NvDataPortAnnotations
        {
            get
            {
                if (_nvDataPortAnnotations == null)
                {
                    // Owned by this port from creation, and filled by ReadFromXml through this
                    // getter.
                    _nvDataPortAnnotations = new NvDataPortAnnotationCollection(this);
                }

                return _nvDataPortAnnotations;
            }
        }

        /// <summary>
        /// ParameterPortAnnotations.
        /// </summary>
        public IParameterPortAnnotationCollection ParameterPortAnnotations
        {
            get
            {
                if (_parameterPortAnnotations == null)
                {
                    // Same on-demand creation. The property can be read at any time without a null
                    // check.
                    _parameterPortAnnotations = new ParameterPortAnnotationCollection(this);
                }

                return _parameterPortAnnotations;
            }
        }

        /// <summary>
        /// SenderReceiverAnnotations.
        /// </summary>
        public IPortPrototype_SenderReceiverAnnotationsCollection SenderReceiverAnnotations
        {
            get
            {
                // This one collection holds both receiver and sender annotations. WriteAsXml and
                // ReadFromXml tell them apart by runtime type and by element name.
                if (_senderReceiverAnnotations == null)
                {
                    _senderReceiverAnnotations = new PortPrototype_SenderReceiverAnnotationsCollection(this);
                }

                return _senderReceiverAnnotations;
            }
        }

        /// <summary>
        /// TriggerPortAnnotations.
        /// </summary>
        public ITriggerPortAnnotationCollection TriggerPortAnnotations
        {
            get
            {
                if (_triggerPortAnnotations == null)
                {
                    // Lazily created like the other annotation collections, with this port as
                    // owner.
                    _triggerPortAnnotations = new TriggerPortAnnotationCollection(this);
                }

                return _triggerPortAnnotations;
            }
        }

        /// <summary>
        /// The VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                // Null until assigned. The visitor and the writer both skip it while it is null.
                return _variationPoint;
            }
            set
            {
                // As with DelegatedPortAnnotation, assigning null clears the value and does not
                // touch any previous object's parent link.
                _variationPoint = value;

                if (value != null)
                {
                    // Setting the parent here lets AddNewVariationPoint and ReadFromXml rely on
                    // the setter for linking.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// RequiredComSpecs.
        /// </summary>
        public IRPortPrototype_RequiredComSpecsCollection RequiredComSpecs
        {
            get
            {
                // Created on demand. It mixes several com-spec types, which the write and read
                // paths dispatch one type at a time.
                if (_requiredComSpecs == null)
                {
                    _requiredComSpecs = new RPortPrototype_RequiredComSpecsCollection(this);
                }

                return _requiredComSpecs;
            }
        }

        /// <summary>
        /// RequiredInterfaceTref.
        /// </summary>
        public PortInterfaceObjectRef RequiredInterfaceTref
        {
            get
            {
                // Even the reference object is created lazily, so this getter never returns null.
                // An unset reference shows up as an empty TargetPath, which is what WriteAsXml
                // tests.
                if (_requiredInterfaceTref == null)
                {
                    // The reference is built with this port as its parent. ReadFromXml fills this
                    // same instance instead of replacing it.
                    _requiredInterfaceTref = new PortInterfaceObjectRef(this);
                }

                return _requiredInterfaceTref;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a new DelegatedPortAnnotation element.
        /// </summary>
        /// <returns>The added object.</returns>
        public DelegatedPortAnnotation AddNewDelegatedPortAnnotation()
        {
            // Any existing annotation is replaced, not merged. Going through the property setter
            // links the new object to this port.
            this.DelegatedPortAnnotation = new DelegatedPortAnnotation();

            // Returns the instance now stored on the port, so the caller can fill it in place.
            return this.DelegatedPortAnnotation;
        }

        /// <summary>
        /// Adds a new VariationPoint element.
        /// </summary>
        /// <returns>The added object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any current variation point. The setter sets its ParentElement to this
            // port.
            this.VariationPoint = new VariationPoint();

            // The caller receives the same object the port holds, so later edits show up on the
            // port.
            return this.VariationPoint;
        }

        /// <summary>
        /// Implements the visitor pattern for auto sar objects.
        /// </summary>
        /// <param name="visitor">Visitor which performs a special operation on all autosar objects.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The port itself is visited before the level is raised, so the visitor always sees a
            // parent before any of its children.
            visitor.Visit(this);
            // Children are visited one level deeper. With MaxLevel 1 and CurrentLevel 0 on entry,
            // the level becomes 1, every condition below is false, and only this port is visited.
            visitor.CurrentLevel++;
     
            // The depth test comes first, and && short-circuits. The child properties, and the
            // lazy collections further down, are touched only while depth remains.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor);
            }


            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor);
            }


            // Collections are visited only when they are non-empty. Reading Count through the lazy
            // getters below creates any collection not yet created, so a visit leaves empty
            // collections allocated on the port.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ClientServerAnnotations.Count > 0))
            {
                ClientServerAnnotations.AcceptVisitor(visitor);
            }

            // Single-valued children are skipped while null. The visitor is handed the child, not
            // the port.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DelegatedPortAnnotation != null))
            {
                DelegatedPortAnnotation.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (IoHwAbstractionServerAnnotations.Count > 0))
            {
                IoHwAbstractionServerAnnotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ModePortAnnotations.Count > 0))
            {
                ModePortAnnotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (NvDataPortAnnotations.Count > 0))
            {
                NvDataPortAnnotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ParameterPortAnnotations.Count > 0))
            {
                ParameterPortAnnotations.AcceptVisitor(visitor);
            }

            // Receiver and sender annotations are visited together through their shared
            // collection, in collection order.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SenderReceiverAnnotations.Count > 0))
            {
                SenderReceiverAnnotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (TriggerPortAnnotations.Count > 0))
            {
                TriggerPortAnnotations.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor);
            }


            // Children are visited in the same order that WriteAsXml writes them, so a visitor
            // sees them in document order.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (RequiredComSpecs.Count > 0))
            {
                RequiredComSpecs.AcceptVisitor(visitor);
            }

            // Because the getter creates the reference on demand, this null test passes whenever
            // depth allows. The reference is visited even when its target path is empty.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (RequiredInterfaceTref != null))
            {
                RequiredInterfaceTref.AcceptVisitor(visitor);
            }

            // Restoring the level on exit keeps sibling ports at the same depth. Without it, each
            // visited port would push later siblings one level deeper and eventually past
            // MaxLevel.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write all properties of this object to xml format.
        /// </summary>
        /// <param name="xmlWriter">The xml writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first. The children below follow in the fixed order
            // that ReadFromXml expects when it reads the data back.
            base.WriteAsXml(xmlWriter);
    
            // An empty collection produces no wrapper element at all, so in the output an empty
            // collection looks the same as one that was never used.
            if (ClientServerAnnotations.Count > 0)
            {
                // Each collection is written as a plural wrapper element with one singular element
                // per item. The item's own WriteAsXml writes only the content between the start
                // and end tags written here.
                xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                // Items are written in collection order. ReadFromXml restores that order because
                // it adds items as it meets them.
                foreach (ClientServerAnnotation obj in ClientServerAnnotations)
                {
                    xmlWriter.WriteStartElement("CLIENT-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The single annotation gets its own start and end tags here, because its WriteAsXml
            // writes only the body.
            if (DelegatedPortAnnotation != null)
            {
                xmlWriter.WriteStartElement("DELEGATED-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                DelegatedPortAnnotation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (IoHwAbstractionServerAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (IoHwAbstractionServerAnnotation obj in IoHwAbstractionServerAnnotations)
                {
                    xmlWriter.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (ModePortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (ModePortAnnotation obj in ModePortAnnotations)
                {
                    xmlWriter.WriteStartElement("MODE-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (NvDataPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (NvDataPortAnnotation obj in NvDataPortAnnotations)
                {
                    xmlWriter.WriteStartElement("NV-DATA-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (ParameterPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (ParameterPortAnnotation obj in ParameterPortAnnotations)
                {
                    xmlWriter.WriteStartElement("PARAMETER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (SenderReceiverAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                // Items are enumerated as object because the collection holds two types. The
                // concrete type chooses the element name.
                foreach (object obj in SenderReceiverAnnotations)
                {
                    // ReceiverAnnotation is tested first. An item of neither type falls through
                    // both branches and is written as nothing.
                    if (obj is ReceiverAnnotation)
                    {
                        ReceiverAnnotation x = (ReceiverAnnotation)obj;
                        xmlWriter.WriteStartElement("RECEIVER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is SenderAnnotation)
                    {
                        SenderAnnotation x = (SenderAnnotation)obj;
                        xmlWriter.WriteStartElement("SENDER-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            if (TriggerPortAnnotations.Count > 0)
            {
                xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (TriggerPortAnnotation obj in TriggerPortAnnotations)
                {
                    xmlWriter.WriteStartElement("TRIGGER-PORT-ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Written only when set. This position matches where ReadFromXml looks for
            // VARIATION-POINT.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (RequiredComSpecs.Count > 0)
            {
                xmlWriter.WriteStartElement("REQUIRED-COM-SPECS", XmlFormatHelpers.NamespaceUrl);
                // Same type dispatch for seven com-spec kinds. The `is` test also matches derived
                // types, so the first matching branch wins, and an item matching none of the seven
                // produces no output.
                foreach (object obj in RequiredComSpecs)
                {
                    if (obj is ClientComSpec)
                    {
                        ClientComSpec x = (ClientComSpec)obj;
                        xmlWriter.WriteStartElement("CLIENT-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is ModeSwitchReceiverComSpec)
                    {
                        ModeSwitchReceiverComSpec x = (ModeSwitchReceiverComSpec)obj;
                        xmlWriter.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is NonqueuedReceiverComSpec)
                    {
                        NonqueuedReceiverComSpec x = (NonqueuedReceiverComSpec)obj;
                        xmlWriter.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is NvRequireComSpec)
                    {
                        NvRequireComSpec x = (NvRequireComSpec)obj;
                        xmlWriter.WriteStartElement("NV-REQUIRE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is ParameterRequireComSpec)
                    {
                        ParameterRequireComSpec x = (ParameterRequireComSpec)obj;
                        xmlWriter.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is PersistencyDataRequiredComSpec)
                    {
                        PersistencyDataRequiredComSpec x = (PersistencyDataRequiredComSpec)obj;
                        xmlWriter.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is QueuedReceiverComSpec)
                    {
                        QueuedReceiverComSpec x = (QueuedReceiverComSpec)obj;
                        xmlWriter.WriteStartElement("QUEUED-RECEIVER-COM-SPEC", XmlFormatHelpers.NamespaceUrl);
                        x.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // The getter never returns null, so the TargetPath check decides the outcome: a null
            // or empty path writes no REQUIRED-INTERFACE-TREF element.
            if ((RequiredInterfaceTref != null) && (!string.IsNullOrEmpty(RequiredInterfaceTref.TargetPath)))
            {
                xmlWriter.WriteStartElement("REQUIRED-INTERFACE-TREF", XmlFormatHelpers.NamespaceUrl);
                RequiredInterfaceTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the current element out of the passed xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading starts with the reader on this element's start tag. The loop visits every
            // attribute and keeps only S, T and UUID, so any other attribute is ignored.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            // MoveToElement returns from the last attribute to the start tag, so the
            // IsEmptyElement test below sees the element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag. Returning here leaves the
            // reader on the start tag, which the caller's next Read steps past just as it would
            // step past an end tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. The tests below expect element nodes directly, so
            // whitespace between tags must already be dropped by the reader's settings, or the
            // first test fails.
            xmlReader.Read();
            // Each child is optional but must appear in this order. Once a test fails the parser
            // moves on to the next name and never returns, so an element out of sequence is left
            // unread and reaches the final EndElement check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to TextNode

                    // An EndElement is also accepted. For <SHORT-NAME></SHORT-NAME> the reader
                    // lands on the closing tag, and ReadContentAsString returns an empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsString joins the text and stops on the closing tag, so the Read
                    // below moves past </SHORT-NAME> to the next sibling.
                    ShortName = xmlReader.ReadContentAsString();
                }

                // Runs for both forms: for <SHORT-NAME/> it steps off the start tag, and otherwise
                // it steps off the end tag.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // Each complex child reads itself and, like this method, stops on its own end tag.
                // The Read that follows advances to the next sibling.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // CATEGORY is parsed exactly like SHORT-NAME, and a self-closing CATEGORY
                    // leaves Category unchanged.
                    xmlReader.Read(); // Move forward to TextNode

                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // After the wrapper's start tag the reader is on the first ANNOTATION. The
                    // loop ends at the first node that is not one.
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this port as parent and added to the
                        // collection before its content is read.
                        Annotation obj = new Annotation(this);
                        Annotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must be on </ANNOTATIONS>. Any other node, such as
                    // an unexpected child element, is reported through HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Steps past either the end tag or, for <ANNOTATIONS/>, the empty start tag.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-SERVER-ANNOTATION"))
                    {
                        ClientServerAnnotation obj = new ClientServerAnnotation(this);
                        // Adding through the lazy getter creates the collection on first use.
                        // Items keep document order.
                        ClientServerAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "CLIENT-SERVER-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CLIENT-SERVER-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELEGATED-PORT-ANNOTATION"))
            {
                // Assigning through the setter links the new object to this port before its
                // content is read.
                DelegatedPortAnnotation = new DelegatedPortAnnotation();
                DelegatedPortAnnotation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IO-HW-ABSTRACTION-SERVER-ANNOTATION"))
                    {
                        IoHwAbstractionServerAnnotation obj = new IoHwAbstractionServerAnnotation(this);
                        // Same wrapper-and-items pattern: read each item, then step past its end
                        // tag before testing the next node.
                        IoHwAbstractionServerAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IO-HW-ABSTRACTION-SERVER-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-PORT-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-PORT-ANNOTATION"))
                    {
                        ModePortAnnotation obj = new ModePortAnnotation(this);
                        ModePortAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-PORT-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-PORT-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NV-DATA-PORT-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NV-DATA-PORT-ANNOTATION"))
                    {
                        NvDataPortAnnotation obj = new NvDataPortAnnotation(this);
                        NvDataPortAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "NV-DATA-PORT-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'NV-DATA-PORT-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-PORT-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-PORT-ANNOTATION"))
                    {
                        ParameterPortAnnotation obj = new ParameterPortAnnotation(this);
                        ParameterPortAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PARAMETER-PORT-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETER-PORT-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-RECEIVER-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to first element available.
                    // The wrapper may hold receiver and sender annotations in any mix and order,
                    // so the loop dispatches on each element name and stops at the first node that
                    // is neither. For example, RECEIVER-ANNOTATION, SENDER-ANNOTATION, then the
                    // closing tag gives two items, a break on the EndElement, and a passing check.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RECEIVER-ANNOTATION"))
                        {
                            ReceiverAnnotation obj = new ReceiverAnnotation(this);
                            SenderReceiverAnnotations.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SENDER-ANNOTATION"))
                        {
                            SenderAnnotation obj = new SenderAnnotation(this);
                            SenderReceiverAnnotations.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else
                        {
                            break;
                        }

                        // Shared advance after either branch, past the child's end tag. The break
                        // skips it, so the reader stays on the node that ended the loop.
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SENDER-RECEIVER-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SENDER-RECEIVER-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-PORT-ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to start element
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-PORT-ANNOTATION"))
                    {
                        TriggerPortAnnotation obj = new TriggerPortAnnotation(this);
                        TriggerPortAnnotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "TRIGGER-PORT-ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRIGGER-PORT-ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-COM-SPECS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move forward to first element available.
                    // Same open-ended dispatch for the seven com-spec kinds, in the same order
                    // they are tested when writing. An unknown element name ends the loop and then
                    // fails the end-tag check below.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-COM-SPEC"))
                        {
                            ClientComSpec obj = new ClientComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-SWITCH-RECEIVER-COM-SPEC"))
                        {
                            ModeSwitchReceiverComSpec obj = new ModeSwitchReceiverComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NONQUEUED-RECEIVER-COM-SPEC"))
                        {
                            NonqueuedReceiverComSpec obj = new NonqueuedReceiverComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NV-REQUIRE-COM-SPEC"))
                        {
                            NvRequireComSpec obj = new NvRequireComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-REQUIRE-COM-SPEC"))
                        {
                            ParameterRequireComSpec obj = new ParameterRequireComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PERSISTENCY-DATA-REQUIRED-COM-SPEC"))
                        {
                            PersistencyDataRequiredComSpec obj = new PersistencyDataRequiredComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "QUEUED-RECEIVER-COM-SPEC"))
                        {
                            QueuedReceiverComSpec obj = new QueuedReceiverComSpec(this);
                            RequiredComSpecs.Add(obj);
                            obj.ReadFromXml(xmlReader);
                        }
                        else
                        {
                            break;
                        }

                        // Steps past the com-spec just read. Because it runs after every branch,
                        // each branch only has to create, add and read its item.
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "REQUIRED-COM-SPECS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-COM-SPECS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUIRED-INTERFACE-TREF"))
            {
                // Reads into the reference created by the getter rather than into a new object, so
                // the reference keeps this port as parent. The Read then steps past its end tag.
                RequiredInterfaceTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The last node must be this element's closing tag. Its name is not checked, so any
            // EndElement satisfies the test, and landing on a start tag here means a child was
            // unknown or out of order.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }

        #endregion
	}
}
