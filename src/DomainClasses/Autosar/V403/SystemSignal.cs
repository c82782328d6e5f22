/*
 * Models a signal element with an optional VariationPoint child and a DynamicLength string that is
 * checked before it is stored. Setting VariationPoint links the child's ParentElement back to this
 * signal, and AddNewVariationPoint, the setter and ReadFromXml all go through that property.
 * AcceptVisitor reports the signal, then walks its non-null children one level deeper while the
 * visitor's depth stays below MaxLevel. ReadFromXml takes the attributes S, T and UUID, then
 * optional child elements in one fixed order, and must finish on the closing tag. WriteAsXml calls
 * the base output first and then adds VARIATION-POINT and DYNAMIC-LENGTH after it.
 */
#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Linq;

    /// <summary>
    /// A signal is a basic communication element for network communication. A signal can be used
    /// in many signal groups.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemSignal : AutosarIdentifiableObject, ISystemSignal, IArPackage_Element
    {
        /// <summary>
        /// Creates a new instance of SystemSignal.
        /// </summary>
        public SystemSignal()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemSignal.
        /// </summary>
        /// <param name="parent">The parent of this SystemSignal instance</param>
        public SystemSignal(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemSignal.
        /// </summary>
        /// <param name="shortName">Initial ShortName</param>
        public SystemSignal(string shortName)
                : 
                base(shortName)
        {
        }

        /// <summary>
        /// Null means no variation point; the visitor and WriteAsXml then skip it entirely.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// If the variation point is configured, it defines the variation points instance.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Null is accepted and clears the point; only a non-null value gets its
                // ParentElement set, so clearing never dereferences null.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Null means unset; WriteAsXml tests this field directly to decide whether to emit
        /// DYNAMIC-LENGTH at all.
        /// </summary>
        private string _dynamicLength;
        
        /// <summary>
        /// DynamicLength is the aggregation of VariationPoints, which can be used as DynamicLength
        /// for SystemSignal objects.
        /// </summary>
        public string DynamicLength
        {
            get
            {
                return this._dynamicLength;
            }
            set
            {
                // The check runs before assignment, so a rejected value throws and leaves the
                // previous value unchanged; the message includes ElementPath so the failing signal
                // can be located.
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".DynamicLength is invalid or out of range.")));
                }
                this._dynamicLength = value;
            }
        }
        
        /// <summary>
        /// Adds a new instance of VariationPoint to the VariationPoint property and returns it.
        /// </summary>
        /// <returns>Returns the newly created element.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new point's ParentElement becomes this
            // signal; any earlier point is replaced, not kept.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #region method AcceptVisitor

        /// <summary>
        /// Accepts a visitor as part of visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // The signal is visited before CurrentLevel rises, so it appears at the caller's depth
            // and its children one deeper. Example: MaxLevel 1 and CurrentLevel 0 give a visit to
            // this signal, the level becomes 1, 1 < 1 fails, and no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations is tested by its Count rather than for null, so an empty collection is
            // skipped.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the depth on the way out; without it, the caller's later siblings would be
            // treated as one level deeper and could be cut off by MaxLevel.
            visitor.CurrentLevel--;
        }

        #endregion
        #region method WriteAsXml

        /// <summary>
        /// Writes the representation of this object into the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance where to write the representation into.</param>
        public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            // Base output comes first, so these two elements follow it, in the same order
            // ReadFromXml expects them after the inherited elements.
            base.WriteAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                // The wrapper element is written here in the namespace from XmlFormatHelpers; the
                // VariationPoint writes only what goes inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._dynamicLength != null))
            {
                xmlWriter.WriteStartElement("DYNAMIC-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DynamicLength);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region method ReadFromXml

        /// <summary>
        /// Reads the representation of this object from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance where to read the representation from.</param>
        public override void ReadFromXml(global::System.Xml.XmlReader xmlReader)
        {
            // Attributes other than S, T and UUID are passed over without error.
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
            // Returns from the attributes to the element itself; an empty element ends reading
            // here and leaves every child property as it was.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps to the first child. Each block below acts only if the current node matches,
            // consumes it and calls Read to move past it, so children must come in this order; one
            // out of order falls through to the final end-element check.
            xmlReader.Read();
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // An empty SHORT-NAME sets nothing. Otherwise the node inside must be Text or
                // EndElement, and the Read after the block steps past the closing tag.
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // The child reads its own subtree and stops on its end element, so the following
                // Read lands on the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                // Same text-element pattern as SHORT-NAME: an empty CATEGORY leaves Category
                // unchanged.
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                // An empty ANNOTATIONS element adds nothing; the Read after this block still steps
                // past it.
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each Annotation is created with this signal as parent and added to the
                        // collection before its own content is read.
                        Annotation a = new Annotation(this);
                        this.Annotations.Add(a);
                        a.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must sit on the closing ANNOTATIONS tag; any other
                    // node is reported through HandleXmlFormatError.
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Assigned through the property so the new point's ParentElement is set before its
                // content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DYNAMIC-LENGTH")))
            {
                if ((xmlReader.IsEmptyElement != true))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the property setter, so a value from the file also passes
                    // CheckBooleanFacets and an invalid one throws during parsing.
                    this.DynamicLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Any node left over here, such as an unknown or out-of-order child, is reported
            // through HandleXmlFormatError.
            if ((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
#pragma warning restore 0108
