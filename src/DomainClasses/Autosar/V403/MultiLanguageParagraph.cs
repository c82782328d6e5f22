/*
 * Models an XML element with five optional attributes (SI, VIEW, BREAK, KEEP-WITH-PREVIOUS,
 * HELP-ENTRY), a run of L-1 child elements and one optional VARIATION-POINT, and converts it to
 * and from XML. String attributes count as absent when null, while the two enum attributes use Has
 * flags. WriteAsXml and ReadFromXml follow the same fixed order: attributes first, then every L-1
 * item, then the variation point. The caller writes and consumes this element's own tags.
 * AcceptVisitor visits this object first and then, within the visitor's depth limit, the L-1
 * collection and the variation point.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultiLanguageParagraph : d.AutosarObject, IMultiLanguageParagraph, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IDocumentationBlock_ChoiceItem, IEntry_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopic1_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopicContent_ChoiceItem, ITraceableText_ChoiceItem
    {
        #region Constructors / Destructor
        public MultiLanguageParagraph() : base() { }
        public MultiLanguageParagraph(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private string _helpEntry;
        #endregion
        #region Elements
        private ILParagraphCollection _l1s;
        private VariationPoint _variationPoint;
        #endregion
        #region Properties
        public string Si
        {
            get { return _si; }
            set
            {
                _si = value;
            }
        }

        public string View
        {
            get { return _view; }
            set
            {
                 // The check runs on every assignment, including the one ReadFromXml makes from
                 // the VIEW attribute, so a rejected value throws and leaves _view unchanged.
                 if (DomainClassHelpers.CheckViewTokensFacets(value) == false)
                     throw new d.AutosarArgumentOutOfRangeException("The value for property MultiLanguageParagraph.View is invalid or out of range.");
                _view = value;
            }
        }

        public ChapterEnumBreak Break
        {
            // Throws until a value has been assigned or while HasBreak is false, instead of
            // returning the enum's default value.
            get { if (this.HasBreak) return _break; else throw new d.AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageParagraph.Break' failed. A value must be assigned first."); }
            // Setting the value also raises HasBreak, which is the flag WriteAsXml tests before
            // emitting BREAK.
            set { _break = value; this.HasBreak = true; }
        }

        public bool HasBreak
        {
            get { return _hasBreak; }
            set
            {
                // Clearing the flag makes the attribute absent again without resetting _break.
                _hasBreak = value;
            }
        }

        public KeepWithPreviousEnum KeepWithPrevious
        {
            // Behaves like Break: the getter throws unless HasKeepWithPrevious is true.
            get { if (this.HasKeepWithPrevious) return _keepWithPrevious; else throw new d.AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageParagraph.KeepWithPrevious' failed. A value must be assigned first."); }
            set { _keepWithPrevious = value; this.HasKeepWithPrevious = true; }
        }

        public bool HasKeepWithPrevious
        {
            get { return _hasKeepWithPrevious; }
            set
            {
                _hasKeepWithPrevious = value;
            }
        }

        public string HelpEntry
        {
            get { return _helpEntry; }
            set
            {
                // Unlike View, this value is stored without any check, and null means no
                // HELP-ENTRY attribute is written.
                _helpEntry = value;
            }
        }

        public ILParagraphCollection L1s
        {
            get
            {
                // The collection is created on first access with this object as owner, so L1s is
                // never null. Merely reading Count in AcceptVisitor or WriteAsXml creates it.
                if (this._l1s == null)
                {
                    this._l1s = new LParagraphCollection(this);
                }
                return this._l1s;
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // A non-null variation point gets this object as its ParentElement. Null clears the
            // slot and leaves any earlier child unchanged.
            set { _variationPoint = value; if (value != null) value.ParentElement = this; }
        }

        #endregion
        #region New methods
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any current variation point with a new empty one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion
        #region Overridden members
        public override void AcceptVisitor(d.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel ++;
            // Both children are guarded by the same raised level. For example, with MaxLevel 2 and
            // a level of 0 on entry, the level becomes 1, so both the L-1 collection and the
            // variation point are visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.L1s.Count > 0)
                    this.L1s.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor);
            }
            // Decrementing restores the depth the caller had, so siblings are measured from the
            // same level.
            visitor.CurrentLevel --;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output and every attribute come first, because XmlWriter accepts no more
            // attributes once a child element has started.
            base.WriteAsXml(xmlWriter);
            if (this.Si != null) 
            { 
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(this.Si);
                xmlWriter.WriteEndAttribute();
            }
            if(this.View != null) 
            { 
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(this.View);
                xmlWriter.WriteEndAttribute();
            }
            if(this.HasBreak) 
            { 
                xmlWriter.WriteStartAttribute("BREAK");
                // Underscores in the enum name become hyphens in the XML text, and ReadFromXml
                // turns them back before parsing.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if(this.HasKeepWithPrevious) 
            { 
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if(this.HelpEntry != null) 
            { 
                xmlWriter.WriteStartAttribute("HELP-ENTRY");
                xmlWriter.WriteString(this.HelpEntry);
                xmlWriter.WriteEndAttribute();
            }
            if (this.L1s.Count > 0)
            {
                System.Collections.IEnumerator enumerator =  this.L1s.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each entry is cast to LParagraph and wrapped in an L-1 tag written here, so
                    // the item writes only its own attributes and content.
                    LParagraph lParagraph = (LParagraph) enumerator.Current;
                    xmlWriter.WriteStartElement("L-1", XmlFormatHelpers.NamespaceUrl); 
                    lParagraph.WriteAsXml(xmlWriter);                
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.VariationPoint != null)
            {
                    xmlWriter.WriteStartElement("VARIATION-POINT",
                        XmlFormatHelpers.NamespaceUrl);
                        this.VariationPoint.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes may appear in any order. Names not listed here are passed over without
            // error.
            while (xmlReader.MoveToNextAttribute())
            {
               if (xmlReader.LocalName  == "S")
               {
                   this.S = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName  == "T")
               {
                   this.T = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName == "SI")
               {
                   this.Si = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName == "VIEW")
               {
                   this.View = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName == "BREAK")
               {
                   // Enum.Parse throws if the hyphen-to-underscore text names no ChapterEnumBreak
                   // member, which aborts the whole read.
                   this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
               }
               else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
               {
                   this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
               }
               else if (xmlReader.LocalName == "HELP-ENTRY")
               {
                   this.HelpEntry = xmlReader.ReadContentAsString();
               }
            }
            // Returns from the attribute list to the element node before testing IsEmptyElement.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element ends here, with the reader still on the element.
                return;
            }
            // Moves to the first child node. From here the layout must be zero or more L-1
            // elements, then at most one VARIATION-POINT, then the end tag.
            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && 
              xmlReader.LocalName  == "L-1")
            {
                LParagraph lParagraph = new LParagraph(this);
                // The item is added before its content is read, so a read that throws still leaves
                // the partly filled item in L1s.
                this.L1s.Add(lParagraph);
                lParagraph.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Checked only after the L-1 run, so an L-1 element appearing after VARIATION-POINT is
            // not accepted.
            if (xmlReader.NodeType == XmlNodeType.Element && 
               xmlReader.LocalName  == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any other remaining node is reported through HandleXmlFormatError. Otherwise the
            // reader is left on this element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                    "EndElement node expected.");
            }
        }
        #endregion
    }
}
