/*
 * Models a LIN master node as an identifiable element with documentation children (long name,
 * description, admin data, introduction, annotations) and a list of conditional variants.
 * AcceptVisitor, WriteAsXml and ReadFromXml each handle these children in a fixed order.
 * WriteAsXml leaves the inherited content to the base class and adds only the variants.
 * ReadFromXml reads attributes first, then takes child elements in a strict sequence, advancing
 * the reader past each one. It expects SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
 * INTRODUCTION, ANNOTATIONS, then LIN-MASTER-VARIANTS, so a child out of that order is not matched
 * and fails the closing end-tag check.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Data model class <c>LinMaster</c>.
    /// </summary>
    public class LinMaster : AutosarIdentifiableObject, ILinMaster, IEcuInstance_CommController
    {
        /// <summary>
        /// Backing field for LinMasterVariants; it stays null until the property is first read.
        /// </summary>
        private ILinMasterConditionalCollection _linMasterVariants;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMaster"/> class.
        /// </summary>
        public LinMaster() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMaster"/> class.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public LinMaster(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinMaster"/> class.
        /// </summary>
        /// <param name="shortName">Value of short name</param>
        public LinMaster(string shortName) : base(shortName) { }

    

        /// <summary>
        /// Collection of <see cref="LinMasterConditional">LIN-MASTER-VARIANTS</see>.
        /// </summary>
        public ILinMasterConditionalCollection LinMasterVariants
        {
            get
            {
                // Lazy creation means any read, even of Count in AcceptVisitor or WriteAsXml,
                // creates an empty collection. This object is passed as the collection's parent.
                if (_linMasterVariants == null)
                {
                    _linMasterVariants = new LinMasterConditionalCollection(this);
                }

                return _linMasterVariants;
            }
        }

    



        /// <summary>
        /// This method is a callback for the visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this node before any child, and the level is raised only
            // afterwards.
            visitor.Visit(this);

            // Children are visited only while the raised level is below MaxLevel. For example,
            // with MaxLevel 1 and a start at level 0, the level becomes 1, 1 < 1 is false, and no
            // child is visited.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
                LongName.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
                Desc.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
                AdminData.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
                Introduction.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor);


            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LinMasterVariants.Count > 0))
                LinMasterVariants.AcceptVisitor(visitor);

            // Restores the level so that later siblings are visited at the same depth as this
            // node.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Saves the state of an Autosar data model class instance to Autosar XML using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited content, so only the variant list is added here.
            base.WriteAsXml(xmlWriter);

            // An empty collection produces no LIN-MASTER-VARIANTS element at all.
            if (this.LinMasterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("LIN-MASTER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator collEnum2 = this.LinMasterVariants.GetEnumerator();
                while (collEnum2.MoveNext())
                {
                    LinMasterConditional linMasterConditional5 = ((LinMasterConditional)(collEnum2.Current));
                    // The wrapper tag is written here while the item writes only its content. This
                    // matches LinMasterConditional.ReadFromXml, which is entered positioned on
                    // that wrapper element.
                    xmlWriter.WriteStartElement("LIN-MASTER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    linMasterConditional5.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            
        }

        /// <summary>
        /// Loads the state of an Autosar data model class instance from Autosar XML using the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attribute values are taken as strings, and any attribute other than S, T or UUID is
            // skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "UUID":
                        this.Uuid = xmlReader.ReadContentAsString();
                        break;
                    default:
                        break;
                }
            }

            // Moves back from the last attribute to the element itself, so that IsEmptyElement
            // tests the element.
            xmlReader.MoveToElement();

            // A self-closing element such as an empty LIN-MASTER tag has no children, and the
            // reader is left on it.
            if (xmlReader.IsEmptyElement)
                return;

            // Steps from the start tag to its first child node.
            xmlReader.Read();


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // An EndElement is accepted as well as text, so an element written as an open
                    // and close tag with nothing between them is not treated as an error.
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }

                // Moves past the SHORT-NAME end tag, or past the self-closing tag, onto the next
                // sibling.
                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The child parses its own element and stops on its end tag; the following Read
                // moves to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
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
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();

                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation gets this node as parent and is added before its content
                        // is read.
                        Annotation annotation10 = new Annotation(this);
                        this.Annotations.Add(annotation10);
                        annotation10.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop ends at the first node that is not an ANNOTATION start tag, and
                    // that node must be the ANNOTATIONS end tag.
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS")))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }

                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-MASTER-VARIANTS"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();

                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LIN-MASTER-CONDITIONAL"))
                    {
                        // Each variant gets this node as parent and is added before it is read.
                        // The collection's Add then sets its ParentElement to the collection.
                        LinMasterConditional linMasterConditional5 = new LinMasterConditional(this);
                        this.LinMasterVariants.Add(linMasterConditional5);
                        linMasterConditional5.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Any element inside LIN-MASTER-VARIANTS other than LIN-MASTER-CONDITIONAL
                    // stops the loop and fails this check.
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LIN-MASTER-VARIANTS")))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LIN-MASTER-VARIANTS'.");
                }

                xmlReader.Read();
            }

            // After all optional children the reader must sit on this node's own end tag. An
            // unknown child element, or one out of sequence, is still a start tag at this point.
            if (!(xmlReader.NodeType == XmlNodeType.EndElement))
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
