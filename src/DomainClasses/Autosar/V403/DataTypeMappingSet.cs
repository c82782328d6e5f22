/*
 * Holds a named set of type mappings and moves it between this object model and AUTOSAR XML: a
 * list of data type maps, each pairing an application data type reference with an implementation
 * data type reference, and a list of mode request type maps. Both lists are created on first
 * access with this set as parent, while the variation point and the short-name pattern stay null
 * until assigned. AcceptVisitor walks the inherited descriptive members and then the set's own
 * members within the visitor's depth limit. WriteAsXml and ReadFromXml share one element order, so
 * both must change together.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Interfaces

    public partial class DataTypeMappingSet : AutosarIdentifiableObject, IDataTypeMappingSet, IAtpBlueprint, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Backing fields; the two collections are filled only by their getters, while the
        /// variation point and the pattern are set through their properties.
        /// </summary>
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        private IDataTypeMapCollection _dataTypeMaps;
        private IModeRequestTypeMapCollection _modeRequestTypeMaps;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public DataTypeMappingSet()
        {
        }

        /// <summary>
        /// Creates a new instance with the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DataTypeMappingSet(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates a new instance with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public DataTypeMappingSet(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the 'VARIATION-POINT' sub-element.
        /// </summary>
        public VariationPoint VariationPoint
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
                    // Assigning a variation point makes this set its parent; assigning null only
                    // clears the field.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the 'SHORT-NAME-PATTERN' sub-element.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                // No check is made on the value. Null means the SHORT-NAME-PATTERN element is left
                // out when writing, while an empty string is still written.
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets the 'DATA-TYPE-MAPS' sub-elements.
        /// </summary>
        public IDataTypeMapCollection DataTypeMaps
        {
            get
            {
                if (_dataTypeMaps == null)
                {
                    // Created on first read with this set as parent; DataTypeMapCollection.Add,
                    // Insert and AddNew then point each added map's parent at the collection
                    // itself.
                    _dataTypeMaps = new DataTypeMapCollection(this);
                }

                return _dataTypeMaps;
            }
        }

        /// <summary>
        /// Gets the 'MODE-REQUEST-TYPE-MAPS' sub-elements.
        /// </summary>
        public IModeRequestTypeMapCollection ModeRequestTypeMaps
        {
            get
            {
                if (_modeRequestTypeMaps == null)
                {
                    // Created on demand in the same way, so merely checking Count in the visitor
                    // or in the writer leaves an empty collection in place.
                    _modeRequestTypeMaps = new ModeRequestTypeMapCollection(this);
                }

                return _modeRequestTypeMaps;
            }
        }

        /// <summary>
        /// Adds a new <see cref="VariationPoint" /> to this instance and returns it.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the setter links the new one to this set
            // before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
    }
    #endregion
    #region Interface Visitor

    public partial class DataTypeMappingSet
    {
        /// <summary>
        /// '"Visitor" concept: accepts a visitor and visits itself as well as all child elements'
        /// 
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits the set first, then its children one level deeper, entering each child only
            // while CurrentLevel stays below MaxLevel. With CurrentLevel 0 and MaxLevel 2, the
            // set's direct children are visited at level 1.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Accept child elements 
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
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // Empty map lists are skipped, and reading Count also forces the lazy collection into
            // existence.
            if (visitor.CurrentLevel < visitor.MaxLevel && DataTypeMaps.Count > 0)
            {
                DataTypeMaps.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ModeRequestTypeMaps.Count > 0)
            {
                ModeRequestTypeMaps.AcceptVisitor(visitor);
            }
            // Undoes the increment so the caller carries on at its own depth.
            visitor.CurrentLevel--;
        }
    }
    #endregion
    #region Interface Xml Format

    public partial class DataTypeMappingSet
    {
        /// <summary>
        /// Writes the whole <see cref="DataTypeMappingSet"/> instance and all its
        /// sub-elements to the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content comes first, then the set's own elements in the same order ReadFromXml
            // looks for them.
            base.WriteAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Any non-null pattern, even an empty one, is written as element text, which the
            // XmlWriter escapes.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (DataTypeMaps.Count > 0)
            {
                // Each map is wrapped in its own DATA-TYPE-MAP element inside a single
                // DATA-TYPE-MAPS container. After its base content, the map's WriteAsXml writes
                // each of its two references only when that reference's target path is non-empty.
                xmlWriter.WriteStartElement("DATA-TYPE-MAPS", XmlFormatHelpers.NamespaceUrl);
                foreach (DataTypeMap d in DataTypeMaps)
                {
                    xmlWriter.WriteStartElement("DATA-TYPE-MAP", XmlFormatHelpers.NamespaceUrl);
                    d.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (ModeRequestTypeMaps.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-REQUEST-TYPE-MAPS", XmlFormatHelpers.NamespaceUrl);
                // Mode request maps follow the data type maps, with one MODE-REQUEST-TYPE-MAP
                // wrapper per item.
                foreach (ModeRequestTypeMap m in ModeRequestTypeMaps)
                {
                    xmlWriter.WriteStartElement("MODE-REQUEST-TYPE-MAP", XmlFormatHelpers.NamespaceUrl);
                    m.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the whole instance of the <see cref="DataTypeMappingSet"/> class 
        /// and its sub-elements with their instance data from the specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Takes S, T and UUID from the element's attributes and passes over the rest.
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
            // Checked after MoveToElement so that it refers to the element and not to the last
            // attribute. A self-closing set returns with only its attributes read and the reader
            // still on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child; from here each optional element is tried once in a fixed
            // order, and each matched branch ends with Read onto the following sibling.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end of SHORT-NAME, or past the whole element when it was
                // self-closing, in which case ShortName keeps its previous value.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Constructed with this set as parent and appended before its content is
                        // read. Existing annotations are kept, so reading the same XML twice into
                        // one instance appends them a second time.
                        Annotation item = new Annotation(this);
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // A self-closing SHORT-NAME-PATTERN leaves ShortNamePattern unchanged, while an
                // open and close tag with nothing between sets it to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAP")
                    {
                        // The map is created with this set as parent, but DataTypeMaps.Add then
                        // sets its parent to the collection. The map is read only after it has
                        // been added.
                        DataTypeMap item = new DataTypeMap(this);
                        DataTypeMaps.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any element in the list other than DATA-TYPE-MAP ends the loop and is
                    // reported here, because the reader must then be on the closing DATA-TYPE-MAPS
                    // tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-MAPS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-REQUEST-TYPE-MAPS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-REQUEST-TYPE-MAP")
                    {
                        // Handled like the data type maps: each item is constructed with this set
                        // as parent, added to the collection, then read in place.
                        ModeRequestTypeMap item = new ModeRequestTypeMap(this);
                        ModeRequestTypeMaps.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-REQUEST-TYPE-MAPS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-REQUEST-TYPE-MAPS'.");
                    }
                }
                xmlReader.Read();
            }
            // The reader should now be on this set's end tag. Anything left unmatched, such as an
            // element out of order, reaches this error instead. The callers in these files call
            // Read after ReadFromXml to move past that end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
