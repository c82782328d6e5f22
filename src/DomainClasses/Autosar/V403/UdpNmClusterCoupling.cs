namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents the ECU configuration parameters as defined for
    /// UDP NM coupling between UDP NM clusters.
    /// </summary>
    public class UdpNmClusterCoupling : 
        AutosarObject,
        IUdpNmClusterCoupling, INmConfig_NmClusterCoupling
    {

        #region Fields

        /// <summary>
        /// Created lazily by CoupledClusterRefs, so it stays null until first read; code inside the
        /// class should go through the property, not this field.
        /// </summary>
        IUdpNmClusterObjectRefCollection _coupledClusterRefs;
        /// <summary>
        /// Null means the element is absent: WriteAsXml skips it, and the setter only stores values
        /// that pass the boolean facet check.
        /// </summary>
        string _nmBusLoadReductionEnabled;
        string _nmImmediateRestartEnabled;

        #endregion

        #region (De-)Serialization

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterCoupling"/>.
        /// </summary>
        public UdpNmClusterCoupling()
        {
        }

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterCoupling"/>.
        /// </summary>
        /// <param name="parent">Parent <see cref="IAutosarObjectBase"/>.</param>
        public UdpNmClusterCoupling(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a collection containing references to all other <see cref="IUdpNmCluster">UDP NM clusters</see>, 
        /// where only NM PDUs are exchanged for busload reduction.
        /// </summary>
        public IUdpNmClusterObjectRefCollection CoupledClusterRefs
        {
            get
            {
                // The collection is built on first access with this object as parent, so the
                // getter never returns null and an untouched object writes no COUPLED-CLUSTER-REFS
                // element.
                if (_coupledClusterRefs == null)
                {
                    _coupledClusterRefs = new UdpNmClusterObjectRefCollection(this);
                }
                return _coupledClusterRefs;
            }
        }

        /// <summary>
        /// Gets or sets the value for activation of bus load reduction.
        /// </summary>
        public string NmBusLoadReductionEnabled
        {
            get
            {
                return _nmBusLoadReductionEnabled;
            }
            set
            {
                // Every assignment, including those made by ReadFromXml, goes through this check,
                // so an invalid value in a file raises an exception while reading rather than
                // being stored.
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UdpNmClusterCoupling.NmBusLoadReductionEnabled is invalid or out of range.");
                }
                _nmBusLoadReductionEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for the possibility to restart a 
        /// Network Request Indication immediately at Network Release.
        /// </summary>
        public string NmImmediateRestartEnabled
        {
            get
            {
                return _nmImmediateRestartEnabled;
            }
            set
            {
                if(!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property UdpNmClusterCoupling.NmImmediateRestartEnabled is invalid or out of range.");
                }
                _nmImmediateRestartEnabled = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The <see cref="AcceptVisitor"/> routine walks through the configuration hierarchy calling the visitor for each node.
        /// It is typically used to print the readable representation of a configuration
        /// </summary>
        /// <param name="visitor">Visitor object for the configuration object navigation</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

           
            // The level is raised before the children are visited and lowered afterwards, so the
            // count stays balanced; with MaxLevel 1 and CurrentLevel 0, the level becomes 1 and
            // the references are not visited.
            visitor.CurrentLevel += 1;

            // A reference collection that is empty is skipped, so the visitor never sees an empty
            // node.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && CoupledClusterRefs.Count > 0)
            {
                CoupledClusterRefs.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel -= 1;
        }
        

        /// <summary>
        /// The <see cref="WriteAsXml"/> function encodes the current object state using the ARXML serialisation format.
        /// </summary>
        /// <param name="xmlWriter">An opened xmlWriter object</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
          
            // An empty collection writes no wrapper element, so reading back finds no
            // COUPLED-CLUSTER-REFS and leaves the collection empty.
            if (CoupledClusterRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COUPLED-CLUSTER-REFS", XmlFormatHelpers.NamespaceUrl);

                System.Collections.IEnumerator enumerator =
                    CoupledClusterRefs.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    // The cast assumes the collection holds only UdpNmClusterObjectRef items,
                    // which its typed Add and Insert methods keep true.
                    UdpNmClusterObjectRef item = 
                        (UdpNmClusterObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("COUPLED-CLUSTER-REF", XmlFormatHelpers.NamespaceUrl);
                    // The element is opened here and closed by this method, so the reference
                    // writes only its attributes and text inside it.
                    item.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The field is tested rather than the property, so an unset value writes no element at
            // all; the element order here must match the order ReadFromXml expects.
            if (_nmBusLoadReductionEnabled != null)
            {
               xmlWriter.WriteStartElement("NM-BUS-LOAD-REDUCTION-ENABLED", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmBusLoadReductionEnabled);
               xmlWriter.WriteEndElement();
            }

            if (_nmImmediateRestartEnabled != null)
            {
               xmlWriter.WriteStartElement("NM-IMMEDIATE-RESTART-ENABLED", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(NmImmediateRestartEnabled);
               xmlWriter.WriteEndElement();
            }

        }


        /// <summary>
        /// The <see cref="ReadFromXml"/> function decodes the ASCII representation of an ARXML file.
        /// </summary>
        /// <param name="xmlReader">An opened xmlReader object</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S and T are taken from this element; other attributes are passed over without
            // error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so reading stops here to keep
            // the reader on that element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // read next node!
            xmlReader.Read();

            // Child elements are read in a fixed order, each optional; an element that appears out
            // of order is not matched and falls through to the closing EndElement check.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COUPLED-CLUSTER-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();

                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "COUPLED-CLUSTER-REF"))
                    {
                        // The item is added before it is read, so it already has a parent while
                        // its own ReadFromXml runs.
                        UdpNmClusterObjectRef item = new UdpNmClusterObjectRef(this);

                        CoupledClusterRefs.Add(item);

                        // The reference reads up to its own end tag, and the following Read moves
                        // past that tag to the next sibling.
                        item.ReadFromXml(xmlReader);

                        // read next node
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "COUPLED-CLUSTER-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COUPLED-CLUSTER-REFS'."); 
                    }
                }

                // read next node
                xmlReader.Read();

            }                                                               // check for next possible node

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NM-BUS-LOAD-REDUCTION-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();

                    // An EndElement is accepted here because ReadContentAsString on an element
                    // such as <X></X> returns an empty string, which the setter then checks.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsString leaves the reader on the closing tag, so the Read after
                    // this block steps past it.
                    NmBusLoadReductionEnabled = xmlReader.ReadContentAsString();
                }

                // read next node
                xmlReader.Read();

            }                                                               // check for next possible node

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NM-IMMEDIATE-RESTART-ENABLED"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // read next node
                    xmlReader.Read();

                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    NmImmediateRestartEnabled = xmlReader.ReadContentAsString();
                }

                // read next node
                xmlReader.Read();

            }                                                               // check for next possible node

            // Any unknown or misordered child remains unread at this point and is reported here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    }
}
