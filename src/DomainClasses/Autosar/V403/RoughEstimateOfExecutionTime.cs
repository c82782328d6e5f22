/*
 * Models a rough estimate of execution time as an identifiable AUTOSAR element and converts it to
 * and from XML. It holds references to an exclusive area, an executable entity, a hardware element
 * and included libraries, plus memory section locations, owned child objects and a free-text note.
 * Reference and collection members are created on first read of their getter, and owned children
 * get this object as their ParentElement when assigned. ReadFromXml accepts child elements only in
 * one fixed sequence, and WriteAsXml emits them in that same sequence, so written output can be
 * read back. AcceptVisitor walks the same members with a depth limit taken from the visitor.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class RoughEstimateOfExecutionTime :
        AutosarIdentifiableObject,
        IRoughEstimateOfExecutionTime,
        IResourceConsumption_ExecutionTime
    {
        #region Fields
        /// <summary>
        /// Created on first access of ExclusiveAreaRef, so it is null only until that getter is
        /// first read.
        /// </summary>
        private ExclusiveAreaObjectRef _exclusiveAreaRef;
        private ExecutableEntityObjectRef _executableEntityRef;
        /// <summary>
        /// Owned child; the HardwareConfiguration setter points its ParentElement back at this
        /// object.
        /// </summary>
        private HardwareConfiguration _hardwareConfiguration;
        private HwElementObjectRef _hwElementRef;
        /// <summary>
        /// Created on first access of IncludedLibraryRefs, with this object passed as the
        /// collection's owner.
        /// </summary>
        private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;
        private IMemorySectionLocationCollection _memorySectionLocations;
        private SoftwareContext _softwareContext;
        private VariationPoint _variationPoint;
        private string _additionalInformation;
        /// <summary>
        /// Owned child, assigned through EstimatedExecutionTime so that its ParentElement is set.
        /// </summary>
        private MultidimensionalTime _estimatedExecutionTime;
        #endregion

        #region Constructors
        /// <summary>
        /// Passes the parent straight to the base class; every member here starts unset until first
        /// accessed or assigned.
        /// </summary>
        public RoughEstimateOfExecutionTime(IAutosarObjectBase parent) : base(parent)
        {
        }

        public RoughEstimateOfExecutionTime(string shortName) : base(shortName)
        {
        }

        public RoughEstimateOfExecutionTime()
        {
        }


        #endregion
        #region Properties

        /// <summary>
        /// The getter never returns null, because it builds an empty reference owned by this object
        /// on first use; reading this property therefore creates the reference.
        /// </summary>
        public ExclusiveAreaObjectRef ExclusiveAreaRef
        {
            get
            {
                if (_exclusiveAreaRef == null)
                {
                    _exclusiveAreaRef = new ExclusiveAreaObjectRef(this);
                }
                return _exclusiveAreaRef;
            }
        }

        public ExecutableEntityObjectRef ExecutableEntityRef
        {
            get
            {
                if (_executableEntityRef == null)
                {
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return _executableEntityRef;
            }
        }

        /// <summary>
        /// The setter stores the value and makes this object its ParentElement; assigning null only
        /// clears the field.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.HardwareConfiguration HardwareConfiguration
        {
            get
            {
                return _hardwareConfiguration;
            }
            set
            {
                _hardwareConfiguration = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public HwElementObjectRef HwElementRef
        {
            get
            {
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }
                return _hwElementRef;
            }
        }

        /// <summary>
        /// Built lazily like the reference getters, so callers can Add to it without a null check.
        /// </summary>
        public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
        {
            get
            {
                if (_includedLibraryRefs == null)
                {
                    _includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
                }
                return _includedLibraryRefs;
            }
        }

        public IMemorySectionLocationCollection MemorySectionLocations
        {
            get
            {
                if (_memorySectionLocations == null)
                {
                    _memorySectionLocations = new MemorySectionLocationCollection(this);
                }
                return _memorySectionLocations;
            }
        }

        public torneTec.DomainClasses.Autosar.V403.SoftwareContext SoftwareContext
        {
            get
            {
                return _softwareContext;
            }
            set
            {
                _softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Plain string with no parent link; null means the ADDITIONAL-INFORMATION element is left
        /// out when writing.
        /// </summary>
        public string AdditionalInformation
        {
            get
            {
                return _additionalInformation;
            }
            set
            {
                _additionalInformation = value;
            }
        }

        public torneTec.DomainClasses.Autosar.V403.MultidimensionalTime EstimatedExecutionTime
        {
            get
            {
                return _estimatedExecutionTime;
            }
            set
            {
                _estimatedExecutionTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Replaces any existing configuration with a fresh one; the property setter sets its
        /// parent, so the returned object is already attached.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.HardwareConfiguration AddNewHardwareConfiguration()
        {
            this.HardwareConfiguration = new HardwareConfiguration();
            return this.HardwareConfiguration;
        }
        
        public torneTec.DomainClasses.Autosar.V403.SoftwareContext AddNewSoftwareContext()
        {
            this.SoftwareContext = new SoftwareContext();
            return this.SoftwareContext;
        }
        
        public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Same pattern as the other AddNew methods: the old value is dropped, and the new one is
        /// attached through the setter and returned.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.MultidimensionalTime AddNewEstimatedExecutionTime()
        {
            EstimatedExecutionTime = new MultidimensionalTime();
            return EstimatedExecutionTime;
        }
        
        /// <summary>
        /// Visits this object and then descends into its members in the same order that ReadFromXml
        /// and WriteAsXml use.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The object itself is always visited, whatever the level; only the children below are
            // subject to the depth limit.
            visitor.Visit(this);
            // Raising the level before the children puts them one level deeper. With MaxLevel 1
            // and CurrentLevel 0, the level becomes 1, every child test 1 < 1 fails, and only this
            // object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) this.LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) this.Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) this.Introduction.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
            // ExclusiveAreaRef, ExecutableEntityRef and HwElementRef are lazy getters, so these
            // tests read a created object and visit it even when its target path is empty.
            if (visitor.CurrentLevel < visitor.MaxLevel && ExclusiveAreaRef != null) this.ExclusiveAreaRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && ExecutableEntityRef != null) this.ExecutableEntityRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && HardwareConfiguration != null) this.HardwareConfiguration.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && HwElementRef != null) this.HwElementRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && IncludedLibraryRefs.Count > 0) this.IncludedLibraryRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && MemorySectionLocations.Count > 0) this.MemorySectionLocations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && SoftwareContext != null) this.SoftwareContext.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && EstimatedExecutionTime != null) this.EstimatedExecutionTime.AcceptVisitor(visitor);
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // object.
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Writes only the content of the element; the caller writes the enclosing start and end
        /// tags, as this method does for each child below.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first, ahead of the type-specific children, matching
            // the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // A reference is written only when its TargetPath is non-empty; an empty reference
            // created by the lazy getter therefore produces no element.
            if (ExclusiveAreaRef != null && !String.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                ExclusiveAreaRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ExecutableEntityRef != null && !String.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
                ExecutableEntityRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
                HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HwElementRef != null && !String.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Collections are wrapped in a plural element with one singular element per item, and
            // an empty collection writes nothing at all.
            if (IncludedLibraryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REFS", XmlFormatHelpers.NamespaceUrl);
                // The loop casts each item to DependencyOnArtifactObjectRef, so the collection is
                // expected to hold that concrete type.
                foreach (DependencyOnArtifactObjectRef item in IncludedLibraryRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MemorySectionLocations.Count > 0)
            {
                xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (MemorySectionLocation item in MemorySectionLocations)
                {
                    xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
                SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than emptiness, so an empty string still writes an empty
            // ADDITIONAL-INFORMATION element.
            if (_additionalInformation != null)
            {
                xmlWriter.WriteStartElement("ADDITIONAL-INFORMATION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(AdditionalInformation);
                xmlWriter.WriteEndElement();
            }
            if (EstimatedExecutionTime != null)
            {
                xmlWriter.WriteStartElement("ESTIMATED-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                EstimatedExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on the
        /// matching end element, or on the start element itself if that is empty, so the caller
        /// must call Read afterwards, as this method does after each child.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads only the S, T and UUID attributes; any other attribute is skipped without
            // error.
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
            }
            // Returns from the attribute nodes to the element node, which IsEmptyElement needs in
            // order to give a meaningful answer.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so the reader is left on it and every member
            // keeps its current value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child. Each block below handles one optional element and then
            // stands on the node after it, so an element out of sequence is not matched and ends
            // up at the final EndElement test.
            xmlReader.Read();
            // SHORT-NAME is read inline here rather than by a child object, because it is a simple
            // text value.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The only nodes accepted here are a text node or the end element of an
                    // element with no text.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past SHORT-NAME's end element, or past the element itself when it is
                // self-closing.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // The child's ReadFromXml stops on the child's own end element, so one Read
                // advances to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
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
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Annotations read here are added to whatever the collection already holds; reading
            // twice would append them again.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each ANNOTATION is added before it is parsed, with this object as its
                    // parent, and the loop ends at the first node that is not an ANNOTATION
                    // element.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation newVar = new Annotation(this);
                        Annotations.Add(newVar);
                        newVar.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the items, the reader must stand on the closing ANNOTATIONS tag; any
                    // other element inside the wrapper is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // These references fill the existing object returned by the lazy getter instead of a
            // new instance, so its owner stays this object.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXCLUSIVE-AREA-REF"))
            {
                ExclusiveAreaRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-ENTITY-REF"))
            {
                ExecutableEntityRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HARDWARE-CONFIGURATION"))
            {
                // Assigning through the setter before parsing links the new child to this object
                // as its parent.
                HardwareConfiguration = new HardwareConfiguration();
                HardwareConfiguration.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
            {
                HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Same wrapper pattern as ANNOTATIONS: a self-closing wrapper is simply stepped over,
            // and otherwise each INCLUDED-LIBRARY-REF is added and parsed in turn.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INCLUDED-LIBRARY-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INCLUDED-LIBRARY-REF"))
                    {
                        DependencyOnArtifactObjectRef newVar = new DependencyOnArtifactObjectRef(this);
                        // Added to the existing collection, so entries already present are kept
                        // ahead of the ones read here.
                        IncludedLibraryRefs.Add(newVar);
                        newVar.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INCLUDED-LIBRARY-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INCLUDED-LIBRARY-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MEMORY-SECTION-LOCATION"))
                    {
                        MemorySectionLocation newVar = new MemorySectionLocation(this);
                        MemorySectionLocations.Add(newVar);
                        newVar.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MEMORY-SECTION-LOCATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MEMORY-SECTION-LOCATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CONTEXT"))
            {
                SoftwareContext = new SoftwareContext();
                SoftwareContext.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Comes after VARIATION-POINT and before ESTIMATED-EXECUTION-TIME, matching the order
            // used by WriteAsXml.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADDITIONAL-INFORMATION"))
            {
                // A self-closing ADDITIONAL-INFORMATION leaves the property as it was; it stays
                // null if it was never set, even though writing an empty string produces such an
                // element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    AdditionalInformation = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ESTIMATED-EXECUTION-TIME"))
            {
                EstimatedExecutionTime = new MultidimensionalTime();
                EstimatedExecutionTime.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Every optional child has now been consumed, so anything other than this object's end
            // element, such as an unknown or out-of-sequence child, is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
