/*
 * LinSlave models a LIN slave node: the identifiable-object data it inherits plus a list of
 * conditional variants. It writes itself as AUTOSAR XML, reads itself back from AUTOSAR XML, and
 * passes a visitor down to its children. The variant collection is created the first time it is
 * accessed. ReadFromXml must start with the reader on the element's start tag. It reads that tag's
 * attributes, then the child elements in one fixed order, and stops on the element's own end tag.
 * WriteAsXml writes the inherited content first and then the variants, matching the order the
 * reader expects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Represents a LIN slave node.
    /// </summary>
    public class LinSlave : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.ILinSlave, IEcuInstance_CommController
    {
        /// <summary>
        /// Stays null until LinSlaveVariants is first read. The getter then creates it with this
        /// node as parent.
        /// </summary>
        private ILinSlaveConditionalCollection _linSlaveVariants;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlave"/> class. 
        /// </summary>
        public LinSlave() : 
                base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlave"/> class with the specified parent element. 
        /// </summary>
        /// <param name="parent">The parent element of this instance.</param>
        public LinSlave(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinSlave"/> class with the specified short name. 
        /// </summary>
        /// <param name="shortName">The short name of the instance being created.</param>
        public LinSlave(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Gets the collection that holds the conditional objects of this LinSlave.
        /// </summary>
        public ILinSlaveConditionalCollection LinSlaveVariants
        {
            get
            {
                // Lazy loading variant
                if ((this._linSlaveVariants == null))
                {
                    // Reading Count in AcceptVisitor or WriteAsXml goes through this getter, so
                    // both methods create an empty collection on a node that had none.
                    this._linSlaveVariants = new LinSlaveConditionalCollection(this);
                }
                return this._linSlaveVariants;
            }
        }

        /// <summary>
        /// Dispatches into the appropriate visit method of <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor that should be used.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited before its children. The level is then raised, so children are
            // checked against MaxLevel one level deeper. For example, with MaxLevel 1 and
            // CurrentLevel 0, the level becomes 1 and 1 < 1 is false, so no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            // The level is checked again before each child, in the same order that ReadFromXml
            // reads them.
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LinSlaveVariants.Count > 0))
                {
                    this.LinSlaveVariants.AcceptVisitor(visitor);
                }
            }
            // Puts the level back, so the caller's next sibling is visited at this node's depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes an XML representation of this object into the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // With no variants, the LIN-SLAVE-VARIANTS wrapper is left out entirely instead of
            // being written empty.
            if ((this.LinSlaveVariants.Count > 0))
            {
                xmlWriter.WriteStartElement("LIN-SLAVE-VARIANTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.LinSlaveVariants.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The enumerator is non-generic, so each item is cast.
                    LinSlaveConditional linSlaveConditional = ((LinSlaveConditional)(enumerator.Current));
                    // This method writes the LIN-SLAVE-CONDITIONAL start and end tags itself. The
                    // conditional writes only what goes between them.
                    xmlWriter.WriteStartElement("LIN-SLAVE-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    linSlaveConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary> 
        /// Reads an XML representation of this object from the AUTOSAR XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads only the S, T and UUID attributes. Any other attribute is skipped without
            // error.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "UUID"))
                        {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            // Moves the reader off the attributes and back to the element, so IsEmptyElement
            // describes the element.
            xmlReader.MoveToElement();
            // A self-closing element has no children. The reader stays on it, and the caller's
            // next Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child node. Each check below looks only at the node the reader is
            // on now.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // An empty SHORT-NAME leaves ShortName as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Consumes the text and leaves the reader on SHORT-NAME's end tag.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past SHORT-NAME's end tag, or past the element itself if it was
                // self-closing, onto the next sibling.
                xmlReader.Read();
            }
            // Each optional child is recognised only in this fixed order. For example, if CATEGORY
            // comes before DESC, CATEGORY is read, then DESC matches none of the later checks and
            // reaches the final end-tag check as an error.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Assumes the child's ReadFromXml stops on the child's end tag, as this method
                // does, so one Read reaches the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // The annotation is added before it is read, so it is already in the
                        // collection while its content is parsed.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must be on ANNOTATIONS' end tag. Any other element
                    // inside the wrapper stops the loop and leads to the format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            // An empty LIN-SLAVE-VARIANTS wrapper is accepted and adds no variants.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LIN-SLAVE-VARIANTS")))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "LIN-SLAVE-CONDITIONAL")))
                    {
                        LinSlaveConditional linSlaveConditional = new LinSlaveConditional(this);
                        // Add sets the item's ParentElement to the collection, replacing the
                        // parent this that was passed to the constructor.
                        this.LinSlaveVariants.Add(linSlaveConditional);
                        linSlaveConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "LIN-SLAVE-VARIANTS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'LIN-SLAVE-VARIANTS\'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the wrapper itself if it was
                // self-closing.
                xmlReader.Read();
            }

            // If parsing succeeded, the reader is left on LinSlave's own end tag. The caller's
            // Read then moves past it, the same way this method handles its own children.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
