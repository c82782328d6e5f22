/*
 * Models a code element that has a short name, optional names, documentation, annotations and a
 * lazily created list of artifact descriptors. AcceptVisitor walks the child objects down to the
 * visitor's MaxLevel. WriteAsXml lets the base class write the inherited parts before adding
 * ARTIFACT-DESCRIPTORS. ReadFromXml parses the inherited elements and the descriptors in one fixed
 * order, reading the attributes S, T and UUID first.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class Code : AutosarIdentifiableObject, ICode, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        /// <summary>
        /// Stays null until ArtifactDescriptors is first read.
        /// </summary>
        private IAutosarEngineeringObjectCollection _artifactDescriptors;

        public Code()
        {
        }

        public Code(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the identifiable base class.
        /// </summary>
        public Code(string shortName) : base(shortName)
        {
        }

        public IAutosarEngineeringObjectCollection ArtifactDescriptors
        {
            get
            {
                // Created on first read with this object as parent, so the getter never returns
                // null. Reading Count during a visit or a write creates an empty collection.
                if (this._artifactDescriptors == null)
                {
                    this._artifactDescriptors = new AutosarEngineeringObjectCollection(this);
                }
                return this._artifactDescriptors;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // This node is reported before the depth check. Children are visited only while the
            // raised level is below MaxLevel. With CurrentLevel 2 and MaxLevel 3, the level
            // becomes 3 and no child is visited.
            visitor.Visit<Code>(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Collections are visited only when they hold items. Single children are visited only
            // when non-null.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ArtifactDescriptors.Count > 0))
            {
                this.ArtifactDescriptors.AcceptVisitor(visitor);
            }
            // Lowering the level again leaves the caller's depth unchanged for the nodes visited
            // after this one.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty descriptor list writes no ARTIFACT-DESCRIPTORS element, so writing and then
            // reading back leaves the list empty.
            if (this.ArtifactDescriptors.Count > 0)
            {
                xmlWriter.WriteStartElement("ARTIFACT-DESCRIPTORS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to AutosarEngineeringObject by the foreach and written under
                // its own element name.
                foreach (AutosarEngineeringObject obj2 in this.ArtifactDescriptors)
                {
                    xmlWriter.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT", XmlFormatHelpers.NamespaceUrl);
                    obj2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are stored. Other attributes are skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // An empty element returns at once with nothing read, and the reader stays on that
            // element for the caller.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
                {
                    // An empty SHORT-NAME element leaves ShortName unchanged. For a non-empty one,
                    // the reader must land on text or directly on the end tag.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // ReadContentAsString stops at the end tag, and the Read below steps past
                        // it. CATEGORY is read the same way.
                        this.ShortName = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                // The optional elements are checked once each, in order. One that is missing is
                // skipped, but one that arrives out of order is not consumed and ends up failing
                // the end-element check.
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
                {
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
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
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
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                        {
                            // The annotation gets this object as parent, is added to Annotations,
                            // and only then reads its own content.
                            Annotation item = new Annotation(this);
                            this.Annotations.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ARTIFACT-DESCRIPTORS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Only AUTOSAR-ENGINEERING-OBJECT children are read. The first other node
                        // must be the closing ARTIFACT-DESCRIPTORS tag, otherwise a format error
                        // is raised.
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-ENGINEERING-OBJECT"))
                        {
                            AutosarEngineeringObject item = new AutosarEngineeringObject(this);
                            this.ArtifactDescriptors.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ARTIFACT-DESCRIPTORS"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARTIFACT-DESCRIPTORS'.");
                        }
                    }
                    xmlReader.Read();
                }
            }
            else
            {
                return;
            }
            // At this point the reader must be on this element's end tag. Anything left over is
            // reported through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
