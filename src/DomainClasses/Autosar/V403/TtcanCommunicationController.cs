/*
 * The TtcanCommunicationController class models a controller that adds, on top of the inherited
 * identifiable content, a collection of conditional variants, each written as a
 * TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL element inside a wrapper. The variant collection is
 * created on first access with this controller as parent, so its getter never returns null.
 * WriteAsXml emits the base content and then the variants. ReadFromXml walks the same elements in
 * that order and leaves the reader on the closing tag. AcceptVisitor visits the same children,
 * limited in depth by the visitor's level counters.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>The /AUTOSAR/TopLevelPackages/EcuTemplates/CommunicationController meta-class.</summary>
    public class TtcanCommunicationController : AutosarIdentifiableObject, ITtcanCommunicationController, IEcuInstance_CommController
    {
        /// <summary>Member backing aggregated object collection TtcanCommunicationControllerVariants.</summary>
        private ITtcanCommunicationControllerConditionalCollection _ttcanCommunicationControllerVariants;

        /// <summary>Initializes a new instance of the TtcanCommunicationController class.</summary>
        public TtcanCommunicationController()
            : base()
        {
        }

        /// <summary>Initializes a new instance of the TtcanCommunicationController class.</summary>
        /// <param name="parent">The parent object.</param>
        public TtcanCommunicationController(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>Initializes a new instance of the TtcanCommunicationController class.</summary>
        /// <param name="shortName">Initial value for the ShortName property.</param>
        public TtcanCommunicationController(string shortName)
            : base(shortName)
        {
        }

        /// <summary>Gets the TtcanCommunicationControllerVariants collection.</summary>
        public ITtcanCommunicationControllerConditionalCollection TtcanCommunicationControllerVariants
        {
            get
            {
                // The collection is created lazily with this controller as parent. AcceptVisitor,
                // WriteAsXml and ReadFromXml use it directly without a null check.
                if (_ttcanCommunicationControllerVariants == null)
                { 
                    _ttcanCommunicationControllerVariants = new TtcanCommunicationControllerConditionalCollection(this);
                }

                return _ttcanCommunicationControllerVariants;
            }
        }

        /// <summary>Passes itself to the specified visitor object. Calls BeginVisit, ContinueVisit and EndVisit for collections.</summary>
        /// <param name="visitor">The visitor object to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The controller is visited before its children, which run one level deeper. For
            // example, with CurrentLevel 2 and MaxLevel 4 on entry, the children are visited at
            // level 3, which is below 4. With MaxLevel 3 the level equals the limit and no child
            // is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;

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

            // Annotations is tested by Count, so an empty list is skipped.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }

            // collection
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (TtcanCommunicationControllerVariants.Count > 0))
            {
                // The variants are passed to the visitor as one collection, and only when at least
                // one exists.
                TtcanCommunicationControllerVariants.AcceptVisitor(visitor);
            }

            // The level is restored so the caller's siblings are visited at the correct depth.
            visitor.CurrentLevel--;
        }

        /// <summary>Writes the object data as AUTOSAR XML.</summary>
        /// <param name="xmlWriter">Xml writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content comes first and the variants follow it, which matches the order
            // ReadFromXml reads them.
            base.WriteAsXml(xmlWriter);

            // write TtcanCommunicationControllerVariants
            if (TtcanCommunicationControllerVariants.Count > 0)
            {
                // With no variants the wrapper element is omitted entirely.
                xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.NamespaceUrl);

                foreach (TtcanCommunicationControllerConditional obj in TtcanCommunicationControllerVariants)
                {
                    // Each variant is wrapped in its own element here, and the variant writes only
                    // its content inside it.
                    xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    obj.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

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
                // Only the S, T and UUID attributes are kept. MoveToElement afterwards returns the
                // reader from the attributes to the element itself.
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

            // A self-closing element carries no children, so only the attribute values are
            // applied.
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
                // An empty SHORT-NAME keeps the current name. Otherwise the text is read, or an
                // empty string if the end tag follows at once, and the reader stops on the end
                // tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                // This Read steps past the end tag to the next sibling. Each optional block below
                // tests the current node in a fixed order and skips itself when that node does not
                // match.
                xmlReader.Read();
            }

            // handle LongName element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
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
                // CATEGORY follows the same text-reading pattern as SHORT-NAME.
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
                        // Each annotation is parented to this controller and added before its
                        // content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);

                        annotation.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    // Anything other than the closing ANNOTATIONS tag after the loop is reported
                    // through HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            // collection
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Consecutive variant elements are read until the first node with another
                    // name, which must be the wrapper's end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL")
                    {
                        // Each variant is created with this controller as parent and added to the
                        // collection before its content is read.
                        TtcanCommunicationControllerConditional ttcanCommunicationControllerVariants = new TtcanCommunicationControllerConditional(this);
                        TtcanCommunicationControllerVariants.Add(ttcanCommunicationControllerVariants);

                        ttcanCommunicationControllerVariants.ReadFromXml(xmlReader);

                        // This Read steps past the variant's end tag to the next variant or the
                        // wrapper's close.
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TTCAN-COMMUNICATION-CONTROLLER-VARIANTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TTCAN-COMMUNICATION-CONTROLLER-VARIANTS'.");
                    }
                }

                // This Read moves past the wrapper's end tag, or past the self-closing wrapper.
                xmlReader.Read();
            }

            // The reader must now sit on this object's closing tag. Any leftover or out-of-order
            // element ends up here and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
