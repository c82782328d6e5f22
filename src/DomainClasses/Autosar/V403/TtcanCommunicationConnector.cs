/*
 * The TtcanCommunicationConnector class models a connector that points at one communication
 * controller, owns a collection of port instances, and carries an optional gateway-type enum whose
 * presence is tracked by a separate flag. It converts to and from AUTOSAR XML. WriteAsXml appends
 * this object's elements after the base class output. ReadFromXml reads the same elements back in
 * a fixed order, checking at each step whether the reader sits on the expected element and then
 * advancing past it. AcceptVisitor walks the children, limited in depth by the visitor's
 * CurrentLevel and MaxLevel. The reference and the port collection are created on first access
 * with this connector as parent, so their getters never return null.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>The /AUTOSAR/TopLevelPackages/EcuTemplates/CommunicationConnector meta-class.</summary>
    public class TtcanCommunicationConnector : AutosarIdentifiableObject, IEcuInstance_Connector, ICommunicationConnector
    {
        /// <summary>Member backing referred property CommControllerRef.</summary>
        private CommunicationControllerObjectRef _commControllerRef;

        /// <summary>Member backing referred property EcuCommPortInstances.</summary>
        private ICommunicationConnector_EcuCommPortInstancesCollection _ecuCommPortInstances;

        /// <summary>Member backing element PncGatewayType.</summary>
        private PncGatewayTypeEnum _pncGatewayType;

        /// <summary>Member backing PncGatewayType availability flag.</summary>
        private bool _hasPncGatewayType;

        /// <summary>Initializes a new instance of the TtcanCommunicationConnector class.</summary>
        public TtcanCommunicationConnector()
            : base()
        {
        }

        /// <summary>Initializes a new instance of the TtcanCommunicationConnector class.</summary>
        /// <param name="parent">The parent object.</param>
        public TtcanCommunicationConnector(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Initializes a new instance of the TtcanCommunicationConnector class.</summary>
        /// <param name="shortName">Initial value for the ShortName property.</param>
        public TtcanCommunicationConnector(string shortName)
            : base(shortName)
        {
        }

        /// <summary>Gets the CommControllerRef object.</summary>
        public CommunicationControllerObjectRef CommControllerRef
        {
            get
            {
                // The reference object is built on first access with this connector as parent.
                // ReadFromXml relies on this: it calls CommControllerRef.ReadFromXml directly,
                // without creating the object first.
                if (_commControllerRef == null)
                {
                    _commControllerRef = new CommunicationControllerObjectRef(this);
                }

                return _commControllerRef;
            }
        }

        /// <summary>Gets the EcuCommPortInstances collection.</summary>
        public ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances
        {
            get
            {
                // The port collection uses the same lazy pattern. ReadFromXml adds ports to it,
                // WriteAsXml and AcceptVisitor test its Count, and the short-name indexer searches
                // it, so none of these has to check for null.
                if (_ecuCommPortInstances == null)
                {
                    _ecuCommPortInstances = new CommunicationConnector_EcuCommPortInstancesCollection(this);
                }

                return _ecuCommPortInstances;
            }
        }

        /// <summary>Gets or sets the PncGatewayType property.</summary>
        public PncGatewayTypeEnum PncGatewayType
        {
            get
            {
                // The property is optional. Reading it before any value is assigned throws instead
                // of returning the enum's default value, so callers test HasPncGatewayType first.
                if (!HasPncGatewayType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TtcanCommunicationConnector.PncGatewayType' failed. A value must be assigned first.");
                }

                return _pncGatewayType;
            }

            set
            {
                _pncGatewayType = value;
                // Assigning a value marks the property as present, and WriteAsXml emits
                // PNC-GATEWAY-TYPE only while this flag is true. Setting HasPncGatewayType to
                // false later suppresses output and makes the getter throw, but the stored value
                // is kept.
                HasPncGatewayType = true;
            }
        }

        /// <summary>Gets or sets the availability flag of the PncGatewayType property.</summary>
        public bool HasPncGatewayType
        {
            get { return _hasPncGatewayType; }
            set { _hasPncGatewayType = value; }
        }

        /// <summary>Indexer for navigation by shortName.</summary>
        /// <returns>Referred object.</returns>
        /// <param name="shortName">The name of the object to find.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Short-name navigation searches only the port instances. The controller reference
                // and the documentation children cannot be reached through this indexer.
                return EcuCommPortInstances[shortName];
            }
        }

        /// <summary>Passes itself to the specified visitor object. Calls BeginVisit, ContinueVisit and EndVisit for collections.</summary>
        /// <param name="visitor">The visitor object to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before any of its children. CurrentLevel is raised by
            // one for the children, so with CurrentLevel 0 and MaxLevel 1 on entry the level
            // becomes 1, no test passes, and no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            // Each child is visited only while the depth is still below MaxLevel and the child is
            // present. The children are taken in the same order as the XML elements.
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

            // Annotations is tested by Count rather than for null, so an empty annotation list is
            // skipped.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }

            // referred property
            if ((visitor.CurrentLevel < visitor.MaxLevel) && CommControllerRef != null)
            {
                // The getter creates the reference on demand, so the null test above always
                // passes. The reference is visited whenever the depth allows, whether or not it
                // has a target path.
                CommControllerRef.AcceptVisitor(visitor);
            }

            // collection
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcuCommPortInstances.Count > 0))
            {
                // The port collection is handed to the visitor as a whole, and only when it holds
                // at least one port.
                EcuCommPortInstances.AcceptVisitor(visitor);
            }

            // Restoring the level keeps the depth correct for the caller's next sibling object.
            visitor.CurrentLevel--;
        }

        /// <summary>Writes the object data as AUTOSAR XML.</summary>
        /// <param name="xmlWriter">Xml writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited identifiable content first. The order that
            // follows (controller reference, port instances, gateway type) is the same order
            // ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // non-aggregatable reference property CommControllerRef
            if (CommControllerRef != null && !string.IsNullOrEmpty(CommControllerRef.TargetPath))
            {
                // The getter never returns null, so the TargetPath test is what decides the
                // output. A reference with an empty or null target path produces no
                // COMM-CONTROLLER-REF element.
                xmlWriter.WriteStartElement("COMM-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
                CommControllerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // write EcuCommPortInstances
            if (EcuCommPortInstances.Count > 0)
            {
                // The wrapper element is written only when at least one port exists, so an empty
                // collection leaves no trace in the XML.
                xmlWriter.WriteStartElement("ECU-COMM-PORT-INSTANCES", XmlFormatHelpers.NamespaceUrl);

                foreach (object obj in EcuCommPortInstances)
                {
                    // The element name comes from each item's runtime type. An item that matches
                    // none of the three port types is left out of the output. Each port writes
                    // only its content inside the element opened here.
                    if (obj is FramePort)
                    {
                        FramePort theFramePort = (FramePort)obj;
                        xmlWriter.WriteStartElement("FRAME-PORT", XmlFormatHelpers.NamespaceUrl);
                        theFramePort.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is IPduPort)
                    {
                        IPduPort theIPduPort = (IPduPort)obj;
                        xmlWriter.WriteStartElement("I-PDU-PORT", XmlFormatHelpers.NamespaceUrl);
                        theIPduPort.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (obj is ISignalPort)
                    {
                        ISignalPort theISignalPort = (ISignalPort)obj;
                        xmlWriter.WriteStartElement("I-SIGNAL-PORT", XmlFormatHelpers.NamespaceUrl);
                        theISignalPort.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }

                xmlWriter.WriteEndElement();
            }

            // write element PncGatewayType when available
            if (HasPncGatewayType)
            {
                // The enum member name is written as text, which is the form Enum.Parse accepts
                // when ReadFromXml reads it back.
                xmlWriter.WriteStartElement("PNC-GATEWAY-TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PncGatewayType.ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Initializes this instance from AUTOSAR XML. Reader.LocalName and Reader.Value should point to the first content (if any) of the object when called.</summary>
        /// <param name="xmlReader">Xml reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes (should contain schema version)
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept, and any other attribute is passed
                // over. Because this loop moves the reader onto the attributes, MoveToElement is
                // needed afterwards before the element's content can be read.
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

            // position the reader on the element node again
            xmlReader.MoveToElement();

            // A self-closing element has no content. The method returns with only the attribute
            // values applied and every other property left as it was.
            if (xmlReader.IsEmptyElement)
            {
                // there are no subelements
                return;
            }

            // read complete xml fragment of the object and initialize the class members from it
            xmlReader.Read();

            // handle ShortName property
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged. Otherwise the reader steps into
                // the content, and ReadContentAsString returns the text, or an empty string when
                // it meets the end tag at once, and stops on the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                // This Read moves past the end tag, or past the self-closing element, to the next
                // sibling, which the following check inspects. Every optional block ends this way,
                // so an element that is absent or out of order is simply not matched.
                xmlReader.Read();
            }

            // handle LongName element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The Read after each child's ReadFromXml assumes the child leaves the reader on
                // its own end tag, as this method does on its last step.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // handle Desc element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // handle Category element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // handle AdminData element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // handle Introduction element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // collection
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation gets this object as parent and is added to the
                        // collection before its content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);

                        annotation.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an ANNOTATION element. Anything
                    // other than the closing ANNOTATIONS tag at that point is passed to
                    // HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            // handle CommControllerRef element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-REF")
            {
                // No new object is created here. The reference returned by the getter is filled in
                // place.
                CommControllerRef.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // collection
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-COMM-PORT-INSTANCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each pass picks the port type from the element name. The loop ends at the
                    // first node that is none of the three names, and that node is expected to be
                    // the wrapper's end tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-PORT")
                        {
                            // Each port is created with this connector as parent and added to the
                            // collection before its content is read. The same order is used for
                            // the other two port types.
                            FramePort framePort = new FramePort(this);
                            EcuCommPortInstances.Add(framePort);

                            framePort.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-PDU-PORT")
                        {
                            IPduPort iPduPort = new IPduPort(this);
                            EcuCommPortInstances.Add(iPduPort);

                            iPduPort.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-PORT")
                        {
                            ISignalPort iSignalPort = new ISignalPort(this);
                            EcuCommPortInstances.Add(iSignalPort);

                            iSignalPort.ReadFromXml(xmlReader);

                            xmlReader.Read();
                        }
                        else { break; }
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ECU-COMM-PORT-INSTANCES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-COMM-PORT-INSTANCES'.");
                    }
                }

                xmlReader.Read();
            }

            // handle PncGatewayType
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GATEWAY-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // This Enum.Parse overload is case-sensitive. Empty text or a name that is not
                    // a member of PncGatewayTypeEnum throws ArgumentException. Assigning through
                    // the property also sets HasPncGatewayType.
                    PncGatewayType = (PncGatewayTypeEnum)Enum.Parse(typeof(PncGatewayTypeEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            // After the last optional element, the reader must sit on this object's own end tag.
            // Leaving it there lets the caller's following Read step past this object.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
