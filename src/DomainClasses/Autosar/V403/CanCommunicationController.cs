/*
 * Models a CAN communication controller as an identifiable object whose only content of its own is
 * a list of conditional variant entries, and converts it to and from XML. ReadFromXml consumes the
 * inherited identity and documentation children in a fixed order, then the
 * CAN-COMMUNICATION-CONTROLLER-VARIANTS wrapper, creating one conditional entry per child with
 * this controller as parent. WriteAsXml emits the base content followed by that wrapper when the
 * list is not empty. The variant collection is built on first access, so reading, writing and
 * visiting all share one instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class CanCommunicationController : AutosarIdentifiableObject, ICanCommunicationController, IEcuInstance_CommController
    {
        #region Fields
        /// <summary>
        /// Stays null until CanCommunicationControllerVariants is first read; no setter replaces
        /// it.
        /// </summary>
        private ICanCommunicationControllerConditionalCollection _canCommunicationControllerVariants;
        #endregion
        #region Constructors
        public CanCommunicationController() { }
        public CanCommunicationController(IAutosarObjectBase parent) : base(parent) { }
        public CanCommunicationController(string shortName) : base(shortName) { }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the same collection on every call, never null, with this controller as its
        /// owner.
        /// </summary>
        public ICanCommunicationControllerConditionalCollection CanCommunicationControllerVariants
        {
            get
            {
                if (_canCommunicationControllerVariants == null)
                {
                    _canCommunicationControllerVariants = new CanCommunicationControllerConditionalCollection(this);
                }
                return _canCommunicationControllerVariants;
            }
        }
        #endregion

        #region Visitor
        /// <summary>
        /// Visits this controller, moves one level down, visits each present child while
        /// CurrentLevel is below MaxLevel, then restores the level. With MaxLevel 2 and entry at
        /// level 0, the variants are visited at level 1; with MaxLevel 1, no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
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
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (base.Annotations.Count > 0))
            {
                base.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (CanCommunicationControllerVariants.Count > 0))
            {
                CanCommunicationControllerVariants.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region WriteAsXml
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty variant list writes no wrapper element at all, so ReadFromXml on that
            // output leaves the list empty.
            if (CanCommunicationControllerVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONTROLLER-VARIANTS", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = CanCommunicationControllerVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The explicit cast requires every entry to be a
                    // CanCommunicationControllerConditional; any other entry type throws
                    // InvalidCastException while writing.
                    CanCommunicationControllerConditional item = (CanCommunicationControllerConditional)enumerator.Current;
                    xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONTROLLER-CONDITIONAL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region ReadFromXml
        /// <summary>
        /// Starts on the controller's start tag and ends on its end tag, or stays on the start tag
        /// when the element is self-closing; children must come in the order the tests below check
        /// them.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves from the start tag to the first child so that each optional block can test it
            // in turn.
            xmlReader.Read();
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-COMMUNICATION-CONTROLLER-VARIANTS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each conditional entry is created with this controller as its parent and
                    // appended before its own content is read, which keeps document order.
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CAN-COMMUNICATION-CONTROLLER-CONDITIONAL"))
                    {
                        CanCommunicationControllerConditional entity = new CanCommunicationControllerConditional(this);
                        CanCommunicationControllerVariants.Add(entity);
                        entity.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only conditional entries may sit inside the variants wrapper; any other node
                    // is passed to HandleXmlFormatError.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "CAN-COMMUNICATION-CONTROLLER-VARIANTS"))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CAN-COMMUNICATION-CONTROLLER-VARIANTS'.");
                    }
                }
                xmlReader.Read();
            }
            // An unrecognized or misordered child stops the sequence before the end tag and is
            // reported here.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
