using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This meta-class specifies a sets of potential AUTOSAR names to be used for represent a certain entity.
    /// </summary>
    /// <remarks>
    /// 	<para>Tags: atp.Status=draft</para>
    /// 	<para>This class is generated from the AUTOSAR meta-model.</para>
    /// </remarks>
    public class AliasNameSet : AutosarIdentifiableObject, IAliasNameSet, IArPackage_Element
    {
        #region Attributes

        private VariationPoint _variationPoint;

        private string _shortNamePattern;

        private IAliasNameAssignmentCollection _aliasNames;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of AliasNameSet.
        /// </summary>
        public AliasNameSet()
        {
        }

        /// <summary>
        /// Constructor of AliasNameSet with a reference parameter.
        /// </summary>
        /// <param name="parent">The reference to the parent object.</param>
        public AliasNameSet(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor of AliasNameSet with a ShortName parameter.
        /// </summary>
        /// <param name="shortName">This is the value for the ShortName attribute.</param>
		public AliasNameSet(String shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// This represents a Variation Point.
        /// </summary>
        /// <remarks>
        /// <para>Multiplicity: 0..1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Lower multiplicity: 0</para>
        /// </remarks>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null clears the field without touching the previous value's parent
                // link, so a detached variation point keeps pointing at this set.
                if (value != null) value.ParentElement = this;
            }
        }
        /// <summary>
        /// This is the template used for the generation of the AUTOSAR short name of the instances. This must be formally correct with respect to the overall syntax of the short name creation (e.g. it must start with a letter etc.).
        /// </summary>
        /// <remarks>
        /// <para>Multiplicity: 0..1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Lower multiplicity: 0</para>
        /// </remarks>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }
        /// <summary>
        /// Provides the ability to give alternative identifiers for using AUTOSAR tools, e.g. configuration tools, operating on a reduced character set only.
        /// </summary>
        /// <remarks>
        /// <para>Subsets:</para>
        /// <para>AliasNameSet.aliasNameSet.aliasName</para>
        /// <para>Multiplicity: *</para>
        /// <para>Upper multiplicity: *</para>
        /// <para>Lower multiplicity: 0</para>
        /// </remarks>
        public IAliasNameAssignmentCollection AliasNames
        {
            get
            {
                if (_aliasNames == null)
                {
                    // The collection is created lazily with this set as parent, so reading
                    // AliasNames never returns null and its Count is always safe to test.
                    _aliasNames = new AliasNameAssignmentCollection(this);
                }
                return _aliasNames;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds a new instance of VariationPoint.
        /// </summary>
        /// <returns>Returns this new object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Going through the property setter, not the field, is what links the new variation
            // point's parent to this set; it replaces any existing one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// The accept method of the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // Every child is visited one level deeper; each check stops descent once MaxLevel is
            // reached, and the decrement restores the level for siblings of this set.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
                LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
                Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
                Introduction.AcceptVisitor(visitor);
            // Empty collections are skipped, so a visitor sees a collection only when it has at
            // least one item.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AliasNames.Count > 0)
                this.AliasNames.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Writes the data of AliasNameSet to the XmlWriter.
        /// </summary>
        /// <remarks>This method is used for serialization.</remarks>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the order below must follow the schema
            // sequence, because the reader expects the same order.
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A null pattern writes no element, while an empty string still writes an empty
            // SHORT-NAME-PATTERN element.
            if(_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            // With no assignments the ALIAS-NAMES wrapper is omitted entirely rather than written
            // empty.
            if(this.AliasNames.Count > 0)
            {
                xmlWriter.WriteStartElement("ALIAS-NAMES", XmlFormatHelpers.NamespaceUrl);
                foreach(AliasNameAssignment aliasName in this.AliasNames)
                {
                    xmlWriter.WriteStartElement("ALIAS-NAME-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
                    aliasName.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the data of AliasNameSet from the XmlReader.
        /// </summary>
        /// <remarks>This method is used for deserialization.</remarks>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }
            // Returning to the element is needed before IsEmptyElement and Read, which refer to
            // the element and not to the last attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            // From here each optional child is tested in fixed schema order, and each branch ends
            // with one Read to move past it; an element that appears out of order is not matched
            // by its own branch and falls through to the end-element check.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty element written as an open and close tag yields an EndElement here,
                    // and ReadContentAsString then gives an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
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
                        // The annotation is added to the collection before it is read, so it is
                        // owned by this set even if reading it fails part way.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIAS-NAMES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIAS-NAME-ASSIGNMENT")
                    {
                        // Each assignment is created with this set as parent and added before
                        // reading its content.
                        AliasNameAssignment aliasNameAssignment = new AliasNameAssignment(this);
                        AliasNames.Add(aliasNameAssignment);
                        aliasNameAssignment.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the closing ALIAS-NAMES tag after the assignments is a
                    // format error, such as an unknown child element.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ALIAS-NAMES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ALIAS-NAMES'.");
                }
                xmlReader.Read();
            }
            // After all known children the reader must sit on this set's closing tag; unknown or
            // misplaced content is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion
    }
}
