/*
 * Models one labeled item: five optional attributes, an optional item label, an ordered mixed list
 * of choice items and an optional variation point. WriteAsXml and ReadFromXml share a fixed
 * layout: base content, then the attributes, then ITEM-LABEL, the choice items and
 * VARIATION-POINT, in that order, and the reader accepts children only in that order. The two enum
 * attributes pair each value with a Has flag, because an enum cannot be null. Setters for
 * object-valued children set the child's ParentElement to this item. AcceptVisitor walks the same
 * children depth-first under the visitor's level limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    #region Class LabeledItem

    /// <summary>
    /// Concrete Domain Class for LabeledItem.
    /// </summary>
    public class LabeledItem : AutosarObject, ILabeledItem
    {
        #region Private Fields

        /// <summary>
        /// Backing value for Si; null means no SI attribute is written.
        /// </summary>
        private string _si;

        /// <summary>
        /// Only assigned through the View setter, so any non-null value stored here has passed the
        /// view token check.
        /// </summary>
        private string _view;

        /// <summary>
        /// Meaningful only while _hasBreak is true; otherwise the Break getter throws and this
        /// value is ignored.
        /// </summary>
        private ChapterEnumBreak _break;

        /// <summary>
        /// Presence flag for _break, needed because an enum field always holds some value.
        /// </summary>
        private bool _hasBreak;

        /// <summary>
        /// Meaningful only while _hasKeepWithPrevious is true, in the same way as _break.
        /// </summary>
        private KeepWithPreviousEnum _keepWithPrevious;

        private bool _hasKeepWithPrevious;

        private string _helpEntry;

        /// <summary>
        /// Owned child; the ItemLabel setter points its ParentElement back at this item.
        /// </summary>
        private MultiLanguageOverviewParagraph _itemLabel;

        /// <summary>
        /// Stays null until the ChoiceItems getter first runs, which then creates it with this item
        /// as owner.
        /// </summary>
        private ILabeledItem_ChoiceItemsCollection _choiceItems;

        private VariationPoint _variationPoint;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LabeledItem"/> class.
        /// </summary>
        public LabeledItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabeledItem"/> class with a parent object.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public LabeledItem(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets property Si.
        /// </summary>
        public string Si
        {
            get
            {
                return this._si;
            }

            set
            {
             this._si = value;
            }
        }

        /// <summary>
        /// Gets or sets property View.
        /// </summary>
        public string View
        {
            get
            {
                return this._view;
            }

            set
            {
             // Validation runs before the field is touched, so a rejected value throws and leaves
             // the previous View in place; this also applies when ReadFromXml assigns a VIEW
             // attribute.
             if (!DomainClassHelpers.CheckViewTokensFacets(value))
             {
              throw new AutosarArgumentOutOfRangeException("The value for property LabeledItem.View is invalid or out of range.");
             }
             this._view = value;
            }
        }

        /// <summary>
        /// Gets or sets property Break.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Callers must test HasBreak first, as WriteAsXml does, or this getter throws.
                if (!this.HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledItem.Break' failed. A value must be assigned first.");
                }

                return this._break;
            }

            set
            {
                // Assigning any value, including the enum's default, marks Break as present.
                this._break = value;
                this.HasBreak = true;
            }
        }

        /// <summary>
        /// Gets or sets property HasBreak.
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return this._hasBreak;
            }

            set
            {
             // Setting this to false hides Break without clearing _break. Setting it to true
             // directly exposes whatever _break holds, which is the enum's default if Break was
             // never assigned.
             this._hasBreak = value;
            }
        }

        /// <summary>
        /// Gets or sets property KeepWithPrevious.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                // Same rule as Break: reading before a value is assigned throws, so check
                // HasKeepWithPrevious first.
                if (!this.HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LabeledItem.KeepWithPrevious' failed. A value must be assigned first.");
                }

                return this._keepWithPrevious;
            }

            set
            {
                // Assigning marks the value as present, so WriteAsXml will emit
                // KEEP-WITH-PREVIOUS.
                this._keepWithPrevious = value;
                this.HasKeepWithPrevious = true;
            }
        }

        /// <summary>
        /// Gets or sets property HasKeepWithPrevious.
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get
            {
                return this._hasKeepWithPrevious;
            }

            set
            {
             // Like HasBreak, clearing this only hides the stored enum value and does not reset
             // it.
             this._hasKeepWithPrevious = value;
            }
        }

        /// <summary>
        /// Gets or sets property HelpEntry.
        /// </summary>
        public string HelpEntry
        {
            get
            {
                return this._helpEntry;
            }

            set
            {
             this._helpEntry = value;
            }
        }

        /// <summary>
        /// Gets or sets property ItemLabel.
        /// </summary>
        public MultiLanguageOverviewParagraph ItemLabel
        {
            get
            {
                return this._itemLabel;
            }

            set
            {
                // Assigning null only clears the field; the previously held label keeps its
                // ParentElement.
                this._itemLabel = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets collection property _ChoiceItems.
        /// </summary>
        public ILabeledItem_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Lazy creation means that even reading Count, as AcceptVisitor and WriteAsXml do,
                // allocates an empty collection.
                if (this._choiceItems == null)
                {
                    this._choiceItems = new LabeledItem_ChoiceItemsCollection(this);
                }

                return this._choiceItems;
            }
        }

        /// <summary>
        /// Gets or sets property VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Public Methods

        #region Add New Implementation

        /// <summary>
        /// Creates a new  <see cref="MultiLanguageOverviewParagraph" /> property, sets it to this object and returns it.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewItemLabel()
        {
            // Goes through the ItemLabel setter so the new label gets its parent; any existing
            // label is replaced, not merged.
            this.ItemLabel = new MultiLanguageOverviewParagraph();
            return this.ItemLabel;
        }

        /// <summary>
        /// Creates a new  <see cref="VariationPoint" /> property, sets it to this object and returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Uses the property setter for the parent link; a previously set variation point is
            // discarded.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Accept Visitor Implementation

        /// <summary>
        /// This routine is part of the "Visitor Pattern"
        /// Implements abstract method of torneTec.DomainClasses.Autosar.Foundation.AutosarObject.
        /// </summary>
        /// <param name="visitor">Object of a type implementing IVisitor to manipulate this object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Pre-order traversal: the visitor sees this item before any of its children.
            visitor.Visit(this);

            // Depth guard: for example, with CurrentLevel 0 on entry and MaxLevel 1, the level
            // becomes 1, 1 < 1 fails, and no child is visited. Children go in the order label,
            // choice items, variation point.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ItemLabel != null)
                {
                    this.ItemLabel.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ChoiceItems.Count > 0)
                {
                    this.ChoiceItems.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }

            // Restores the level so that siblings visited after this item are judged at the same
            // depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Xml handling

        /// <summary>
        /// Writes this object as an XML file starting at the current position of the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">
        /// An XmlWriter where this object will be written to. This method expects that the XmlWriter has already 
        /// been opened and will stop after this object has been written to the Xml file without closing the writer.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base part is written first. The attributes below must follow before any child
            // element, because XmlWriter cannot add attributes to an element once element content
            // has been written.
            base.WriteAsXml(xmlWriter);

            // Null strings are omitted entirely rather than written as empty attributes.
            if (this.Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(this.Si);
                xmlWriter.WriteEndAttribute();
            }

            if (this.View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(this.View);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names are turned into attribute text by replacing underscores with
                // hyphens; for example, a member named A_B is written as "A-B". ReadFromXml
                // reverses this with Replace("-", "_").
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                // Same underscore-to-hyphen mapping as BREAK, so the value must round-trip through
                // Enum.Parse in ReadFromXml.
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.HelpEntry != null)
            {
                xmlWriter.WriteStartAttribute("HELP-ENTRY");
                xmlWriter.WriteString(this.HelpEntry);
                xmlWriter.WriteEndAttribute();
            }

            // Written before the choice items because ReadFromXml only accepts ITEM-LABEL as the
            // first child.
            if (this.ItemLabel != null)
            {
                xmlWriter.WriteStartElement("ITEM-LABEL", XmlFormatHelpers.NamespaceUrl);
                this.ItemLabel.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ChoiceItems.Count > 0)
            {
                // Items are written in collection order, with the element name chosen by runtime
                // type. An item matching none of the listed types is skipped without error.
                // Because the tests are "is" checks taken in order, a type derived from an earlier
                // listed type would be written under that earlier name.
                IEnumerator enumerator = this.ChoiceItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current is MultiLanguageParagraph)
                    {
                        MultiLanguageParagraph multiLanguageParagraph = (MultiLanguageParagraph)enumerator.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
                        multiLanguageParagraph.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MultiLanguageVerbatim)
                    {
                        MultiLanguageVerbatim multiLanguageVerbatim = (MultiLanguageVerbatim)enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
                        multiLanguageVerbatim.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is List)
                    {
                        List list = (List)enumerator.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
                        list.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is DefList)
                    {
                        DefList defList = (DefList)enumerator.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
                        defList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is LabeledList)
                    {
                        LabeledList labeledList = (LabeledList)enumerator.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
                        labeledList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MlFormula)
                    {
                        MlFormula mlFormula = (MlFormula)enumerator.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
                        mlFormula.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MlFigure)
                    {
                        MlFigure mlFigure = (MlFigure)enumerator.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
                        mlFigure.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Note)
                    {
                        Note note = (Note)enumerator.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
                        note.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is TraceableText)
                    {
                        TraceableText traceableText = (TraceableText)enumerator.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
                        traceableText.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is StructuredReq)
                    {
                        StructuredReq structuredReq = (StructuredReq)enumerator.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
                        structuredReq.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }

            // Written last, matching the position where ReadFromXml looks for it after the
            // choice-item loop.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object from an Xml file and stops at current position of the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">
        /// An XmlReader where this object will be read from. This method expects that the XmlReader has already 
        /// been opened.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes may arrive in any order. Names not listed here are ignored, and S and T
            // are assigned to the inherited properties of the same name.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "SI")
                {
                    this.Si = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "VIEW")
                {
                    // Goes through the validating View setter, so an invalid VIEW attribute throws
                    // in the middle of reading.
                    this.View = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "BREAK")
                {
                    // Hyphens become underscores before Enum.Parse, which throws ArgumentException
                    // for text that matches no member. Assigning through Break also sets HasBreak.
                    this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
                    continue;
                }

                if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
                {
                    // Same mapping and failure behaviour as BREAK; a successful parse sets
                    // HasKeepWithPrevious.
                    this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                    continue;
                }

                if (xmlReader.LocalName == "HELP-ENTRY")
                {
                    this.HelpEntry = xmlReader.ReadContentAsString();
                    continue;
                }
            }

            // Attribute iteration leaves the reader on an attribute node, and IsEmptyElement is
            // only meaningful on the element itself.
            xmlReader.MoveToElement(); // From current attribute back to element.
            // A self-closing element has only attributes, so the reader is left on it and no end
            // tag check is needed.
            if (xmlReader.IsEmptyElement)
            {
                // element can not have child nodes -> nothing to do
                return;
            }

            // From here on, each child reader is expected to stop on its own end tag, and the Read
            // after each call moves to the next sibling or to this element's end tag.
            xmlReader.Read(); // advances to next node -> may be child of element
            // Optional and accepted only as the first child; an ITEM-LABEL appearing after a
            // choice item is not matched and ends in the end tag check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ITEM-LABEL")
            {
                this.ItemLabel = new MultiLanguageOverviewParagraph();
                this.ItemLabel.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            /* Read ChoiceItems */
            while (true)
            {
                // The loop accepts any number of choice items of the listed kinds, mixed in any
                // order. Each item is created with this item as parent and added to the collection
                // before its content is read, which keeps document order.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    MultiLanguageParagraph multiLanguageParagraph = new MultiLanguageParagraph(this);
                    this.ChoiceItems.Add(multiLanguageParagraph);
                    multiLanguageParagraph.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    MultiLanguageVerbatim multiLanguageVerbatim = new MultiLanguageVerbatim(this);
                    this.ChoiceItems.Add(multiLanguageVerbatim);
                    multiLanguageVerbatim.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    List list = new List(this);
                    this.ChoiceItems.Add(list);
                    list.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    DefList defList = new DefList(this);
                    this.ChoiceItems.Add(defList);
                    defList.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    LabeledList labeledList = new LabeledList(this);
                    this.ChoiceItems.Add(labeledList);
                    labeledList.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    MlFormula mlFormula = new MlFormula(this);
                    this.ChoiceItems.Add(mlFormula);
                    mlFormula.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    MlFigure mlFigure = new MlFigure(this);
                    this.ChoiceItems.Add(mlFigure);
                    mlFigure.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    Note note = new Note(this);
                    this.ChoiceItems.Add(note);
                    note.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    TraceableText traceableText = new TraceableText(this);
                    this.ChoiceItems.Add(traceableText);
                    traceableText.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    StructuredReq structuredReq = new StructuredReq(this);
                    this.ChoiceItems.Add(structuredReq);
                    structuredReq.ReadFromXml(xmlReader);

                    xmlReader.Read();
                    continue;
                }

                // Any node that is not a recognised choice element ends the list, whether it is
                // VARIATION-POINT, the end tag or something unexpected.
                break;
            }

            // Optional and accepted only after the choice items.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // Catches out-of-order or unknown children. For example, with VARIATION-POINT before a
            // P, the loop breaks on VARIATION-POINT, that child is read, and the reader then sits
            // on the P start tag, so this check reports an error. On success the reader is left on
            // this element's end tag, which is what a parent reader expects.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
        #endregion //Public Methods
    }

    #endregion
}
