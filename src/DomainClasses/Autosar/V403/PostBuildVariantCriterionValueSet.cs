/*
 * Models a named set of criterion values and a typed reference to such a set. The set owns an
 * optional variation point and a lazily created collection of value entries. Each entry is written
 * and read by its own class inside a POST-BUILD-VARIANT-CRITERION-VALUES wrapper. ReadFromXml
 * walks the children in one fixed order, from SHORT-NAME through the values wrapper, and
 * WriteAsXml emits the set's own children in the matching order after the base content. The
 * reference class pairs a destination kind with the inherited path and converts that kind between
 * enum names and hyphenated XML text.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region PostBuildVariantCriterionValueSet

    /// <summary>
    /// DOMAIN CLASS for Autosar element 'POST-BUILD-VARIANT-CRITERION-VALUE-SET'.
    /// </summary>
    public class PostBuildVariantCriterionValueSet
    : AutosarIdentifiableObject,
      IPostBuildVariantCriterionValueSet, IArPackage_Element
    {
        #region Constructors

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE-SET constructor.
        /// </summary>
        public PostBuildVariantCriterionValueSet()
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE-SET constructor.
        /// </summary>
        /// <param name="parent">ParentElement of this POST-BUILD-VARIANT-CRITERION-VALUE-SET.</param>
        public PostBuildVariantCriterionValueSet(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE-SET constructor.
        /// </summary>
        /// <param name="shortName">Short name of this POST-BUILD-VARIANT-CRITERION-VALUE-SET.</param>
        public PostBuildVariantCriterionValueSet(string shortName)
        : base(shortName)
        {
        }

        #endregion

        #region Properties

        #region VariationPoint

        /// <summary>
        /// Property VariationPoint (01:Aggregated, Ordered).
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Assigning an object makes this set its parent. Assigning null clears the field without
        /// changing the old object's parent.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this; // Set parent to this.
                }
            }
        }

        #endregion

        #region PostBuildVariantCriterionValues

        /// <summary>
        /// Property PostBuildVariantCriterionValues.
        /// </summary>
        private IPostBuildVariantCriterionValueCollection _postBuildVariantCriterionValues;

        public IPostBuildVariantCriterionValueCollection PostBuildVariantCriterionValues
        {
            get
            {
                // Created on first read with this set as owner, so Count and enumeration never
                // meet a null collection.
                if (_postBuildVariantCriterionValues == null)
                {
                    _postBuildVariantCriterionValues = new PostBuildVariantCriterionValueCollection(this);
                }

                return _postBuildVariantCriterionValues;
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Adds a new VariationPoint.
        /// </summary>
        /// <returns>Reference to the created VariationPoint.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the setter links the new one to this set.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits the set, then its children one level deeper. Each child is visited only while
        /// CurrentLevel is below MaxLevel, so with MaxLevel 1 and entry level 0 only the set itself
        /// is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            // Reading Count creates the collection if needed. An empty collection is skipped by
            // the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && PostBuildVariantCriterionValues.Count > 0)
            {
                PostBuildVariantCriterionValues.AcceptVisitor(visitor);
            }

            // Returns the level to the caller's depth for the next sibling.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this POST-BUILD-VARIANT-CRITERION-VALUE-SET as XML.
        /// </summary>
        /// <param name="xmlWriter">Target writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The values wrapper is written only when there is at least one entry. An empty set
            // therefore round-trips with no wrapper and an empty collection.
            if (PostBuildVariantCriterionValues.Count > 0)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUES", XmlFormatHelpers.NamespaceUrl);

                // Each entry gets its own POST-BUILD-VARIANT-CRITERION-VALUE element, and the
                // entry writes only the content inside it.
                foreach (PostBuildVariantCriterionValue criterionValue in PostBuildVariantCriterionValues)
                {
                    xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE", XmlFormatHelpers.NamespaceUrl);
                    criterionValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this POST-BUILD-VARIANT-CRITERION-VALUE-SET from XML.
        /// </summary>
        /// <param name="xmlReader">Reader positioned on the element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are stored; any others are passed over.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;
                    case "UUID":
                        Uuid = xmlReader.ReadContentAsString();
                        break;
                }
            }

            // Returns from the attributes to the element node so the empty check applies to the
            // element.
            xmlReader.MoveToElement();

            // For a self-closing set nothing else is read, and the reader stays on the start tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves onto the first child. Every block below consumes one optional child and leaves
            // the reader on the following node.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For <SHORT-NAME>Set1</SHORT-NAME>, ShortName becomes "Set1" and the reader stops
                // on the end tag. For a self-closing tag, ShortName keeps its previous value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                // Steps past the SHORT-NAME end tag or self-closing tag.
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

            // CATEGORY is read with the same text pattern as SHORT-NAME.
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
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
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
                        // Each annotation is created with this set as parent and added before its
                        // content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop must end on the ANNOTATIONS end tag. A foreign element inside the
                    // wrapper is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point replaces any earlier one and is linked to this set before
                // it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // A self-closing values wrapper adds no entries, and the Read below only steps past
            // it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE")
                    {
                        // The entry is created with the set as parent, then Add changes its parent
                        // to the collection. It is added before its content is read.
                        PostBuildVariantCriterionValue criterionValue = new PostBuildVariantCriterionValue(this);
                        PostBuildVariantCriterionValues.Add(criterionValue);
                        criterionValue.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the wrapper's end tag. Any other
                    // element inside it stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POST-BUILD-VARIANT-CRITERION-VALUES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POST-BUILD-VARIANT-CRITERION-VALUES'.");
                    }
                }

                xmlReader.Read();
            }

            // Any child left unconsumed because it is unknown or out of order is reported here in
            // place of the set's closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

    #endregion

    #region PostBuildVariantCriterionValueSetObjectRef

    /// <summary>
    /// Object DOMAIN CLASS for Autosar element 'POST-BUILD-VARIANT-CRITERION-VALUE-SET'.
    /// </summary>
    public class PostBuildVariantCriterionValueSetObjectRef
    : AutosarObjectRef
    {
        #region Constructors

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF constructor.
        /// </summary>
        public PostBuildVariantCriterionValueSetObjectRef()
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF constructor.
        /// </summary>
        /// <param name="parent">IParent of this POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF.</param>
        public PostBuildVariantCriterionValueSetObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region Destinationtype

        /// <summary>
        /// Kind of the referenced object, written as the DEST attribute.
        /// </summary>
        private PostBuildVariantCriterionValueSetSubtypesEnum _dest;

        /// <summary>
        /// DEST.
        /// </summary>
        public PostBuildVariantCriterionValueSetSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Target Referrable object reference POST_BUILD_VARIANT_CRITERION_VALUE_SET.
        /// </summary>
        public PostBuildVariantCriterionValueSet Target
        {
            get 
            { 
                // Yields the resolved object only when Dest names a value set. Any other Dest
                // gives null.
                return 
                    (this.Dest == PostBuildVariantCriterionValueSetSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET) ? this.TargetAsReferrable as PostBuildVariantCriterionValueSet : null; 
            }

            set
            {
                // Setting the target also fixes Dest to the value-set kind, including when the
                // value is null.
                this.TargetAsReferrable = value;
                this.Dest = PostBuildVariantCriterionValueSetSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Writes the attributes and the target path of this reference as XML.
        /// </summary>
        /// <param name="xmlWriter">Target writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are written only when non-null, and they must precede the path text
            // because XmlWriter takes no attributes after content.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so POST_BUILD_VARIANT_CRITERION_VALUE_SET is written as
            // POST-BUILD-VARIANT-CRITERION-VALUE-SET.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads the attributes and the target path of this reference from XML.
        /// </summary>
        /// <param name="xmlReader">Reader positioned on the element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        T = xmlReader.ReadContentAsString();
                        break;
                    case "BASE":
                        Base = xmlReader.ReadContentAsString();
                        break;
                    case "INDEX":
                        Index = xmlReader.ReadContentAsString();
                        break;
                    case "DEST":
                        // Reverses the hyphen mapping. Enum.Parse throws ArgumentException when
                        // the text names no member.
                        string destination = xmlReader.ReadContentAsString().Replace("-", "_");
                        Dest = (PostBuildVariantCriterionValueSetSubtypesEnum)Enum.Parse(typeof(PostBuildVariantCriterionValueSetSubtypesEnum), destination);
                        break;
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // For <X>/A/B</X>, TargetPath becomes "/A/B" and the reader ends on the end tag. For
            // <X></X>, TargetPath stays unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Anything but the closing tag here, such as a nested element, is reported as a format
            // error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

    #endregion
}
