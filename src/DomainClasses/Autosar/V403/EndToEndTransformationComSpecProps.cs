/*
 * Holds the end-to-end protection settings of one port spec and converts them to and from AUTOSAR
 * XML. WriteAsXml writes the base object's output, then the documentation children and the twelve
 * text settings, each only when non-null. ReadFromXml walks the same children in the same fixed
 * order, one optional element at a time, and never looks back. A written file therefore reads back
 * in full only while the write order and the order of the read checks stay identical. The three
 * documentation children get this object as their ParentElement whenever they are assigned.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// End-to-end protection settings of a port (END-TO-END-TRANSFORMATION-COM-SPEC-PROPS, AUTOSAR 4.2
    /// and later): each setting is kept as its text and written only when set.
    /// </summary>
    public class EndToEndTransformationComSpecProps : AutosarObject, IEndToEndTransformationComSpecProps, IDescribable
    {
        /// <summary>
        /// Documentation children. Their setters make this object the child's ParentElement, so a
        /// child built elsewhere is linked here on assignment.
        /// </summary>
        private MultiLanguageOverviewParagraph _desc;
        private DocumentationBlock _introduction;
        private AdminData _adminData;
        /// <summary>
        /// The twelve protection settings are held as raw element text, with no conversion or range
        /// check. Null means absent, and the element is skipped on write. Any other string, even
        /// one like "abc" for MaxDeltaCounter, is kept and written back exactly as read.
        /// </summary>
        private string _disableEndToEndCheck;
        private string _disableEndToEndStateMachine;
        private string _maxDeltaCounter;
        private string _maxErrorStateInit;
        private string _maxErrorStateInvalid;
        private string _maxErrorStateValid;
        private string _maxNoNewOrRepeatedData;
        private string _minOkStateInit;
        private string _minOkStateInvalid;
        private string _minOkStateValid;
        private string _syncCounterInit;
        private string _windowSize;

        /// <summary>
        /// Creates an object with no parent passed to the base; the overload below links it to a
        /// parent at creation.
        /// </summary>
        public EndToEndTransformationComSpecProps()
        {
        }

        public EndToEndTransformationComSpecProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public MultiLanguageOverviewParagraph Desc
        {
            get { return _desc; }
            // Assigning null only clears the field; the ParentElement of a child that was set
            // before is left as it was.
            set
            {
                _desc = value;
                if (value != null)
                {
                    // Makes the tree walkable upward from the description; ReadFromXml relies on
                    // this because it creates the child without a parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Category has no backing field and no parent link; like the settings, null means the
        /// CATEGORY element is not written.
        /// </summary>
        public string Category { get; set; }

        public DocumentationBlock Introduction
        {
            get { return _introduction; }
            set
            {
                _introduction = value;
                // Same linking rule as Desc: a non-null block gets this object as its
                // ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public AdminData AdminData
        {
            get { return _adminData; }
            set
            {
                _adminData = value;
                // Same linking rule as Desc, applied to the admin data.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Plain pass-throughs with no parent links or validation; assigning null removes the
        /// setting from the next write.
        /// </summary>
        public string DisableEndToEndCheck
        {
            get { return _disableEndToEndCheck; }
            set { _disableEndToEndCheck = value; }
        }

        public string DisableEndToEndStateMachine
        {
            get { return _disableEndToEndStateMachine; }
            set { _disableEndToEndStateMachine = value; }
        }

        public string MaxDeltaCounter
        {
            get { return _maxDeltaCounter; }
            set { _maxDeltaCounter = value; }
        }

        public string MaxErrorStateInit
        {
            get { return _maxErrorStateInit; }
            set { _maxErrorStateInit = value; }
        }

        public string MaxErrorStateInvalid
        {
            get { return _maxErrorStateInvalid; }
            set { _maxErrorStateInvalid = value; }
        }

        public string MaxErrorStateValid
        {
            get { return _maxErrorStateValid; }
            set { _maxErrorStateValid = value; }
        }

        public string MaxNoNewOrRepeatedData
        {
            get { return _maxNoNewOrRepeatedData; }
            set { _maxNoNewOrRepeatedData = value; }
        }

        public string MinOkStateInit
        {
            get { return _minOkStateInit; }
            set { _minOkStateInit = value; }
        }

        public string MinOkStateInvalid
        {
            get { return _minOkStateInvalid; }
            set { _minOkStateInvalid = value; }
        }

        public string MinOkStateValid
        {
            get { return _minOkStateValid; }
            set { _minOkStateValid = value; }
        }

        public string SyncCounterInit
        {
            get { return _syncCounterInit; }
            set { _syncCounterInit = value; }
        }

        public string WindowSize
        {
            get { return _windowSize; }
            set { _windowSize = value; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The describable part first, then the settings in the schema's order, the one ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // Each complex child is written as wrapper start tag, child content and end tag. The
            // child's WriteAsXml writes only what goes inside, so the element name is fixed here.
            if (Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Text children are written with WriteString, which escapes characters such as < and
            // &, so any stored string yields well-formed XML.
            if (Category != null)
            {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Category);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.NamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null tests read the fields while the text comes from the properties; since the
            // properties are pass-throughs, both always see the same value.
            if (_disableEndToEndCheck != null)
            {
                xmlWriter.WriteStartElement("DISABLE-END-TO-END-CHECK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DisableEndToEndCheck);
                xmlWriter.WriteEndElement();
            }
            if (_disableEndToEndStateMachine != null)
            {
                xmlWriter.WriteStartElement("DISABLE-END-TO-END-STATE-MACHINE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DisableEndToEndStateMachine);
                xmlWriter.WriteEndElement();
            }
            if (_maxDeltaCounter != null)
            {
                xmlWriter.WriteStartElement("MAX-DELTA-COUNTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxDeltaCounter);
                xmlWriter.WriteEndElement();
            }
            if (_maxErrorStateInit != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-INIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxErrorStateInit);
                xmlWriter.WriteEndElement();
            }
            if (_maxErrorStateInvalid != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-INVALID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxErrorStateInvalid);
                xmlWriter.WriteEndElement();
            }
            if (_maxErrorStateValid != null)
            {
                xmlWriter.WriteStartElement("MAX-ERROR-STATE-VALID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxErrorStateValid);
                xmlWriter.WriteEndElement();
            }
            if (_maxNoNewOrRepeatedData != null)
            {
                xmlWriter.WriteStartElement("MAX-NO-NEW-OR-REPEATED-DATA", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaxNoNewOrRepeatedData);
                xmlWriter.WriteEndElement();
            }
            if (_minOkStateInit != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-INIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinOkStateInit);
                xmlWriter.WriteEndElement();
            }
            if (_minOkStateInvalid != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-INVALID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinOkStateInvalid);
                xmlWriter.WriteEndElement();
            }
            if (_minOkStateValid != null)
            {
                xmlWriter.WriteStartElement("MIN-OK-STATE-VALID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MinOkStateValid);
                xmlWriter.WriteEndElement();
            }
            if (_syncCounterInit != null)
            {
                xmlWriter.WriteStartElement("SYNC-COUNTER-INIT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(SyncCounterInit);
                xmlWriter.WriteEndElement();
            }
            // WINDOW-SIZE is last here and last in ReadFromXml; a new setting must be inserted at
            // the same position in both methods.
            if (_windowSize != null)
            {
                xmlWriter.WriteStartElement("WINDOW-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(WindowSize);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Only the S and T attributes are kept;
        /// every other attribute is passed over without error.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            // Returns from the attribute nodes to the element. IsEmptyElement is false on an
            // attribute, so without this step a self-closing tag would be treated as having
            // children.
            xmlReader.MoveToElement();
            // A self-closing element has no children: every property keeps its current value and
            // the reader stays on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps onto the first child or the end tag. Each block below tests the current node;
            // on a match it consumes that element and leaves the reader on the following node,
            // otherwise the next block sees the same node.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // Assigned through the property before reading, so the new child is already linked
                // to this object while it reads itself.
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                // The child's reader is expected to stop on the child's last node; this Read steps
                // past it onto the next sibling.
                xmlReader.Read();
            }

            // Text children follow one pattern. For <CATEGORY>x</CATEGORY>, the inner Read lands
            // on the text, ReadContentAsString consumes it and stops on the end tag, and the outer
            // Read moves past that. For <CATEGORY/>, only the outer Read runs and Category keeps
            // its earlier value.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is accepted so that an empty <CATEGORY></CATEGORY> passes; a
                    // nested element inside is reported instead.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // From here the twelve settings are read with the same text pattern and in the same
            // order that WriteAsXml writes them.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLE-END-TO-END-CHECK")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    DisableEndToEndCheck = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLE-END-TO-END-STATE-MACHINE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    DisableEndToEndStateMachine = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // A setting that is absent simply fails its test, and MAX-DELTA-COUNTER is then looked
            // for on the same node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DELTA-COUNTER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MaxDeltaCounter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MaxErrorStateInit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-INVALID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MaxErrorStateInvalid = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-ERROR-STATE-VALID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MaxErrorStateValid = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-NO-NEW-OR-REPEATED-DATA")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MaxNoNewOrRepeatedData = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MinOkStateInit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-INVALID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MinOkStateInvalid = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MIN-OK-STATE-VALID")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    MinOkStateValid = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Order matters. If WINDOW-SIZE came before SYNC-COUNTER-INIT, this test would fail on
            // WINDOW-SIZE, the next block would consume it, and SYNC-COUNTER-INIT would then meet
            // the final end-tag check and be reported.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNC-COUNTER-INIT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    SyncCounterInit = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WINDOW-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The last setting; after the outer Read the reader should stand on this
                    // element's closing tag.
                    WindowSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must finish on this element's closing tag; a child that is unknown or out of
            // order ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
