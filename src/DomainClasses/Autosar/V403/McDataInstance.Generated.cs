/*
 * Represents an identifiable data instance and converts it to and from XML. It has an optional
 * array size, a C-identifier symbol, references, resulting properties, a variation point and a
 * recursive list of sub-instances. The ArraySize and Symbol setters validate their input and throw
 * on failure, and values read from a file pass through the same setters. Object-valued setters
 * make this instance the parent of what they receive. FlatMapEntryRef and SubElements are created
 * on first access. ReadFromXml consumes child elements in one fixed order, and WriteAsXml emits
 * its own elements in that same order after the inherited output. AcceptVisitor descends
 * depth-first, limited by MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    public class McDataInstance: AutosarIdentifiableObject,IMcDataInstance
    {
        
        /// <summary>
        /// Holds the array size as text; null means unset and suppresses the ARRAY-SIZE element on
        /// write.
        /// </summary>
        private string _arraySize;
        
        /// <summary>
        /// Created on first access and never replaced, since FlatMapEntryRef has no setter; reading
        /// fills this one instance.
        /// </summary>
        private FlatInstanceDescriptorObjectRef _flatMapEntryRef;
        
        private ImplementationElementInParameterInstanceRef _instanceInMemory;
        
        private SwDataDefProps _resultingProperties;
        
        /// <summary>
        /// Null until SubElements is first read. Its items are McDataInstance objects, so the
        /// structure can nest to any depth.
        /// </summary>
        private IMcDataInstanceCollection _subElements;
        
        /// <summary>
        /// Kept as text; through the setter, only values accepted by CheckCIdentifierFacets reach
        /// this field.
        /// </summary>
        private string _symbol;
        
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Initializes a new instance of the McDataInstance class.
        /// </summary>
        public McDataInstance()
            : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the McDataInstance class.
        /// </summary>
        /// <param name="parent">Parent of the object.</param>
        public McDataInstance(IAutosarObjectBase parent)
            : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the McDataInstance class.
        /// </summary>
        /// <param name="shortName">The value for the property shortName to be assigned.</param>
        public McDataInstance(string shortName)
            : 
                base(shortName)
        {
        }

        #region " Properties "

        public string ArraySize
        {
            get
            {
                return _arraySize;
            }
            set
            {
                // A rejected value throws before the assignment, so the previous size is kept, and
                // the message includes ElementPath to locate the element. ReadFromXml also goes
                // through this setter, so a bad ARRAY-SIZE in a file aborts the read with this
                // exception.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + (".ArraySize" + " is invalid or out of range.")))));
                }
                _arraySize = value;
            }
        }
        
        public FlatInstanceDescriptorObjectRef FlatMapEntryRef
        {
            get
            {
                if ((_flatMapEntryRef == null))
                {
                    // The reference is created with this instance as its parent, so it belongs
                    // here without a separate assignment.
                    _flatMapEntryRef = new FlatInstanceDescriptorObjectRef(this);
                }
                return _flatMapEntryRef;
            }
        }
        
        public ImplementationElementInParameterInstanceRef InstanceInMemory
        {
            get
            {
                return _instanceInMemory;
            }
            set
            {
                // Null clears the property. A non-null object is adopted by setting its
                // ParentElement to this instance.
                _instanceInMemory = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public SwDataDefProps ResultingProperties
        {
            get
            {
                return _resultingProperties;
            }
            set
            {
                // Same adoption rule as InstanceInMemory. The replaced object keeps whatever
                // ParentElement it had, since only the new value is touched.
                _resultingProperties = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IMcDataInstanceCollection SubElements
        {
            get
            {
                // Created on first read with this instance as parent, so the Count checks in this
                // class never see null.
                if ((_subElements == null))
                {
                    _subElements = new McDataInstanceCollection(this);
                }
                return _subElements;
            }
        }
        
        public string Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                // Same rule as ArraySize but checked with CheckCIdentifierFacets: a rejected value
                // throws and the old symbol is kept.
                if ((DomainClassHelpers.CheckCIdentifierFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + (".Symbol" + " is invalid or out of range.")))));
                }
                _symbol = value;
            }
        }
        
        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Shortname lookup searches only the direct sub-elements. McDataInstanceCollection returns
        /// the first item whose ShortName equals the key, or null, so a grandchild is not found
        /// from here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                return this.SubElements[shortName];
            }
        }

        #endregion
        
        
        #region " Methods "

        /// <summary>
        /// Creates a new default instance of type ImplementationElementInParameterInstanceRef and assign it to the property InstanceInMemory.
        /// </summary>
        /// <returns>Returns the new created attribute.</returns>
        public ImplementationElementInParameterInstanceRef AddNewInstanceInMemory()
        {
            // Assigning through the property rather than the field makes the new object's parent
            // this instance; any previous value is replaced.
            this.InstanceInMemory = new ImplementationElementInParameterInstanceRef();
            return this.InstanceInMemory;
        }
        
        /// <summary>
        /// Creates a new default instance of type SwDataDefProps and assign it to the property ResultingProperties.
        /// </summary>
        /// <returns>Returns the new created attribute.</returns>
        public SwDataDefProps AddNewResultingProperties()
        {
            this.ResultingProperties = new SwDataDefProps();
            return this.ResultingProperties;
        }
        
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a fresh default one owned by this
            // instance.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Core of the visitor pattern.
        /// </summary>
        /// <param name="visitor">Visitor that visits elements of the AUTOSAR data model.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The instance is visited first. Then come its inherited children (LongName, Desc,
            // AdminData, Introduction, Annotations), then this class's own children in declaration
            // order.
            visitor.Visit(this);
            // Each child is tested separately against the raised level. With CurrentLevel 0 and
            // MaxLevel 2, the level becomes 1 and every present child is visited. Sub-instances,
            // which run this same method, raise the level to 2 and skip their own children.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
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
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // The FlatMapEntryRef getter creates the reference, so this test is always true. The
            // reference is therefore visited whenever depth allows, even if its path is empty.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.FlatMapEntryRef != null)))
            {
                this.FlatMapEntryRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.InstanceInMemory != null)))
            {
                this.InstanceInMemory.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ResultingProperties != null)))
            {
                this.ResultingProperties.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SubElements.Count > 0)))
            {
                // Sub-instances are visited through their collection, recursing into this method
                // for each one.
                this.SubElements.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the depth for the siblings visited after this instance.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Writes the object to the given xmlWriter.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Own elements follow the inherited output in exactly the order ReadFromXml expects.
            // Reordering these blocks would produce files that this reader stops on.
            base.WriteAsXml(xmlWriter);
            if ((this._arraySize != null))
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ArraySize);
                xmlWriter.WriteEndElement();
            }
            // An untouched reference has an empty TargetPath and is left out, so the getter's lazy
            // creation never produces an empty FLAT-MAP-ENTRY-REF.
            if (((this.FlatMapEntryRef != null) 
                        && (string.IsNullOrEmpty(this.FlatMapEntryRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("FLAT-MAP-ENTRY-REF", XmlFormatHelpers.NamespaceUrl);
                this.FlatMapEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.InstanceInMemory != null))
            {
                xmlWriter.WriteStartElement("INSTANCE-IN-MEMORY", XmlFormatHelpers.NamespaceUrl);
                this.InstanceInMemory.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ResultingProperties != null))
            {
                xmlWriter.WriteStartElement("RESULTING-PROPERTIES", XmlFormatHelpers.NamespaceUrl);
                this.ResultingProperties.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // SUB-ELEMENTS wraps one MC-DATA-INSTANCE element per item, and each child writes its
            // content recursively through this same method.
            if ((this.SubElements.Count > 0))
            {
                xmlWriter.WriteStartElement("SUB-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.SubElements.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    McDataInstance mcDataInstance1 = ((McDataInstance)(enumerator.Current));
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE", XmlFormatHelpers.NamespaceUrl);
                    mcDataInstance1.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._symbol != null))
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Symbol);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the object from the given xmlReader.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from attributes; any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "UUID"))
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // A self-closing element carries no children, so every property keeps its current
            // value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Each block below reads an optional child at most once, in a fixed order. An element
            // out of order matches none of the later tests and ends up at the final end-tag check.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                // For a non-empty SHORT-NAME the reader moves onto the text. An end tag is also
                // accepted there, so an element with no text gives an empty value instead of an
                // error.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the element itself when it was self-closing,
                // onto the next sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // A new object replaces any earlier LongName; it reads its own subtree, and the
                // following Read steps past it.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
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
                if ((xmlReader.IsEmptyElement == false))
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
                // ANNOTATIONS is a wrapper. An empty wrapper adds nothing; otherwise each
                // ANNOTATION is appended and read, and the wrapper must close with its own end
                // tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ARRAY-SIZE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // This goes through the validating setter, so text that fails
                    // CheckPositiveIntegerFacets throws AutosarArgumentOutOfRangeException and
                    // stops the read.
                    this.ArraySize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FLAT-MAP-ENTRY-REF")))
            {
                // Reads into the lazily created reference rather than a new object, since the
                // property cannot be assigned.
                this.FlatMapEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INSTANCE-IN-MEMORY")))
            {
                this.InstanceInMemory = new ImplementationElementInParameterInstanceRef();
                this.InstanceInMemory.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RESULTING-PROPERTIES")))
            {
                this.ResultingProperties = new SwDataDefProps();
                this.ResultingProperties.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUB-ELEMENTS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MC-DATA-INSTANCE")))
                    {
                        // Each child is created with this parent, added, and then read by this
                        // same method, so nesting in the file maps directly onto nested
                        // SubElements.
                        McDataInstance mcDataInstance2 = new McDataInstance(this);
                        this.SubElements.Add(mcDataInstance2);
                        mcDataInstance2.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "SUB-ELEMENTS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SUB-ELEMENTS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYMBOL")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Validated like ArraySize, so a symbol that fails CheckCIdentifierFacets
                    // throws during the read.
                    this.Symbol = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Every expected child has been tried, so the reader must now be on this element's end
            // tag. Otherwise the out-of-order or unknown element is reported through
            // HandleXmlFormatError.
            if ((xmlReader.NodeType 
                        != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
