/*
 * Models a connector node that holds a description, an introduction, a list of hardware element
 * references, lists of pin-group and pin connections, and an optional variation point, and moves
 * it to and from XML. The single children sit in fields whose setters point the child's
 * ParentElement back at this object. The three lists are collections created on first access with
 * this object as their parent. AcceptVisitor walks the children depth-first under the visitor's
 * level limit. WriteAsXml emits them in a fixed order, and ReadFromXml expects that same order,
 * each child optional, with the reader starting on this element's start tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementConnector
    /// </summary>
    public class HwElementConnector : AutosarObject, IHwElementConnector, IDescribable
    {

        private MultiLanguageOverviewParagraph _desc;

        private DocumentationBlock _introduction;

        /// <summary>
        /// Stays null until the HwElementRefs getter first runs; the other two collection fields
        /// work the same way, so no empty collection exists until something asks for it.
        /// </summary>
        private IHwElementObjectRefCollection _hwElementRefs;

        private IHwPinGroupConnectorCollection _hwPinGroupConnections;

        private IHwPinConnectorCollection _hwPinConnections;

        private VariationPoint _variationPoint;

        // Constructors
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementConnector()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwElementConnector(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        /// <summary>
        /// Gets or sets the Desc element.
        /// </summary>
        public MultiLanguageOverviewParagraph Desc
        {
            get { return this._desc; }
         
            set
            {
                // Assigning null clears the child without touching the old child's ParentElement,
                // which still points here.
                this._desc = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Introduction element.
        /// </summary>
        public DocumentationBlock Introduction
        {
            get { return this._introduction; }
         
            set
            {
                this._introduction = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Created on first read, so callers never get null; even the Count checks in AcceptVisitor
        /// and WriteAsXml create an empty collection as a side effect.
        /// </summary>
        public IHwElementObjectRefCollection HwElementRefs
        {
            get
            {
                if (this._hwElementRefs == null)
                {
                    this._hwElementRefs = new HwElementObjectRefCollection(this);
                }
                return this._hwElementRefs;
            }
                
        }
       

        public IHwPinGroupConnectorCollection HwPinGroupConnections
        {
            get
            {
                if (this._hwPinGroupConnections == null)
                {
                    this._hwPinGroupConnections = new HwPinGroupConnectorCollection(this);
                }
                return this._hwPinGroupConnections;
            }
                
        }
       

        public IHwPinConnectorCollection HwPinConnections
        {
            get
            {
                if (this._hwPinConnections == null)
                {
                    this._hwPinConnections = new HwPinConnectorCollection(this);
                }
                return this._hwPinConnections;
            }
                
        }
       

        /// <summary>
        /// Gets or sets the VariationPoint element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
         
            set
            {
                this._variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }



        // Public Methods
        #region Public Methods 
        /// <summary>
        /// Creates a new element of the type 'MultiLanguageOverviewParagraph'
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            // Replaces any existing description rather than adding one; going through the property
            // setter links the new object's ParentElement to this connector.
            this.Desc = new MultiLanguageOverviewParagraph();
            return this.Desc;
        }
        /// <summary>
        /// Creates a new element of the type 'DocumentationBlock'
        /// </summary>
        public DocumentationBlock AddNewIntroduction()
        {
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }
        /// <summary>
        /// Creates a new element of the type 'VariationPoint'
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion // Public members

        #region IAutosarObject Members

        /// <summary>
        /// See <see cref="IAutosarObject.AcceptVisitor"/> for a description of this member.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited before its children, so a visitor sees parents first.
            visitor.Visit(this);

            // The level is raised before the children are checked against MaxLevel. For example,
            // with CurrentLevel 0 and MaxLevel 1 the level becomes 1, 1 < 1 fails, and only this
            // node is visited.
            visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Empty collections are skipped, so the visitor is never handed a list with no items.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwElementRefs.Count > 0))
            {
                this.HwElementRefs.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwPinGroupConnections.Count > 0))
            {
                this.HwPinGroupConnections.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwPinConnections.Count > 0))
            {
                this.HwPinConnections.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Restores the level on the way out so sibling nodes are compared against the same
            // depth this node saw.
            visitor.CurrentLevel -= 1;
        }

        #endregion // IAutosarObject Members

        #region IXmlFormat Members

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAsXml"/> for a description of this member.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Whatever the base class writes comes first; the caller has already opened this
            // element's own tag and closes it afterwards.
            base.WriteAsXml(xmlWriter);

            // Write child elements...
            if (this.Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                this.Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }
            // A wrapper element is written only when the list has items, and each item gets its
            // own HW-ELEMENT-REF tag around the content it writes itself. The two connection lists
            // follow the same pattern.
            if (this.HwElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (HwElementObjectRef item in HwElementRefs)
                {
                    xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HwPinGroupConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-PIN-GROUP-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (HwPinGroupConnector item in HwPinGroupConnections)
                {
                    xmlWriter.WriteStartElement("HW-PIN-GROUP-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HwPinConnections.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-PIN-CONNECTIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (HwPinConnector item in HwPinConnections)
                {
                    xmlWriter.WriteStartElement("HW-PIN-CONNECTOR", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadFromXml"/> for a description of this member.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                // Read all attributes
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }

            }    

                // Returns the reader from the last attribute to the element node, so
                // IsEmptyElement reports on the element itself.
                xmlReader.MoveToElement();

                // A self-closing tag has no children and no end tag, so reading stops here with
                // the reader still on it.
                if (xmlReader.IsEmptyElement)
                {    return;    }

            // Moves to the first child node. Each branch below expects the reader on a child's
            // start tag and leaves it on the next node after that child.
            xmlReader.Read();
            // Children are matched only in the order DESC, INTRODUCTION, HW-ELEMENT-REFS,
            // HW-PIN-GROUP-CONNECTIONS, HW-PIN-CONNECTIONS, VARIATION-POINT. An element out of
            // that order matches no later branch and reaches the final end-tag check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REFS"))
            {
                // An empty wrapper such as <HW-ELEMENT-REFS/> has no items and no separate end
                // tag, so the loop and the end-tag check are skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
                    {
                        // Each item is added before it reads its content, so it already sits in
                        // the collection, with its ParentElement set by the collection's Add,
                        // while it reads.
                        HwElementObjectRef item = new HwElementObjectRef(this);
                        this.HwElementRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The item loop stops at the first node that is not an HW-ELEMENT-REF start
                    // tag. Anything other than the wrapper's own end tag at that point is reported
                    // as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "HW-ELEMENT-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ELEMENT-REFS'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, to the next
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-GROUP-CONNECTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-GROUP-CONNECTOR"))
                    {
                        HwPinGroupConnector item = new HwPinGroupConnector(this);
                        this.HwPinGroupConnections.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "HW-PIN-GROUP-CONNECTIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-GROUP-CONNECTIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-CONNECTIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PIN-CONNECTOR"))
                    {
                        HwPinConnector item = new HwPinConnector(this);
                        this.HwPinConnections.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "HW-PIN-CONNECTIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PIN-CONNECTIONS'.");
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

            // Check for the close element tag...
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Reached when the reader does not end on this element's end tag, for example when
                // a child is out of order or has an unknown name.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }

        #endregion // IXmlFormat Members

        #region IComparable Members
        #endregion // IComparable Members

        /// <summary>
        /// Administrative data of this element.
        /// </summary>
        public AdminData AdminData
        {
            // Plain storage with no parent linking, unlike the element children above.
            get { return _adminData; }
            set { _adminData = value; }
        }
        private AdminData _adminData;

        /// <summary>
        /// The category of this element.
        /// </summary>
        public string Category
        {
            get { return _category; }
            set { _category = value; }
        }
        private string _category;
    }

    #endregion // Data Model
}
