/*
 * Describes one execution-time entry. It holds references to an exclusive area, an executable
 * entity and a hardware element, plus lists of included-library references and memory section
 * locations. It also holds an optional hardware configuration, software context and variation
 * point, and maximum, minimum and nominal times. References and lists are created lazily by their
 * getters, while the other children are assigned through setters that make this object their
 * ParentElement. ReadFromXml fills all of these from the element's inner content in one fixed
 * child order, WriteAsXml emits them in the same order after the base content, and AcceptVisitor
 * passes the visitor to them under a level limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SimulatedExecutionTime : AutosarIdentifiableObject, ISimulatedExecutionTime, IResourceConsumption_ExecutionTime
    {
        /// <summary>
        /// These start null and are filled on first use of the matching property; the rest of the
        /// class goes through the properties, not the fields.
        /// </summary>
        private ExclusiveAreaObjectRef _exclusiveAreaRef;
        private ExecutableEntityObjectRef _executableEntityRef;
        private HardwareConfiguration _hardwareConfiguration;
        private HwElementObjectRef _hwElementRef;
        private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;
        private IMemorySectionLocationCollection _memorySectionLocations;
        private SoftwareContext _softwareContext;
        private VariationPoint _variationPoint;
        /// <summary>
        /// The three time values are independent optional children; no relation among maximum,
        /// minimum and nominal is checked in this class.
        /// </summary>
        private MultidimensionalTime _maximumExecutionTime;
        private MultidimensionalTime _minimumExecutionTime;
        private MultidimensionalTime _nominalExecutionTime;

        public SimulatedExecutionTime()
        {
        }

        public SimulatedExecutionTime(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Unlike the other two constructors, this one hands a short name to the base object;
        /// otherwise the short name comes from setting ShortName or from the SHORT-NAME element.
        /// </summary>
        public SimulatedExecutionTime(string shortName) : base(shortName)
        {
        }

        public ExclusiveAreaObjectRef ExclusiveAreaRef
        {
            // Created on first access with this object as owner, so the getter never returns null.
            // ReadFromXml reads into this same instance instead of replacing it, and WriteAsXml
            // decides by its TargetPath whether to write it.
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
            // Lazy like ExclusiveAreaRef: never null, read into in place, and written only when
            // its TargetPath is non-empty.
            get
            {
                if (_executableEntityRef == null)
                {
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return _executableEntityRef;
            }
        }

        public HardwareConfiguration HardwareConfiguration
        {
            get { return _hardwareConfiguration; }
            // Assigning a value makes this object its ParentElement; assigning null only clears
            // the field.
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
            // Lazy like ExclusiveAreaRef: never null, read into in place, and written only when
            // its TargetPath is non-empty.
            get
            {
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }
                return _hwElementRef;
            }
        }

        public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
        {
            // Created on first access with this object as owner. Items read from XML are appended
            // to whatever the list already holds.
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
            // Lazy and owned by this object, like IncludedLibraryRefs; ReadFromXml appends to it.
            get
            {
                if (_memorySectionLocations == null)
                {
                    _memorySectionLocations = new MemorySectionLocationCollection(this);
                }
                return _memorySectionLocations;
            }
        }

        public SoftwareContext SoftwareContext
        {
            get { return _softwareContext; }
            set
            {
                _softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public MultidimensionalTime MaximumExecutionTime
        {
            get { return _maximumExecutionTime; }
            // Each time setter links the assigned value to this object as parent; null clears the
            // field without touching the old value.
            set
            {
                _maximumExecutionTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public MultidimensionalTime MinimumExecutionTime
        {
            get { return _minimumExecutionTime; }
            set
            {
                _minimumExecutionTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public MultidimensionalTime NominalExecutionTime
        {
            get { return _nominalExecutionTime; }
            set
            {
                _nominalExecutionTime = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Each AddNew method replaces the current child with a fresh one through its setter, which
        /// gives it this object as parent. It then returns the new child for the caller to fill.
        /// </summary>
        public HardwareConfiguration AddNewHardwareConfiguration()
        {
            HardwareConfiguration = new HardwareConfiguration();
            return HardwareConfiguration;
        }

        public SoftwareContext AddNewSoftwareContext()
        {
            SoftwareContext = new SoftwareContext();
            return SoftwareContext;
        }

        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        public MultidimensionalTime AddNewMaximumExecutionTime()
        {
            MaximumExecutionTime = new MultidimensionalTime();
            return MaximumExecutionTime;
        }

        public MultidimensionalTime AddNewMinimumExecutionTime()
        {
            MinimumExecutionTime = new MultidimensionalTime();
            return MinimumExecutionTime;
        }

        public MultidimensionalTime AddNewNominalExecutionTime()
        {
            NominalExecutionTime = new MultidimensionalTime();
            return NominalExecutionTime;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            // Inherited members are visited first, then this class's own children in the order
            // they take in XML. The level is raised before the children and lowered at the end.
            // The CurrentLevel < MaxLevel test is repeated before each child, so when MaxLevel is
            // one more than the incoming level, only this node is visited.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Lists are entered only when they hold items, whereas single children are entered
            // whenever they are set.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ExclusiveAreaRef != null)
            {
                ExclusiveAreaRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ExecutableEntityRef != null)
            {
                ExecutableEntityRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && HardwareConfiguration != null)
            {
                HardwareConfiguration.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && HwElementRef != null)
            {
                HwElementRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && IncludedLibraryRefs.Count > 0)
            {
                IncludedLibraryRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && MemorySectionLocations.Count > 0)
            {
                MemorySectionLocations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SoftwareContext != null)
            {
                SoftwareContext.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && MaximumExecutionTime != null)
            {
                MaximumExecutionTime.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && MinimumExecutionTime != null)
            {
                MinimumExecutionTime.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && NominalExecutionTime != null)
            {
                NominalExecutionTime.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Only the inner content is written here, and the caller writes this element's own
            // tags, as this method does for each child below. The order of the blocks must match
            // ReadFromXml, which accepts children only in this order.
            base.WriteAsXml(xmlWriter);
            // A reference whose TargetPath is null or empty is left out. For example, a
            // never-assigned ExclusiveAreaRef emits no EXCLUSIVE-AREA-REF element, even though
            // reading the property has created it.
            if (ExclusiveAreaRef != null && !string.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                ExclusiveAreaRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ExecutableEntityRef != null && !string.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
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
            if (HwElementRef != null && !string.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty lists emit no wrapper element. Each item goes inside its singular element,
            // INCLUDED-LIBRARY-REF within INCLUDED-LIBRARY-REFS.
            if (IncludedLibraryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REFS", XmlFormatHelpers.NamespaceUrl);
                // The loop casts each item to DependencyOnArtifactObjectRef, so every item in the
                // list must be of that class or the cast fails at run time.
                foreach (DependencyOnArtifactObjectRef value in IncludedLibraryRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDED-LIBRARY-REF", XmlFormatHelpers.NamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (MemorySectionLocations.Count > 0)
            {
                xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (MemorySectionLocation value in MemorySectionLocations)
                {
                    xmlWriter.WriteStartElement("MEMORY-SECTION-LOCATION", XmlFormatHelpers.NamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Single children are written whenever they are set, with whatever content their own
            // WriteAsXml produces.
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
            if (MaximumExecutionTime != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                MaximumExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (MinimumExecutionTime != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                MinimumExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (NominalExecutionTime != null)
            {
                xmlWriter.WriteStartElement("NOMINAL-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                NominalExecutionTime.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes and ignores others. MoveToElement returns to the
            // element, so IsEmptyElement refers to it rather than to the last attribute.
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
            xmlReader.MoveToElement();
            // A self-closing element has no children; the reader stays on it for the caller's Read
            // to skip.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            //// Skip start tag
            xmlReader.Read();
            //// <SHORT-NAME>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SHORT-NAME")
            {
                // SHORT-NAME and CATEGORY are read as text. After stepping inside,
                // ReadContentAsString reads the text and stops on the end tag, which the next Read
                // skips. An empty pair such as <CATEGORY></CATEGORY> puts the reader straight on
                // the end tag and yields an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only a text node or an immediate end tag is accepted as content; a nested
                    // element is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text &&
                        xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <LONG-NAME>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "LONG-NAME")
            {
                // Complex children are created fresh, replacing any earlier value, and then read
                // in place. Their ReadFromXml is expected to stop on their own end tag, which the
                // following Read skips.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <DESC>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <CATEGORY>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "CATEGORY")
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
                //// Skip end tag
                xmlReader.Read();
            }
            //// <ADMIN-DATA>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <INTRODUCTION>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <ANNOTATIONS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element &&
                           xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is built with this object as parent and added before it
                        // is read, so a failed read leaves a partly filled item in Annotations.
                        var item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);

                        //// Skip end tag
                        xmlReader.Read();
                    }
                    // After the items, only the matching closing tag is accepted; any other
                    // element inside the wrapper is passed to HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <EXCLUSIVE-AREA-REF>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
            {
                // Unlike the complex children, references are not recreated: the lazily created
                // instance is read into, so a second read goes into the same object.
                ExclusiveAreaRef.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <EXECUTABLE-ENTITY-REF>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
            {
                ExecutableEntityRef.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <HARDWARE-CONFIGURATION>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "HARDWARE-CONFIGURATION")
            {
                // Recreating the child through the setter links it to this object before its
                // content is read.
                HardwareConfiguration = new HardwareConfiguration();
                HardwareConfiguration.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <HW-ELEMENT-REF>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "HW-ELEMENT-REF")
            {
                HwElementRef.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <INCLUDED-LIBRARY-REFS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
            {
                // A self-closing <INCLUDED-LIBRARY-REFS/> goes straight to the final Read and
                // leaves the list as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element &&
                           xmlReader.LocalName == "INCLUDED-LIBRARY-REF")
                    {
                        // Items are appended, so reading into an object that already has library
                        // references keeps the old ones and adds the new.
                        var item = new DependencyOnArtifactObjectRef(this);
                        IncludedLibraryRefs.Add(item);
                        item.ReadFromXml(xmlReader);

                        //// Skip end tag
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "INCLUDED-LIBRARY-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                                              "EndElement node expected for 'INCLUDED-LIBRARY-REFS'.");
                    }
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <MEMORY-SECTION-LOCATIONS>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element &&
                           xmlReader.LocalName == "MEMORY-SECTION-LOCATION")
                    {
                        // Same pattern as the library references: built with this object as
                        // parent, added, then read, with the end tag skipped after each.
                        var item = new MemorySectionLocation(this);
                        MemorySectionLocations.Add(item);
                        item.ReadFromXml(xmlReader);

                        //// Skip end tag
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "MEMORY-SECTION-LOCATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                                                              "EndElement node expected for 'MEMORY-SECTION-LOCATIONS'.");
                    }
                }
                //// Skip end tag
                xmlReader.Read();
            }
            //// <SOFTWARE-CONTEXT>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "SOFTWARE-CONTEXT")
            {
                SoftwareContext = new SoftwareContext();
                SoftwareContext.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <VARIATION-POINT>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <MAXIMUM-EXECUTION-TIME>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "MAXIMUM-EXECUTION-TIME")
            {
                // A time element that is present replaces any value already set, including one
                // assigned in code before reading.
                MaximumExecutionTime = new MultidimensionalTime();
                MaximumExecutionTime.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <MINIMUM-EXECUTION-TIME>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "MINIMUM-EXECUTION-TIME")
            {
                MinimumExecutionTime = new MultidimensionalTime();
                MinimumExecutionTime.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            //// <NOMINAL-EXECUTION-TIME>
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "NOMINAL-EXECUTION-TIME")
            {
                NominalExecutionTime = new MultidimensionalTime();
                NominalExecutionTime.ReadFromXml(xmlReader);
                //// Skip end tag
                xmlReader.Read();
            }
            // Every child test above runs once, in this fixed order, so an element out of place is
            // never consumed. For example, with MAXIMUM-EXECUTION-TIME before
            // HARDWARE-CONFIGURATION, the hardware test sees MAXIMUM-EXECUTION-TIME and does
            // nothing, and the maximum time is read. The reader then sits on
            // HARDWARE-CONFIGURATION, and this check reports it. On success the reader is left on
            // this element's end tag for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
