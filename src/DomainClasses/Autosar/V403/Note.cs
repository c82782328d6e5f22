/*
 * Models a documentation note and reads and writes it as AUTOSAR XML. A note has optional layout
 * attributes, an optional label, an ordered mix of content blocks and an optional variation point.
 * Each optional enum attribute pairs its value with a Has flag, since an enum cannot be null.
 * ChoiceItems keeps the blocks in document order, and WriteAsXml and ReadFromXml map each block's
 * runtime type to an element name and back. A Note can contain further Notes, so both methods
 * recurse. Attributes are written before any element, and elements come in the order LABEL,
 * blocks, VARIATION-POINT that the reader expects.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class Note : AutosarObject, INote, IEntry_ChoiceItem, ITraceableText_ChoiceItem, INote_ChoiceItem, ILabeledItem_ChoiceItem, IItem_ChoiceItem, IDocumentationBlock_ChoiceItem, ITopicContent_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopic1_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapter_ChoiceItem, IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        /// <summary>
        /// Each Has flag records whether its enum was ever assigned; the enum field alone cannot
        /// show absence.
        /// </summary>
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private NoteTypeEnum _noteType;
        private bool _hasNoteType;
        private MultilanguageLongName _label;
        /// <summary>
        /// Created on the first read of ChoiceItems; holds blocks of several kinds in document
        /// order.
        /// </summary>
        private INote_ChoiceItemsCollection _choiceItems;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="Note"/> class. The initial state conforms to the initial state as described by the application domain.
        /// </summary>
        public Note()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Note"/> class. The initial state conforms to the initial state as described by the application domain.
        /// </summary>
        /// <param name="parent">A parent AUTOSAR object.</param>
        public Note(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public string Si
        {
            get { return _si; }
            set { _si = value; }
        }

        /// <summary>
        /// The setter throws AutosarArgumentOutOfRangeException for any value
        /// DomainClassHelpers.CheckViewTokensFacets refuses, and the old value stays in place.
        /// ReadFromXml assigns through this setter, so a VIEW attribute that fails the check stops
        /// the read.
        /// </summary>
        public string View
        {
            get { return _view; }
            set
            {
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property Note.View is invalid or out of range.");
                }
                _view = value;
            }
        }

        /// <summary>
        /// Works like KeepWithPrevious and NoteType: reading before any assignment throws
        /// AutosarPropertyValueNotSetException, and assigning sets HasBreak.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                if (!HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Note.Break' failed. A value must be assigned first.");
                }
                return _break;
            }
            set
            {
                _break = value;
                HasBreak = true;
            }
        }

        /// <summary>
        /// Setting this to false hides Break from the getter and from WriteAsXml without clearing
        /// the stored value.
        /// </summary>
        public bool HasBreak
        {
            get { return _hasBreak; }
            set { _hasBreak = value; }
        }

        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (!HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Note.KeepWithPrevious' failed. A value must be assigned first.");
                }
                return _keepWithPrevious;
            }
            set
            {
                _keepWithPrevious = value;
                HasKeepWithPrevious = true;
            }
        }

        public bool HasKeepWithPrevious
        {
            get { return _hasKeepWithPrevious; }
            set { _hasKeepWithPrevious = value; }
        }

        public NoteTypeEnum NoteType
        {
            get
            {
                if (!HasNoteType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Note.NoteType' failed. A value must be assigned first.");
                }
                return _noteType;
            }
            set
            {
                _noteType = value;
                HasNoteType = true;
            }
        }

        public bool HasNoteType
        {
            get { return _hasNoteType; }
            set { _hasNoteType = value; }
        }

        /// <summary>
        /// A non-null label gets this note as its ParentElement.
        /// </summary>
        public MultilanguageLongName Label
        {
            get { return _label; }
            set
            {
                _label = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never null, because it is created here on first access with this note as owner.
        /// </summary>
        public INote_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new Note_ChoiceItemsCollection(this);
                }
                return _choiceItems;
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

        /// <summary>
        /// Replaces any current label with an empty one and returns it.
        /// </summary>
        public MultilanguageLongName AddNewLabel()
        {
            Label = new MultilanguageLongName();
            return Label;
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this note, then its label, blocks and variation point one level deeper, each only
        /// while CurrentLevel is below MaxLevel. The final decrement restores the caller's level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<Note>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && Label != null)
            {
                Label.AcceptVisitor(visitor);
            }
            // Hands the visitor to the collection as a whole instead of to each block here.
            if (visitor.CurrentLevel < visitor.MaxLevel && ChoiceItems.Count > 0)
            {
                ChoiceItems.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the attributes and content of the current element; the caller writes its start
        /// and end tags.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // XmlWriter accepts attributes only before any child content, so every attribute write
            // must stay ahead of the LABEL element below. A null string attribute is left out.
            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si);
                xmlWriter.WriteEndAttribute();
            }
            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(View);
                xmlWriter.WriteEndAttribute();
            }
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Underscores in enum names become hyphens, the reverse of what ReadFromXml does.
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasNoteType)
            {
                xmlWriter.WriteStartAttribute("NOTE-TYPE");
                // NoteType is written by its plain name with no hyphen conversion, which matches
                // how ReadFromXml parses it.
                xmlWriter.WriteString(NoteType.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each block is written as an element named for its runtime type, and the first
            // matching branch wins. A block whose type is not listed is skipped with no output.
            if (ChoiceItems.Count > 0)
            {
                IEnumerator enumerator = ChoiceItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current is MultiLanguageParagraph)
                    {
                        MultiLanguageParagraph paragraph = (MultiLanguageParagraph)enumerator.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
                        paragraph.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MultiLanguageVerbatim)
                    {
                        MultiLanguageVerbatim verbatim = (MultiLanguageVerbatim)enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
                        verbatim.WriteAsXml(xmlWriter);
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
                        MlFormula formula = (MlFormula)enumerator.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
                        formula.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MlFigure)
                    {
                        MlFigure figure = (MlFigure)enumerator.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
                        figure.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Note)
                    {
                        // A nested Note recurses into this same method.
                        Note note = (Note)enumerator.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
                        note.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is TraceableText)
                    {
                        TraceableText trace = (TraceableText)enumerator.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
                        trace.WriteAsXml(xmlWriter);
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
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the end tag, or on the
        /// element when it is empty, for the caller to step past.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes go through the properties, so BREAK, KEEP-WITH-PREVIOUS and NOTE-TYPE
            // also set their Has flags and VIEW is validated. An unknown enum name makes
            // Enum.Parse throw ArgumentException, and attributes not listed are ignored.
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
                else if (xmlReader.LocalName == "SI")
                {
                    Si = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "VIEW")
                {
                    View = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BREAK")
                {
                    // Hyphens turn back into underscores to match the enum names, so A-B parses as
                    // A_B.
                    Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
                {
                    KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "NOTE-TYPE")
                {
                    NoteType = (NoteTypeEnum)Enum.Parse(typeof(NoteTypeEnum), xmlReader.ReadContentAsString());
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves to the first child node. Each part below expects the previous part to leave
            // the reader on the next sibling.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                Label = new MultilanguageLongName();
                Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Blocks may come in any order and in any number. The loop ends at the first node that
            // is not a known block, and that node is then checked for VARIATION-POINT.
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    // Each block is created with this note as parent and added before its content
                    // is read, which keeps document order.
                    MultiLanguageParagraph paragraph = new MultiLanguageParagraph(this);
                    ChoiceItems.Add(paragraph);
                    paragraph.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    MultiLanguageVerbatim verbatim = new MultiLanguageVerbatim(this);
                    ChoiceItems.Add(verbatim);
                    verbatim.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    List list = new List(this);
                    ChoiceItems.Add(list);
                    list.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    DefList defList = new DefList(this);
                    ChoiceItems.Add(defList);
                    defList.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    LabeledList labeledList = new LabeledList(this);
                    ChoiceItems.Add(labeledList);
                    labeledList.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    MlFormula formula = new MlFormula(this);
                    ChoiceItems.Add(formula);
                    formula.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    MlFigure figure = new MlFigure(this);
                    ChoiceItems.Add(figure);
                    figure.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    // A nested note reads itself recursively, with this note as its parent.
                    Note note = new Note(this);
                    ChoiceItems.Add(note);
                    note.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    TraceableText trace = new TraceableText(this);
                    ChoiceItems.Add(trace);
                    trace.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    StructuredReq structuredReq = new StructuredReq(this);
                    ChoiceItems.Add(structuredReq);
                    structuredReq.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    break;
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An unknown element left after the known parts lands here instead of the end tag and
            // is passed to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
