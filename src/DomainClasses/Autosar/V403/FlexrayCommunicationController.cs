/*
 * Stores a list of conditional controller variants alongside the inherited identifiable data, and
 * converts both to and from XML. The variants collection is created lazily with this controller as
 * parent. AcceptVisitor walks the children down to the visitor's depth limit, and ReadFromXml
 * expects the child elements in a fixed order, so WriteAsXml and ReadFromXml must keep the same
 * sequence.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayCommunicationController : AutosarIdentifiableObject, IFlexrayCommunicationController, IEcuInstance_CommController
    {
        /// <summary>
        /// Created on first read of FlexrayCommunicationControllerVariants; no setter replaces it.
        /// </summary>
        private IFlexrayCommunicationControllerConditionalCollection _flexrayCommunicationControllerVariants;

        public FlexrayCommunicationController()
            : base()
        {
        }

        public FlexrayCommunicationController(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FlexrayCommunicationController(String shortName)
            : base(shortName)
        {
        }

        public IFlexrayCommunicationControllerConditionalCollection FlexrayCommunicationControllerVariants
        {
            get
            {
                // Reading the property always yields a collection, so callers may test Count
                // without a null check.
                if (this._flexrayCommunicationControllerVariants == null)
                    this._flexrayCommunicationControllerVariants = new FlexrayCommunicationControllerConditionalCollection(this);
                return this._flexrayCommunicationControllerVariants;
            }
        }

        /// <summary>
        /// Visits itself, then each child only while the raised level stays below MaxLevel; with
        /// CurrentLevel 1 and MaxLevel 3 the level becomes 2, 2 &lt; 3 holds, so every non-null or
        /// non-empty child is visited, and the level is set back to 1 at the end.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // An empty variant list is skipped, but reading Count here creates the collection if
            // it did not exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.FlexrayCommunicationControllerVariants.Count > 0)
            {
                this.FlexrayCommunicationControllerVariants.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        #region IXmlFormat Members

        /// <summary>
        /// Omits the VARIANTS wrapper entirely when there are no variants, so an empty list
        /// round-trips as an absent element.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.FlexrayCommunicationControllerVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                // Each variant gets its own FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL wrapper;
                // the foreach casts each item to FlexrayCommunicationControllerConditional.
                foreach (FlexrayCommunicationControllerConditional item in this.FlexrayCommunicationControllerVariants)
                {
                    xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on the controller's start tag and leaves the reader on its end tag. Each child
        /// test matches only the element due at that point, so an element out of order is not
        /// consumed and trips the closing EndElement check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Keeps S, T and UUID; any other attribute is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    this.Uuid = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();
            // A self-closing element carries only attributes.
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For text children, Read moves to the text, or straight to the end tag when
                // nothing sits between the tags, where ReadContentAsString gives an empty string;
                // the trailing Read then steps past the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child reads itself up to its own end tag; the Read after it moves on to the
                // next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        var annotationsItem = new Annotation(this);
                        this.Annotations.Add(annotationsItem);
                        annotationsItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each variant is created with this controller as parent and added before it
                    // parses itself; the loop ends at the first other node, which must be the
                    // VARIANTS end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL")
                    {
                        FlexrayCommunicationControllerConditional flexrayCommunicationControllerVariantsItem = new FlexrayCommunicationControllerConditional(this);
                        this.FlexrayCommunicationControllerVariants.Add(flexrayCommunicationControllerVariantsItem);
                        flexrayCommunicationControllerVariantsItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS'.");
                }
                xmlReader.Read();
            }
            // The reader must be on the controller's own end tag here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
