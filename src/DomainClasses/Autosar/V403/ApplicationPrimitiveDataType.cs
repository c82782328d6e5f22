/*
 * Models a primitive data type as an identifiable package element and converts it to and from XML.
 * Besides the inherited shortname and documentation children, it holds an optional shortname
 * pattern, variation point and data definition properties. The VariationPoint and SwDataDefProps
 * setters make this object the parent of whatever they are given. The AddNew methods and
 * ReadFromXml both assign through those setters, so children created either way end up attached.
 * WriteAsXml emits the three elements of this class in the same order ReadFromXml looks for them,
 * and AcceptVisitor walks the children down to the visitor's depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This is the representation of Autosars ApplicationPrimitiveDataType.
    /// </summary>
    public class ApplicationPrimitiveDataType : AutosarIdentifiableObject, IAutosarDataType, IArPackage_Element, IApplicationPrimitiveDataType
    {
        /// <summary>
        /// Stored as given with no check; null leaves SHORT-NAME-PATTERN out of the output.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Both child objects are optional; null means the element is neither written nor visited.
        /// </summary>
        private VariationPoint _variationPoint;
        private SwDataDefProps _swDataDefProps;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationPrimitiveDataType"/> class which is not attached to any autosar object.
        /// </summary>
        public ApplicationPrimitiveDataType(): base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationPrimitiveDataType"/> class by using its enclosing ar package.
        /// </summary>
        /// <param name="parent">The enclosing Autosar object</param>
        public ApplicationPrimitiveDataType(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationPrimitiveDataType"/> class by using its short name.
        /// </summary>
        /// <param name="shortName">The shortname of the new element</param>
        public ApplicationPrimitiveDataType(string shortName) : base(shortName) {}
    
        public string ShortNamePattern 
        { 
            get { return _shortNamePattern; } 
            set { _shortNamePattern = value; } 
        }

        public VariationPoint VariationPoint 
        { 
            get { return _variationPoint; } 
            // A non-null value gets this object as its ParentElement; assigning null or a new
            // object leaves the previously held object unchanged.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; } 
        }

        public SwDataDefProps SwDataDefProps 
        { 
            get { return _swDataDefProps; } 
            // Same parent linking as VariationPoint.
            set { _swDataDefProps = value; if (value != null) value.ParentElement = this; } 
        }

        /// <summary>
        /// Creates a new element VariationPoint and assigns this element to the property VariationPoint.
        /// </summary>
        /// <returns>The new created VariationPoint object</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigning through the property rather than the field is what attaches the new object
            // to this parent; any existing VariationPoint is replaced.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Creates a new element SwDataDefProps and assigns this element to the property SwDataDefProps.
        /// </summary>
        /// <returns>The new created SwDataDefProps object</returns>
        public SwDataDefProps AddNewSwDataDefProps()
        {
            // As in AddNewVariationPoint, the setter links the new object, and any previous
            // SwDataDefProps is replaced.
            SwDataDefProps = new SwDataDefProps();
            return SwDataDefProps;
        }


        /// <summary>
        /// Used to visit a Autosar object tree for reading or writing properties depending on the used visitor object.
        /// </summary>
        /// <param name="visitor">The visitor to use for visiting</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The visitor has seen this object; the children are now checked one level deeper.
            visitor.CurrentLevel += 1;
            // Children are offered in the order they appear in the XML, each only while the raised
            // level is below MaxLevel; called at CurrentLevel 0 with MaxLevel 2, the level becomes
            // 1 and every present child is visited.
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
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count>0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SwDataDefProps != null)
            {
                SwDataDefProps.AcceptVisitor(visitor);
            }
            // Restores the level for the caller's remaining children.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the object to an XmlWriter including all childs.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Only the content is written, with the base content first; the own elements follow as
            // SHORT-NAME-PATTERN, VARIATION-POINT and SW-DATA-DEF-PROPS, the order ReadFromXml
            // checks, so written output reads back.
            base.WriteAsXml(xmlWriter);
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                // The child writes only its own content, so the wrapper element is opened and
                // closed here around it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads in the object from an XmlReader including all childs.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes S, T and UUID are copied; any others are skipped.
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
            // Returns from the attributes to the element so IsEmptyElement refers to it; a
            // self-closing element ends reading here with the reader still on it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Children are read in one fixed order, each at most once, and the reader must be on
            // the next expected element for each check to match.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Text or EndElement is accepted, so an empty pair passes; a self-closing
                    // SHORT-NAME skips the assignment and the Read below steps past it.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child gets a fresh object that reads itself; the Read afterwards
                // moves past the node its reading stopped on.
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
                        // Created with this object as parent and added before reading; existing
                        // annotations are kept, so repeated reads append.
                        Annotation arObj = new Annotation(this);
                        Annotations.Add(arObj);
                        arObj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop ends at the first node that is not an ANNOTATION element, which
                    // must be the ANNOTATIONS end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // Handled like SHORT-NAME: an empty pair is accepted, and a self-closing element
            // leaves ShortNamePattern unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning before reading makes this object the parent of the new VariationPoint
                // before it reads its own content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // Same order as VARIATION-POINT, so the new properties object is attached before
                // it reads.
                SwDataDefProps = new SwDataDefProps();
                SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Anything out of order lands here; if SW-DATA-DEF-PROPS precedes VARIATION-POINT, the
            // VARIATION-POINT check misses, SW-DATA-DEF-PROPS is read, and the reader then sits on
            // VARIATION-POINT instead of an end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
