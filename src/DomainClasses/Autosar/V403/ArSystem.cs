/*
 * Holds one system element in memory and moves it to and from XML: an optional variation point,
 * four child collections and four strings whose setters check the value and throw
 * AutosarArgumentOutOfRangeException when the check fails. The collection getters create an empty
 * collection on first read with this object as parent, so the indexer, AcceptVisitor and
 * WriteAsXml can use Count and lookups without null checks. AcceptVisitor walks the inherited
 * children and then this class's own children under the visitor's depth limit. WriteAsXml and
 * ReadFromXml handle the child elements in one fixed order. A child element that appears out of
 * that order is never matched and ends in the final end-tag format error.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;


// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Automatically generated class definition.
    /// </summary>
    public class ArSystem : AutosarIdentifiableObject, IArSystem, IArPackage_Element
    {
        /// <summary>
        /// Null means no VARIATION-POINT element is written; the property setter also makes the
        /// assigned object point back to this one.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Stays null until SystemDocumentations is first read, so use the property, not the field,
        /// anywhere the collection must exist.
        /// </summary>
        private IChapterCollection _systemDocumentations;
        /// <summary>
        /// Null means the element is absent and WriteAsXml skips it; any other value has passed the
        /// revision-label check in the setter.
        /// </summary>
        private string _ecuExtractVersion;
        /// <summary>
        /// Filled only through the FibexElements getter; WriteAsXml writes each entry, but the
        /// indexer does not search this collection.
        /// </summary>
        private IFibexElementRefConditionalCollection _fibexElements;
        /// <summary>
        /// Created on first read of Mappings and searched by the indexer after
        /// SystemDocumentations.
        /// </summary>
        private ISystemMappingCollection _mappings;
        /// <summary>
        /// Kept as text, not as a number, so WriteAsXml writes back the exact string the setter
        /// accepted; null omits the element.
        /// </summary>
        private string _pncVectorLength;
        /// <summary>
        /// Same rules as _pncVectorLength: the setter checks the text, it is stored unchanged and
        /// null means the element is not written.
        /// </summary>
        private string _pncVectorOffset;
        /// <summary>
        /// Created on first read of RootSoftwareCompositions and searched last by the indexer.
        /// </summary>
        private IRootSwCompositionPrototypeCollection _rootSoftwareCompositions;
        /// <summary>
        /// Null omits SYSTEM-VERSION on write; any other value has passed the same revision-label
        /// check as EcuExtractVersion.
        /// </summary>
        private string _systemVersion;
        
        /// <summary>
        /// Constructor for class ArSystem.
        /// </summary>
        public ArSystem() { }
        
        /// <summary>
        /// Constructor for class ArSystem.
        /// </summary>
        /// <param name="parent">The parent autosar object.</param>
        public ArSystem(IAutosarObjectBase parent) : base(parent) { }
        
        /// <summary>
        /// Constructor for class ArSystem. 
        /// Creates an ArSystem object with the short name attribute.
        /// </summary>
        /// <param name="shortName">The short name of the ArSystem element.</param>
        public ArSystem(string shortName) : base(shortName) { }
        
        /// <summary>
        /// Gets or sets the value of the VariationPoint child element.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get {
                return _variationPoint; 
            }
            // Setting null only clears the field; the ParentElement of the previous variation
            // point is left as it was.
            set {
                _variationPoint = value;
                if (value != null)
                {
                    // Links the child to this object so it knows its owner once it has been
                    // attached through the property.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the collection of SystemDocumentations child elements.
        /// </summary>
        public IChapterCollection SystemDocumentations
        {
            // Reading this property has a side effect: the first read creates and keeps an empty
            // collection, so it never returns null.
            get
            {
                if (_systemDocumentations == null)
                {
                    _systemDocumentations = new ChapterCollection(this);
                }
                return _systemDocumentations;
            }
        }

        /// <summary>
        /// Gets or sets the value of the EcuExtractVersion child element.
        /// </summary>
        public string EcuExtractVersion
        {
            get {
                return _ecuExtractVersion; 
            }
            set {
                // The check runs before the assignment, so a rejected value throws and leaves the
                // earlier value in place; ReadFromXml also goes through this setter, so bad file
                // text fails the same way.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    // ElementPath puts this object's location into the message, which lets the
                    // caller find the bad value in a large model.
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".EcuExtractVersion is invalid or out of range."); 
                }
                _ecuExtractVersion = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of FibexElements child elements.
        /// </summary>
        public IFibexElementRefConditionalCollection FibexElements
        {
            // Created on first access like the other collections, so WriteAsXml and AcceptVisitor
            // can test Count directly.
            get
            {
                if (_fibexElements == null)
                {
                    _fibexElements = new FibexElementRefConditionalCollection(this);
                }
                return _fibexElements;
            }
        }

        /// <summary>
        /// Gets the collection of Mappings child elements.
        /// </summary>
        public ISystemMappingCollection Mappings
        {
            get
            {
                if (_mappings == null)
                {
                    _mappings = new SystemMappingCollection(this);
                }
                return _mappings;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PncVectorLength child element.
        /// </summary>
        public string PncVectorLength
        {
            get {
                return _pncVectorLength; 
            }
            set {
                // The value is checked as text against the helper's positive-integer rules; if the
                // check fails the call throws and the stored string does not change.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".PncVectorLength is invalid or out of range."); 
                }
                _pncVectorLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the PncVectorOffset child element.
        /// </summary>
        public string PncVectorOffset
        {
            get {
                return _pncVectorOffset; 
            }
            set {
                // Uses the same positive-integer check as PncVectorLength; the two values are
                // validated independently of each other.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".PncVectorOffset is invalid or out of range."); 
                }
                _pncVectorOffset = value;
            }
        }

        /// <summary>
        /// Gets the collection of RootSoftwareCompositions child elements.
        /// </summary>
        public IRootSwCompositionPrototypeCollection RootSoftwareCompositions
        {
            get
            {
                if (_rootSoftwareCompositions == null)
                {
                    _rootSoftwareCompositions = new RootSwCompositionPrototypeCollection(this);
                }
                return _rootSoftwareCompositions;
            }
        }

        /// <summary>
        /// Gets or sets the value of the SystemVersion child element.
        /// </summary>
        public string SystemVersion
        {
            get {
                return _systemVersion; 
            }
            set {
                // Rejected values throw before assignment, so the field keeps its old value.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SystemVersion is invalid or out of range."); 
                }
                _systemVersion = value;
            }
        }

        /// <summary>
        /// Find an AutosarObject by short name.
        /// </summary>
        /// <param name="shortName">The shortName attribute of the searched object.</param>
        /// <returns>A AutosarObject with the given shortName, null if not found.</returns>
        public override IAutosarReferrableObject this[ string shortName ]
        {
            // Searches SystemDocumentations, then Mappings, then RootSoftwareCompositions and
            // returns the first match. If the same short name is in both Mappings and
            // RootSoftwareCompositions, the mapping is returned. FibexElements and the variation
            // point are not searched. Calling the getters here also creates any collection that
            // did not exist yet.
            get
            {
                IAutosarReferrableObject obj = SystemDocumentations[shortName];
                if (obj != null)
                {
                    return obj;
                }
                obj = Mappings[shortName];
                if (obj != null)
                {
                    return obj;
                }
                obj = RootSoftwareCompositions[shortName];
                if (obj != null)
                {
                    return obj;
                }
                return null;
            }
        }

        /// <summary>
        /// Create a new VariationPoint and assign it to this object.
        /// </summary>
        /// <returns>The created VariationPoint object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property rather than the field, so the setter links the new object
            // to this parent; any earlier variation point is replaced.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visitor to iterate through the AutosarObjectHierarchy.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor )
        {
            // The node is visited before its children, which gives a pre-order walk.
            visitor.Visit(this);

            // The level is raised once for all children, so each child is visited at this node's
            // level plus one. For example, if CurrentLevel is 0 on entry and MaxLevel is 1, the
            // level becomes 1, every check below fails and no child is visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Inherited children (LongName, Desc, AdminData, Introduction, Annotations) are
                // visited before this class's own, in the same order in which WriteAsXml writes
                // them.
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Annotations is tested with Count rather than null, so its getter has to return a
                // collection even when there are none.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if( VariationPoint != null )
                {
                    VariationPoint.AcceptVisitor( visitor );
                }
            }
            if( visitor.CurrentLevel < visitor.MaxLevel )
            {
                // Empty collections are skipped, so the visitor never sees a collection that has
                // no entries.
                if( SystemDocumentations.Count > 0 )
                {
                    SystemDocumentations.AcceptVisitor( visitor );
                }
            }
            if( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if( FibexElements.Count > 0 )
                {
                    FibexElements.AcceptVisitor( visitor );
                }
            }
            if( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if( Mappings.Count > 0 )
                {
                    Mappings.AcceptVisitor( visitor );
                }
            }
            if( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if( RootSoftwareCompositions.Count > 0 )
                {
                    RootSoftwareCompositions.AcceptVisitor( visitor );
                }
            }
			// Lowering the level again lets the caller and the siblings that follow continue at
			// the level they had before this node.
			--visitor.CurrentLevel;
        }

        /// <summary>
        /// Return the object content as Xml.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to whom the object data is appended.</param>
        public override void WriteAsXml( XmlWriter xmlWriter )
        {
            // The base part is written first so the inherited elements come before this class's
            // own, matching the order ReadFromXml expects.
            base.WriteAsXml( xmlWriter );
            if( VariationPoint != null )
            {
                // This method opens the wrapper tag and the child writes only its content inside
                // it, which is the same split used for this object itself.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so reading it back gives an
            // empty collection again.
            if( SystemDocumentations.Count > 0 )
            {
                xmlWriter.WriteStartElement("SYSTEM-DOCUMENTATIONS", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator elementTypeEnumerator = SystemDocumentations.GetEnumerator();
                while (elementTypeEnumerator.MoveNext())
                {
                    // The cast expects every entry to be a Chapter; an entry of any other type
                    // throws InvalidCastException partway through the write.
                    Chapter inner_data = (Chapter) elementTypeEnumerator.Current;
                    xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
        
                    inner_data.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than the property, and null is the only value that leaves
            // the element out.
            if( _ecuExtractVersion != null )
            {
                xmlWriter.WriteStartElement("ECU-EXTRACT-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(EcuExtractVersion);
                xmlWriter.WriteEndElement();
            }
            if( FibexElements.Count > 0 )
            {
                xmlWriter.WriteStartElement("FIBEX-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator elementTypeEnumerator = FibexElements.GetEnumerator();
                while (elementTypeEnumerator.MoveNext())
                {
                    // Each entry is wrapped in its own FIBEX-ELEMENT-REF-CONDITIONAL tag inside
                    // the FIBEX-ELEMENTS wrapper.
                    FibexElementRefConditional inner_data = (FibexElementRefConditional) elementTypeEnumerator.Current;
                    xmlWriter.WriteStartElement("FIBEX-ELEMENT-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
        
                    inner_data.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( Mappings.Count > 0 )
            {
                xmlWriter.WriteStartElement("MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator elementTypeEnumerator = Mappings.GetEnumerator();
                while (elementTypeEnumerator.MoveNext())
                {
                    SystemMapping inner_data = (SystemMapping) elementTypeEnumerator.Current;
                    xmlWriter.WriteStartElement("SYSTEM-MAPPING", XmlFormatHelpers.NamespaceUrl);
        
                    inner_data.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The stored text is written unchanged, so the output keeps exactly what the setter
            // accepted.
            if( _pncVectorLength != null )
            {
                xmlWriter.WriteStartElement("PNC-VECTOR-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PncVectorLength);
                xmlWriter.WriteEndElement();
            }
            if( _pncVectorOffset != null )
            {
                xmlWriter.WriteStartElement("PNC-VECTOR-OFFSET", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PncVectorOffset);
                xmlWriter.WriteEndElement();
            }
            if( RootSoftwareCompositions.Count > 0 )
            {
                xmlWriter.WriteStartElement("ROOT-SOFTWARE-COMPOSITIONS", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator elementTypeEnumerator = RootSoftwareCompositions.GetEnumerator();
                while (elementTypeEnumerator.MoveNext())
                {
                    RootSwCompositionPrototype inner_data = (RootSwCompositionPrototype) elementTypeEnumerator.Current;
                    xmlWriter.WriteStartElement("ROOT-SW-COMPOSITION-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
        
                    inner_data.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // SYSTEM-VERSION is written last, matching the last element checked in ReadFromXml.
            if( _systemVersion != null )
            {
                xmlWriter.WriteStartElement("SYSTEM-VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(SystemVersion);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the object data from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object from whom the attribute data is read.</param>
        public override void ReadFromXml( XmlReader xmlReader )
        {
            // Reads the attributes S, T and UUID and skips any other attribute without error.
            while (xmlReader.MoveToNextAttribute())
            {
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
                else
                {
                    // Additional unknown attribute, ignoring.
                }
            }
            // Moves back from the attributes to the element, so IsEmptyElement below refers to the
            // element itself.
            xmlReader.MoveToElement();
            
            // A self-closing element has no children; the reader stays on it and the caller's next
            // Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. Each check below looks only at the current node, so
            // whitespace nodes between children would stop any element from matching unless the
            // reader skips them.
            xmlReader.Read();
            
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is accepted so that an open tag with a matching close tag and
                    // no text between them is not reported as an error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag of SHORT-NAME, or past the element itself when it is
                // self-closing, to the next sibling.
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
            {
                // Each complex child is newly created and reads itself up to its own end tag, and
                // the Read that follows moves to the next sibling; the callee leaves the reader on
                // its end tag in the same way this method does.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" )
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // CATEGORY is read here but is not visited or written by this class's own
                    // code.
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is built with this object as parent and added to the
                        // collection before its content is read.
                        Annotation newRef = new Annotation(this);
                        Annotations.Add(newRef);
                        newRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops on the first node that is not an ANNOTATION element, so any
                    // other node inside the wrapper ends up here and is reported.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Skips either the wrapper's end tag or the self-closing wrapper, so the next
                // check starts on the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // Assigning through the property links the new variation point to this parent
                // before it reads its content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-DOCUMENTATIONS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER")
                    {
                        Chapter newElement = new Chapter(this);
                        SystemDocumentations.Add(newElement);
                        newElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SYSTEM-DOCUMENTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SYSTEM-DOCUMENTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-EXTRACT-VERSION" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The text goes through the validating setter, so a value that fails the check
                    // throws AutosarArgumentOutOfRangeException out of ReadFromXml.
                    EcuExtractVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIBEX-ELEMENTS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIBEX-ELEMENT-REF-CONDITIONAL")
                    {
                        FibexElementRefConditional newRef = new FibexElementRefConditional(this);
                        FibexElements.Add(newRef);
                        newRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "FIBEX-ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FIBEX-ELEMENTS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAPPINGS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-MAPPING")
                    {
                        // Entries are added in document order, and WriteAsXml writes them back in
                        // that same order.
                        SystemMapping newElement = new SystemMapping(this);
                        Mappings.Add(newElement);
                        newElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MAPPINGS'.");
                    }
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-VECTOR-LENGTH" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // As with the version strings, the setter's check runs here and rejected text
                    // throws from inside the read.
                    PncVectorLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-VECTOR-OFFSET" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncVectorOffset = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-SOFTWARE-COMPOSITIONS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-SW-COMPOSITION-PROTOTYPE")
                    {
                        // Each prototype gets this object as parent and is placed in the
                        // collection before it reads its own content.
                        RootSwCompositionPrototype newElement = new RootSwCompositionPrototype(this);
                        RootSoftwareCompositions.Add(newElement);
                        newElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ROOT-SOFTWARE-COMPOSITIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ROOT-SOFTWARE-COMPOSITIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-VERSION" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // SYSTEM-VERSION is the last optional child; after it only this element's end
                    // tag may follow.
                    SystemVersion = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // After the optional children the reader must be on this element's end tag; an unknown
            // or out-of-order child leaves it on that child, and the error is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
