/*
 * Models one mode declaration group prototype as an identifiable object and moves it to and from
 * XML. Besides what it inherits, it holds an optional calibration-access value, a type reference
 * that is created lazily, and an optional variation point. WriteAsXml lets the base class write
 * first and then appends SW-CALIBRATION-ACCESS, TYPE-TREF and VARIATION-POINT. ReadFromXml parses
 * the inherited children and these three in one fixed sequence, so the reader must present them in
 * that order. AcceptVisitor walks the same children depth-first, bounded by the visitor's
 * MaxLevel. Calibration access is kept as a value plus a separate "has" flag, because an enum
 * field cannot be null.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototype : AutosarIdentifiableObject,
        global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationGroupPrototype
    {
        /// <summary>
        /// Meaningful only while _hasSwCalibrationAccess is true; until a value is assigned it
        /// holds the enum's zero value.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V403.SwCalibrationAccessEnum _swCalibrationAccess;
        /// <summary>
        /// Set by the SwCalibrationAccess setter and never cleared here; only an explicit
        /// HasSwCalibrationAccess = false hides the stored value again.
        /// </summary>
        private bool _hasSwCalibrationAccess = false;
        /// <summary>
        /// Stays null until the TypeTref getter first runs, which creates it with this object as
        /// its parent.
        /// </summary>
        private ModeDeclarationGroupObjectRef _typeTref = null;
        /// <summary>
        /// Null means there is no variation point; WriteAsXml and AcceptVisitor then skip it.
        /// </summary>
        private global::torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint = null;

        public ModeDeclarationGroupPrototype()
        {
        }

        public ModeDeclarationGroupPrototype(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ModeDeclarationGroupPrototype(string shortName)
            : base(shortName)
        {
        }

        public global::torneTec.DomainClasses.Autosar.V403.SwCalibrationAccessEnum SwCalibrationAccess
        {
            get
            {
                // Reading before any assignment throws instead of returning the default enum
                // value, so callers should test HasSwCalibrationAccess first.
                if (!this.HasSwCalibrationAccess)
                {
                    throw new AutosarPropertyValueNotSetException(
                        "Getter for optional property 'ModeDeclarationGroupPrototype.SwCalibrationAccess' failed. A value must be assigned first.");
                }

                return this._swCalibrationAccess;
            }
            set
            {
                this._swCalibrationAccess = value;
                // Assigning any value, the enum's zero value included, marks the property as
                // present, so WriteAsXml will emit it.
                this.HasSwCalibrationAccess = true;
            }
        }

        /// <summary>
        /// Setting this to false makes the getter throw and WriteAsXml skip the element, while the
        /// old value stays in the field. Setting it to true without assigning a value exposes the
        /// enum's zero value.
        /// </summary>
        public bool HasSwCalibrationAccess
        {
            get
            {
                return this._hasSwCalibrationAccess;
            }
            set
            {
                this._hasSwCalibrationAccess = value;
            }
        }

        public ModeDeclarationGroupObjectRef TypeTref
        {
            get
            {
                // The getter never returns null. The first access creates an empty reference, so
                // even reading TypeTref from AcceptVisitor or WriteAsXml allocates it as a side
                // effect.
                if (this._typeTref == null)
                {
                    this._typeTref = new ModeDeclarationGroupObjectRef(this);
                }
                return this._typeTref;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value is re-parented. Assigning null simply drops the old
                // object, which keeps its ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one, parented through the setter, and
        /// returns it for filling in.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The node is visited before the depth rises, so its children are tested one level
            // deeper. For example, starting at CurrentLevel 0 with MaxLevel 1, the level becomes
            // 1, every child test fails, and only this node is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            // Annotations is tested by Count rather than for null, so the inherited collection is
            // visited only when it holds at least one item.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }

            // Because TypeTref creates its reference on demand, this test is true on every call
            // and the reference is visited whenever the depth allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TypeTref != null)
            {
                this.TypeTref.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Restoring the level after all the children keeps the siblings visited by the parent
            // at the same depth.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited elements come first, matching the order in which ReadFromXml expects
            // them back.
            base.WriteAsXml(xmlWriter);

            // The element is written only when a value was assigned or read, never for the unset
            // default.
            if (this.HasSwCalibrationAccess)
            {
                xmlWriter.WriteStartElement("SW-CALIBRATION-ACCESS", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML text uses hyphens, so a member
                // named X_Y is written as X-Y; ReadFromXml applies the reverse mapping.
                xmlWriter.WriteString(this.SwCalibrationAccess.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // The reference always exists because of the lazy getter, so only an empty TargetPath,
            // meaning no type was set, causes the element to be omitted.
            if (this.TypeTref != null && !string.IsNullOrEmpty(this.TypeTref.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
                this.TypeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The variation point writes its own content inside the wrapper element opened here.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over
            // without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // MoveToElement returns from the attributes to the element itself, which
            // IsEmptyElement needs in order to report correctly.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, so the reader stays on it and the
                // caller's next Read moves past it.
                return;
            }

            // Steps into the first child. From here each block handles at most one optional
            // element and leaves the reader on the next sibling. A whitespace node, or an element
            // out of order, matches no block and falls through to the end check at the bottom.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged; otherwise the text node is
                // required and read.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past SHORT-NAME's end tag, or past the self-closing element, onto the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // The child parses its own subtree and stops on its end tag, and this Read steps
                // to the following sibling; the blocks below follow the same pattern.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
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
                    this.Category = xmlReader.ReadContentAsString();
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
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each ANNOTATION is created with this object as its parent and added before
                    // it is parsed. The loop ends at the first node that is not an ANNOTATION
                    // element.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything other than the closing ANNOTATIONS tag at this point, such as an
                    // unknown child, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-CALIBRATION-ACCESS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens in the text become underscores before the case-sensitive Enum.Parse,
                    // the reverse of WriteAsXml. A text with no matching member makes Enum.Parse
                    // throw ArgumentException. A successful parse goes through the setter, so it
                    // also sets the has flag.
                    this.SwCalibrationAccess = (SwCalibrationAccessEnum)Enum.Parse(typeof(SwCalibrationAccessEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // Parsing fills the reference that the TypeTref getter creates, so no new object
                // is assigned here.
                this.TypeTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point is assigned through the setter, so it is parented before
                // it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The reader must now rest on this element's end tag; leaving it there lets the
            // caller's Read continue with the next sibling.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
