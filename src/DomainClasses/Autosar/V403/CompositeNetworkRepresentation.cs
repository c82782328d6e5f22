/*
 * Holds one COMPOSITE-NETWORK-REPRESENTATION element and moves it between the object model and
 * XML. ReadFromXml fills the two children from a reader, and WriteAsXml writes back only those
 * that are set. AcceptVisitor gives the visitor this object first, then each set child one level
 * deeper. The leaf element is created lazily by its getter, so the writer and the visitor test the
 * backing field to avoid creating an empty one.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The network representation of one leaf element of a composite data type
    /// (COMPOSITE-NETWORK-REPRESENTATION, AUTOSAR 4.1 and later): the leaf element and its
    /// representation, each written only when set.
    /// </summary>
    public class CompositeNetworkRepresentation : AutosarObject, ICompositeNetworkRepresentation
    {
        private ApplicationCompositeElementInPortInterfaceInstanceRef _leafElementIref;
        private SwDataDefProps _networkRepresentation;

        public CompositeNetworkRepresentation()
        {
        }

        public CompositeNetworkRepresentation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The leaf element; never null, created on first access.
        /// </summary>
        public ApplicationCompositeElementInPortInterfaceInstanceRef LeafElementIref
        {
            get
            {
                if (_leafElementIref == null)
                {
                    _leafElementIref = new ApplicationCompositeElementInPortInterfaceInstanceRef(this);
                }
                return _leafElementIref;
            }
        }

        /// <summary>
        /// The network representation of the leaf element; null when not set.
        /// </summary>
        public SwDataDefProps NetworkRepresentation
        {
            get { return _networkRepresentation; }
            set { _networkRepresentation = value; }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // The field is tested, not the property, because the getter would create an empty leaf
            // element that would then be visited. With MaxLevel 1 and a visitor at level 0, the
            // level becomes 1, so no child is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && _leafElementIref != null)
            {
                LeafElementIref.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && NetworkRepresentation != null)
            {
                NetworkRepresentation.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Leaf element, then its representation, the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // Testing the field means an object whose leaf element was never touched is not
            // written with an empty LEAF-ELEMENT-IREF.
            if (_leafElementIref != null)
            {
                xmlWriter.WriteStartElement("LEAF-ELEMENT-IREF", XmlFormatHelpers.NamespaceUrl);
                LeafElementIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NetworkRepresentation != null)
            {
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                NetworkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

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
            // Moves back from the attributes to the element so that IsEmptyElement is asked of the
            // element itself. A self-closing element leaves both children unset and the reader on
            // it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LEAF-ELEMENT-IREF")
            {
                // The getter creates the leaf element with this object as parent. The child's read
                // leaves the reader on its end tag, and the Read below moves on to the next
                // sibling.
                LeafElementIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                _networkRepresentation = new SwDataDefProps();
                // The parameterless constructor sets no parent, so the parent is set here before
                // the child reads itself.
                _networkRepresentation.ParentElement = this;
                _networkRepresentation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A child in another order or with another name is not skipped; it ends up here and is
            // reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
