/*
 * Holds a timing event with identifiable data plus an optional variation point and occurrence
 * expression, and moves it between the object model and XML. WriteAsXml emits the base part and
 * then VARIATION-POINT and OCCURRENCE-EXPRESSION. ReadFromXml accepts the base children followed
 * by those two in the same fixed order, and reports a format error for anything else found before
 * the end tag. Both optional children get a back link to this event whenever they are assigned,
 * whether by code or while reading, and AcceptVisitor walks them under the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary>
    /// Timing event that describes a complex event with an optional occurrence expression.
    /// </summary>
    
    public class TdEventComplex : AutosarIdentifiableObject, ITimingDescriptionEvent, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventComplex"/> class.
        /// </summary>
        
        public TdEventComplex()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventComplex"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        
        public TdEventComplex(IAutosarObjectBase parent)
            : base (parent)
        {
        }

        public TdEventComplex (string shortName) 
            : base (shortName)
        {
        }

        /// <summary>
        /// Null means no VARIATION-POINT element is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary>
        /// <value>The VariationPoint.</value>
        
        public VariationPoint VariationPoint 
        {
            get 
            {
                return _variationPoint;
            }
            set 
            {
                // Assigning null only clears this field; an object assigned earlier keeps its
                // ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = (TdEventComplex)(this);
                }
            }
        }
        /// <summary>
        /// Creates the VariationPoint.
        /// </summary>
        /// <returns>The created object.</returns>
        
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing VariationPoint and, through the setter, links the new one to
            // this event before returning it.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        private TdEventOccurrenceExpression _occurrenceExpression;

        /// <summary>
        /// Gets or sets the OccurrenceExpression.
        /// </summary>
        /// <value>The OccurrenceExpression.</value>
        
        public TdEventOccurrenceExpression OccurrenceExpression 
        {
            get 
            {
                return _occurrenceExpression;
            }
            set 
            {
                _occurrenceExpression = value;
                if (value != null)
                {
                    value.ParentElement = (TdEventComplex)(this);
                }
            }
        }
        /// <summary>
        /// Creates the OccurrenceExpression.
        /// </summary>
        /// <returns>The created object.</returns>
        
        public TdEventOccurrenceExpression AddNewOccurrenceExpression()
        {
            // Replaces any existing expression; the setter sets its ParentElement to this event.
            OccurrenceExpression = new TdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        /// <summary>
        /// Accepts the given visitor, specified in the visitor pattern. 
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        
          public override void AcceptVisitor(IVisitor visitor)
        {
          
             // This event is visited at the caller's level and its children one level deeper.
             visitor.Visit(this);
             visitor.CurrentLevel += 1;
            
             // Children are skipped once CurrentLevel reaches MaxLevel; with MaxLevel 2 and level
             // 0 on entry, the level here is 1, so each present child is visited, and a child
             // following the same pattern stops its own children at level 2.
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && LongName != null) == true)
             {
                 LongName.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && Desc != null) == true)
             {
                 Desc.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && this.AdminData != null) == true)
             {
                 this.AdminData.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && Introduction != null) == true)
             {
                 Introduction.AcceptVisitor(visitor);
             }
            
             // Annotations are visited only when the collection has at least one entry.
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && Annotations.Count > 0) == true)
             {
                 Annotations.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
             && this.VariationPoint != null) == true)
             {
                 this.VariationPoint.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && OccurrenceExpression != null) == true)
             {
                 OccurrenceExpression.AcceptVisitor(visitor);
             }
             // Restores the level for the caller's next sibling.
             visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the element in XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
          
          public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content comes first; the two optional elements follow in the order ReadFromXml
            // checks for them.
            base.WriteAsXml(xmlWriter);
            
            if (this.VariationPoint != null)
            {
               xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
               this.VariationPoint.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            
            if (OccurrenceExpression != null)
            {
               xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
               OccurrenceExpression.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from XML. Expects the reader pointing to start tag of the element.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Keeps only the S, T and UUID attributes and ignores any other.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }

            // Moves back from the attributes to the element, so the empty-element test applies to
            // the element itself.
            xmlReader.MoveToElement();
            
            // A self-closing element carries no children, and the reader stays on its start tag.
            if (xmlReader.IsEmptyElement)
            { 
                return;
            }
            // Moves to the first child; each optional child below is tested once, in order, so a
            // child out of that order is not consumed.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // Empty content, such as a pair closed with no text, is allowed because an
                // EndElement is accepted where text is expected.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element, onto the next sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName= new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // The following Read assumes the child reader stopped on its own end tag.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc= new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData= new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction= new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each Annotation gets this event as parent and is added before being read;
                    // the loop ends at the first node that is not an ANNOTATION element, and that
                    // node must be the ANNOTATIONS end tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || 
                        xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint= new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
            {
                // A new expression replaces any existing one and is linked to this event through
                // the setter.
                OccurrenceExpression= new TdEventOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reaching anything but an end tag here means an unknown or misordered child; on
            // success the reader is left on this element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { 
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
        
    
}
