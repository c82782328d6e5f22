/*
 * Holds one timing event that points at a basic software module description and one of its
 * entries, with an optional variation point, occurrence expression and event type, and moves it
 * between the object model and XML. WriteAsXml emits the base part, then VARIATION-POINT,
 * OCCURRENCE-EXPRESSION, the two references and TD-EVENT-BSW-MODULE-TYPE. ReadFromXml accepts the
 * base children followed by these in that same fixed order, so the two methods must change
 * together. The two reference objects are created on first read of their properties and are filled
 * in place while reading, whereas the variation point and occurrence expression are replaced by
 * new objects. AcceptVisitor walks the same children under the visitor's depth limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;


    /// <summary>
    /// Timing event that refers to a basic software module description and one of its entries.
    /// </summary>
    
    public class TdEventBswModule : AutosarIdentifiableObject, ITdEventBswModule, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventBswModule"/> class.
        /// </summary>
        
        public TdEventBswModule()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TdEventBswModule"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        
        public TdEventBswModule(IAutosarObjectBase parent)
            : base (parent)
        {
        }

        public TdEventBswModule (string shortName) 
            : base (shortName)
        {
        }

        /// <summary>
        /// Optional child; null means no VARIATION-POINT element is written or visited.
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
                // Assigning null clears only this field; an object assigned earlier keeps its
                // ParentElement pointing at this event.
                _variationPoint = value;
                if (value != null)
                {
                    // Sets the back link from the assigned child to this event, both for direct
                    // assignment and while reading XML.
                    value.ParentElement = (TdEventBswModule)(this);
                }
            }
        }
        /// <summary>
        /// Creates the VariationPoint.
        /// </summary>
        /// <returns>The created object.</returns>
        
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the setter, so the new object is linked to this event before it is
            // returned; any earlier VariationPoint is replaced.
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
                    value.ParentElement = (TdEventBswModule)(this);
                }
            }
        }
        /// <summary>
        /// Creates the OccurrenceExpression.
        /// </summary>
        /// <returns>The created object.</returns>
        
        public TdEventOccurrenceExpression AddNewOccurrenceExpression()
        {
            // Like AddNewVariationPoint, this replaces any existing expression and sets its
            // ParentElement through the setter.
            OccurrenceExpression = new TdEventOccurrenceExpression();
            return OccurrenceExpression;
        }

        /// <summary>
        /// Created lazily by the getter, so it stays null only until BswModuleDescriptionRef is
        /// first read.
        /// </summary>
        private BswModuleDescriptionObjectRef _bswModuleDescriptionRef;

        /// <summary>
        /// Gets the BswModuleDescriptionRef.
        /// </summary>
        /// <value>The BswModuleDescriptionRef.</value>
        
        public BswModuleDescriptionObjectRef BswModuleDescriptionRef 
        {
            get 
            {
                // Reading the property always yields an object, created with this event as owner
                // on first use; callers fill its TargetPath instead of assigning a new reference.
                if (_bswModuleDescriptionRef == null)
                {
                    _bswModuleDescriptionRef = new BswModuleDescriptionObjectRef(this);
                }
                return _bswModuleDescriptionRef;
            }
        }

        private BswModuleEntryObjectRef _bswModuleEntryRef;

        /// <summary>
        /// Gets the BswModuleEntryRef.
        /// </summary>
        /// <value>The BswModuleEntryRef.</value>
        
        public BswModuleEntryObjectRef BswModuleEntryRef 
        {
            get 
            {
                // Same lazy creation as BswModuleDescriptionRef, with this event as owner.
                if (_bswModuleEntryRef == null)
                {
                    _bswModuleEntryRef = new BswModuleEntryObjectRef(this);
                }
                return _bswModuleEntryRef;
            }
        }

        /// <summary>
        /// Holds a meaningful value only while _hasTdEventBswModuleType is true; until the first
        /// assignment it is the enum's default.
        /// </summary>
        private TdEventBswModuleTypeEnum _tdEventBswModuleType;

        private bool _hasTdEventBswModuleType;

        /// <summary>
        /// Gets or sets the TdEventBswModuleType.
        /// </summary>
        /// <value>The TdEventBswModuleType.</value>
        
        public TdEventBswModuleTypeEnum TdEventBswModuleType 
        {
            get
            {
                // An unset optional value is reported by exception rather than by returning the
                // enum default, so callers should check HasTdEventBswModuleType first.
                if (HasTdEventBswModuleType == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventBswModule.TdEventBswModuleType' failed. " +
                        "A value must be assigned first.");
                }
                return _tdEventBswModuleType;
            }
            set 
            {
                _tdEventBswModuleType = value;
                // Any assignment, including the enum's default value, marks the property as set,
                // so WriteAsXml will emit it.
                HasTdEventBswModuleType = true;
            }
        }
        /// <summary>
        /// Gets a value indicating whether TdEventBswModuleType is set.
        /// </summary>
        /// <value>
        /// <c>true</c> if TdEventBswModuleType is set; otherwise, <c>false</c>.
        /// </value>
        
        public bool HasTdEventBswModuleType 
        {
            get
            {
                return _hasTdEventBswModuleType;
            }
            set 
            {
                // Setting false hides the stored value from the getter and from WriteAsXml without
                // clearing it; setting true exposes whatever _tdEventBswModuleType holds, which is
                // the default if it was never assigned.
                _hasTdEventBswModuleType = value;
            }
        }

        /// <summary>
        /// Accepts the given visitor, specified in the visitor pattern. 
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        
          public override void AcceptVisitor(IVisitor visitor)
        {
          
             // The event itself is visited at the caller's level; its children are visited one
             // level deeper.
             visitor.Visit(this);
             visitor.CurrentLevel += 1;
            
             // Each child is visited only while CurrentLevel stays below MaxLevel; for example,
             // with CurrentLevel 0 on entry and MaxLevel 1, the level here is 1, so 1 < 1 fails
             // and only this event is visited.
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
            
             // Reading these properties creates the reference objects if absent, so both
             // references are visited even when no target path was ever set.
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && BswModuleDescriptionRef != null) == true)
             {
                 BswModuleDescriptionRef.AcceptVisitor(visitor);
             }
            
             if ((visitor.CurrentLevel < visitor.MaxLevel 
                && BswModuleEntryRef != null) == true)
             {
                 BswModuleEntryRef.AcceptVisitor(visitor);
             }
             // Restores the level so the caller's next sibling is visited at the same depth as
             // this event.
             visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the element in XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
          
          public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base identifiable content comes first; the elements below must follow in the order
            // ReadFromXml checks for them.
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
            
            // A reference element is written only when it has a target path, because the getter
            // returns an object even when nothing was assigned.
            if (BswModuleDescriptionRef != null && 
                !string.IsNullOrEmpty(BswModuleDescriptionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION-REF", XmlFormatHelpers.NamespaceUrl);
                BswModuleDescriptionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (BswModuleEntryRef != null && 
                !string.IsNullOrEmpty(BswModuleEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF", XmlFormatHelpers.NamespaceUrl);
                BswModuleEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Written only when flagged as set, so an unset type is omitted rather than written as
            // the enum default.
            if (HasTdEventBswModuleType == true)
            {
               xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE-TYPE", XmlFormatHelpers.NamespaceUrl);
               // Enum names map to XML by turning each underscore into a hyphen, so a member named
               // A_B would be written as A-B; ReadFromXml reverses this mapping.
               xmlWriter.WriteString(TdEventBswModuleType.ToString().Replace("_", "-"));
               xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from XML. Expects the reader pointing to start tag of the element.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are kept; any other attribute is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }

            // Returns from the attributes to the element node, so IsEmptyElement and Read act on
            // the element itself.
            xmlReader.MoveToElement();
            
            // A self-closing element has no children and no end tag, so the reader is left on the
            // start tag.
            if (xmlReader.IsEmptyElement)
            { 
                return;
            }
            // Steps onto the first child; from here each optional child is tested once in a fixed
            // order, and the reader is advanced past each child it consumes.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For a non-empty element the reader moves to its text and reads it; an empty pair
                // with no text lands directly on the end tag, which the check below accepts.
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
                // Moves past the end tag, or past a self-closing element, onto the next sibling.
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
                    // Each Annotation is created with this event as parent and added to the
                    // collection before its content is read; the loop stops at the first node that
                    // is not an ANNOTATION element, and that node must be the ANNOTATIONS end tag.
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
                OccurrenceExpression= new TdEventOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-DESCRIPTION-REF")
            {
                // Fills the lazily created reference in place instead of replacing it, unlike
                // VariationPoint and OccurrenceExpression above.
                BswModuleDescriptionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-MODULE-ENTRY-REF")
            {
                BswModuleEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores before Enum.Parse, which throws
                    // ArgumentException for a name the enum lacks; assigning through the property
                    // also sets HasTdEventBswModuleType.
                    TdEventBswModuleType = (TdEventBswModuleTypeEnum)(Enum.Parse(typeof(TdEventBswModuleTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_")));
                }
                xmlReader.Read();
            }
            // A child that is unknown or out of the expected order stops the sequence early and
            // reaches this check instead of an end tag; on success the reader is left on this
            // element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { 
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
        
    
}
