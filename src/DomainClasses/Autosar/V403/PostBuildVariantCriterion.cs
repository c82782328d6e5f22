/*
 * Models a post-build variant criterion element and a typed reference to one. Each can read and
 * write its own XML and lead a visitor through its children. The criterion owns an optional
 * variation point, whose parent link is set when it is assigned, and a compute-method reference
 * that is created on first access. WriteAsXml emits the criterion's own children in the fixed
 * order that ReadFromXml tests for them, so the two must change together; the reader checks each
 * optional child once, in sequence, and does not consume a child that comes out of that order. The
 * reference class stores a destination kind next to the inherited path and converts that kind
 * between enum names and hyphenated XML text.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region PostBuildVariantCriterion

    /// <summary>
    /// DOMAIN CLASS for Autosar element 'POST-BUILD-VARIANT-CRITERION'.
    /// </summary>
    public class PostBuildVariantCriterion
    : AutosarIdentifiableObject,
      IPostBuildVariantCriterion, IArPackage_Element
    {
        #region Constructors

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION constructor.
        /// </summary>
        public PostBuildVariantCriterion()
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION constructor.
        /// </summary>
        /// <param name="parent">ParentElement of this POST-BUILD-VARIANT-CRITERION.</param>
        public PostBuildVariantCriterion(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION constructor.
        /// </summary>
        /// <param name="shortName">Short name of this POST-BUILD-VARIANT-CRITERION.</param>
        public PostBuildVariantCriterion(string shortName)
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
        /// Assigning an object makes this criterion its parent. Assigning null only clears the
        /// field and leaves the parent link of the previous object as it was.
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

        #region CompuMethodRef

        /// <summary>
        /// Property CompuMethodRef.
        /// </summary>
        private CompuMethodObjectRef _compuMethodRef;
        public CompuMethodObjectRef CompuMethodRef
        {
            get 
            {
                // The reference is created on first read with this criterion as parent, so callers
                // never receive null and the object exists even when no path has been set.
                if (_compuMethodRef == null)
                {
                    _compuMethodRef = new CompuMethodObjectRef(this);
                }

                return _compuMethodRef;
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
            // Any existing variation point is replaced, and the setter makes this criterion the
            // parent of the new one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this node first, then its children one level deeper, each only while CurrentLevel
        /// is below MaxLevel. With MaxLevel 1 and CurrentLevel 0 on entry, the increment makes
        /// CurrentLevel 1 and no child is visited. With MaxLevel 2, each present child is visited
        /// at level 1.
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

            // Reading CompuMethodRef here creates an empty reference if none existed yet, so the
            // visitor reaches it even when it has no target path.
            if (visitor.CurrentLevel < visitor.MaxLevel && CompuMethodRef != null)
            {
                CompuMethodRef.AcceptVisitor(visitor);
            }

            // Restores the caller's depth so that sibling nodes visited after this one start at
            // the same level.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this POST-BUILD-VARIANT-CRITERION as XML.
        /// </summary>
        /// <param name="xmlWriter">Target writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // After the base content, VARIATION-POINT comes before COMPU-METHOD-REF, which is the
            // order ReadFromXml expects.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Only references with a path are written.
            if (CompuMethodRef != null && !string.IsNullOrEmpty(CompuMethodRef.TargetPath))
            {
                // The reference writes its attributes before its path text, so it must be called
                // right after the start element is opened and before any other content.
                xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                CompuMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this POST-BUILD-VARIANT-CRITERION from XML.
        /// </summary>
        /// <param name="xmlReader">Reader positioned on the element.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are stored; any other attribute is passed over
            // without error.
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

            // Moves from the last attribute back to the element node, so that IsEmptyElement and
            // Read report on the element itself.
            xmlReader.MoveToElement();

            // For a self-closing element nothing more is read, and the reader stays on the start
            // tag for the caller's next Read to step past.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves onto the first child. Each block below handles one optional child and leaves
            // the reader on the node after it.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For <SHORT-NAME/> the content step is skipped and ShortName keeps its prior
                // value. For <SHORT-NAME>Crit1</SHORT-NAME>, Read lands on the text,
                // ReadContentAsString returns "Crit1" and stops on the end tag, and the Read below
                // moves past that tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // An end tag here means empty content, as in <SHORT-NAME></SHORT-NAME>.
                    // ReadContentAsString then returns an empty string without moving.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }

                // Steps past the closing or self-closing SHORT-NAME tag to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Child readers leave the reader on the child's last node, so the Read after each
                // one moves on to the next sibling.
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

            // CATEGORY follows the same text pattern as SHORT-NAME, including leaving Category
            // unchanged for a self-closing tag.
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
                        // Each annotation is created with this criterion as parent and is added to
                        // the collection before its content is read.
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must sit on the ANNOTATIONS end tag. Any other
                    // element inside the wrapper stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-METHOD-REF")
            {
                // The existing, lazily created reference is filled in place rather than replaced,
                // so it keeps this criterion as parent.
                CompuMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // A child that is unknown or out of the expected order is never consumed, so it is
            // reported here in place of the closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

    #endregion

    #region PostBuildVariantCriterionObjectRef

    /// <summary>
    /// Object DOMAIN CLASS for Autosar element 'POST-BUILD-VARIANT-CRITERION'.
    /// </summary>
    public class PostBuildVariantCriterionObjectRef
    : AutosarObjectRef
    {
        #region Constructors

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-REF constructor.
        /// </summary>
        public PostBuildVariantCriterionObjectRef()
        {
        }

        /// <summary>
        /// POST-BUILD-VARIANT-CRITERION-REF constructor.
        /// </summary>
        /// <param name="parent">IParent of this POST-BUILD-VARIANT-CRITERION-REF.</param>
        public PostBuildVariantCriterionObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #endregion

        #region Destinationtype

        /// <summary>
        /// Kind of the referenced object, written as the DEST attribute.
        /// </summary>
        private PostBuildVariantCriterionSubtypesEnum _dest;

        /// <summary>
        /// DEST.
        /// </summary>
        public PostBuildVariantCriterionSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Target Referrable object reference POST_BUILD_VARIANT_CRITERION.
        /// </summary>
        public PostBuildVariantCriterion Target
        {
            get 
            { 
                // Returns the resolved object only when Dest names a criterion. For any other Dest
                // the result is null, even if TargetAsReferrable holds an object.
                return 
                    (this.Dest == PostBuildVariantCriterionSubtypesEnum.POST_BUILD_VARIANT_CRITERION) ? this.TargetAsReferrable as PostBuildVariantCriterion : null; 
            }

            set
            {
                // Setting the target also sets Dest, and does so even when the value is null.
                this.TargetAsReferrable = value;
                this.Dest = PostBuildVariantCriterionSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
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

            // BASE and INDEX are written only when set. XmlWriter requires every attribute to come
            // before the text content written at the end.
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
            // Enum names use underscores and the XML uses hyphens, so POST_BUILD_VARIANT_CRITERION
            // is written as POST-BUILD-VARIANT-CRITERION. ReadFromXml reverses this mapping.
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
                        // Maps the hyphenated text back to an enum name. Enum.Parse throws
                        // ArgumentException when the text matches no member.
                        string destination = xmlReader.ReadContentAsString().Replace("-", "_");
                        Dest = (PostBuildVariantCriterionSubtypesEnum)Enum.Parse(typeof(PostBuildVariantCriterionSubtypesEnum), destination);
                        break;
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // Text content becomes TargetPath, and ReadContentAsString leaves the reader on the
            // end tag. For <X></X> the reader is already on the end tag, so TargetPath stays
            // unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }

            // Anything other than the closing tag at this point, such as a child element, is
            // reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }

    #endregion
}
