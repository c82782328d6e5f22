/*
 * Models a predefined variant element: an identifiable object with an optional variation point and
 * three lists of references, one each to included variants, post-build criterion value sets and
 * system-constant value sets. Children get this object as their parent, either through the
 * VariationPoint setter or by being constructed with this as owner. AcceptVisitor walks the object
 * and its children, limited in depth by the visitor's level counter. WriteAsXml emits the
 * inherited content and then these children as nested elements, and ReadFromXml consumes the same
 * elements in a fixed order from a reader placed on the element's start tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    public class PredefinedVariant
        : AutosarIdentifiableObject, IPredefinedVariant, IArPackage_Element
    {
        /// <summary>
        /// Optional; when it is null, no VARIATION-POINT element is written.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// The three reference collections are created lazily by their properties, so reading any
        /// of them, even for a Count check, allocates it with this object as owner.
        /// </summary>
        private IPredefinedVariantObjectRefCollection _includedVariantRefs;
        private IPostBuildVariantCriterionValueSetObjectRefCollection _postBuildVariantCriterionValueSetRefs;
        private ISwSystemconstantValueSetObjectRefCollection _swSystemconstantValueSetRefs;

        public PredefinedVariant()
            : base()
        {
        }

        public PredefinedVariant(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public PredefinedVariant(string shortName)
			: base(shortName)
		{
		}

		/// <summary>
		/// Assigning a non-null point makes this object its parent. Assigning null only clears the
		/// field and leaves the old point's ParentElement unchanged.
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
                    value.ParentElement = this;
                }
            }
        }

        public IPredefinedVariantObjectRefCollection IncludedVariantRefs
        {
            get
            {
                if (_includedVariantRefs == null)
                {
                    _includedVariantRefs = new PredefinedVariantObjectRefCollection(this);
                }
                return _includedVariantRefs;
            }
        }

        public IPostBuildVariantCriterionValueSetObjectRefCollection PostBuildVariantCriterionValueSetRefs
        {
            get
            {
                if (_postBuildVariantCriterionValueSetRefs == null)
                {
                    _postBuildVariantCriterionValueSetRefs = new PostBuildVariantCriterionValueSetObjectRefCollection(this);
                }
                return _postBuildVariantCriterionValueSetRefs;
            }
        }

        public ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs
        {
            get
            {
                if (_swSystemconstantValueSetRefs == null)
                {
                    _swSystemconstantValueSetRefs = new SwSystemconstantValueSetObjectRefCollection(this);
                }
                return _swSystemconstantValueSetRefs;
            }
        }

        /// <summary>
        /// Replaces any existing point through the setter, so the new point is parented here, and
        /// the getter then returns that same instance.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

		/// <summary>
		/// Visits this object before its children and raises CurrentLevel around the child visits.
		/// A child is entered only while CurrentLevel stays below MaxLevel after the increment. For
		/// example, with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, no child is
		/// visited, and the level drops back to 0.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;				
            if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Annotation and reference collections are visited only when they are non-empty.
            // Reading their Count creates the lazy reference collections.
            if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && IncludedVariantRefs.Count > 0)
            {
                IncludedVariantRefs.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && PostBuildVariantCriterionValueSetRefs.Count > 0)
            {
                PostBuildVariantCriterionValueSetRefs.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && SwSystemconstantValueSetRefs.Count > 0)
            {
                SwSystemconstantValueSetRefs.AcceptVisitor(visitor);
            }
            // Restores the level so that objects visited after this one see the same depth at
            // which this one was entered.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The base output comes first, so inherited parts precede these elements. The order below
        /// matches the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all, so reading that output back
            // gives an empty collection.
            if (IncludedVariantRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("INCLUDED-VARIANT-REFS", XmlFormatHelpers.NamespaceUrl);
                // Because the loop variable has a concrete type, foreach casts each entry. An
                // entry of any other type that implements the collection's item interface would
                // raise InvalidCastException.
                foreach (PredefinedVariantObjectRef includedVariantRefs in IncludedVariantRefs)
                {
                    xmlWriter.WriteStartElement("INCLUDED-VARIANT-REF", XmlFormatHelpers.NamespaceUrl);
                    includedVariantRefs.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PostBuildVariantCriterionValueSetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (PostBuildVariantCriterionValueSetObjectRef postBuildVariantCriterionValueSetRefs in PostBuildVariantCriterionValueSetRefs)
                {
                    xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", XmlFormatHelpers.NamespaceUrl);
                    postBuildVariantCriterionValueSetRefs.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (SwSystemconstantValueSetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwSystemconstantValueSetObjectRef swSystemconstantValueSetRefs in SwSystemconstantValueSetRefs)
                {
                    xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REF", XmlFormatHelpers.NamespaceUrl);
                    swSystemconstantValueSetRefs.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and should leave it on the matching end
        /// tag. Child elements are matched in one fixed order. An element that appears out of that
        /// order is not consumed by its branch and falls through to the final end-tag check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is skipped.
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
            xmlReader.MoveToElement();  //Moves the reader back to the element node.

            // A self-closing element has no children, so the reader is already at the element's
            // end and nothing more is read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Next Tag
            xmlReader.Read();

			// An empty SHORT-NAME element leaves ShortName unchanged. An element written as open
			// and close tags with nothing between them sets ShortName to an empty string.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Anything other than text or an immediate end tag, such as a nested element,
					// is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// On a text node this reads the text and stops on the end tag. On an immediate
					// end tag it returns an empty string without moving.
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the SHORT-NAME end tag, or past the self-closing tag, to the next
				// sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				// Each child object parses its own subtree, and the Read after it moves the reader
				// on from where the child stopped.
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
						// Each annotation is created with this object as owner and added to the
						// list before it is parsed, so even an annotation that is only partly read
						// stays in the list.
						Annotation annotation = new Annotation(this);
						Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop the reader must be on the ANNOTATIONS end tag. Any other
					// element inside the wrapper stops the loop and is reported here.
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
                // Assigning through the property parents the new point before it reads its
                // content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-VARIANT-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-VARIANT-REF")
                    {
                        // References are constructed with this variant as owner and added before
                        // their content is read. PredefinedVariantObjectRef.ReadFromXml stops on
                        // the reference's end tag or its self-closing tag, so the following Read
                        // reaches the next reference or the wrapper's end.
                        PredefinedVariantObjectRef objectRef = new PredefinedVariantObjectRef(this);
                        IncludedVariantRefs.Add(objectRef);
                        objectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "INCLUDED-VARIANT-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INCLUDED-VARIANT-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF")
                    {
                        PostBuildVariantCriterionValueSetObjectRef objectRef = new PostBuildVariantCriterionValueSetObjectRef(this);
                        PostBuildVariantCriterionValueSetRefs.Add(objectRef);
                        objectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REF")
                    {
                        SwSystemconstantValueSetObjectRef objectRef = new SwSystemconstantValueSetObjectRef(this);
                        SwSystemconstantValueSetRefs.Add(objectRef);
                        objectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement ||
                        xmlReader.LocalName != "SW-SYSTEMCONSTANT-VALUE-SET-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-SYSTEMCONSTANT-VALUE-SET-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            // The element must end here; leftover or out-of-order children are reported rather
            // than skipped.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
