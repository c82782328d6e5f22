/*
 * Models one XML element with four optional attributes (SI, VIEW, BREAK, KEEP-WITH-PREVIOUS) and
 * up to two child elements, MSR-QUERY-PROPS then MSR-QUERY-RESULT-TOPIC-1, and converts it to and
 * from XML. WriteAsXml and ReadFromXml mirror each other. The caller opens and closes this
 * element's tag, and these two methods handle only its attributes and children, in the same fixed
 * order on both sides. The two enum-valued attributes are tracked with Has flags instead of null.
 * AcceptVisitor walks the child objects depth-first within the visitor's level limit.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MsrQueryTopic1 : d.AutosarObject, IMsrQueryTopic1, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopicOrMsrQuery_ChoiceItem
    {
        #region Constructors / Destructor
        public MsrQueryTopic1() : base() { }
        public MsrQueryTopic1(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        /// <summary>
        /// Null means the SI attribute is absent, and WriteAsXml then skips it.
        /// </summary>
        private string _si;
        private string _view;
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        #endregion
        #region Elements
        private MsrQueryProps _msrQueryProps;
        private MsrQueryResultTopic1 _msrQueryResultTopic1;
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
                 // Every assignment goes through this check, including the one ReadFromXml makes
                 // from the VIEW attribute, so an invalid value throws before the field changes.
                 if (DomainClassHelpers.CheckViewTokensFacets(value) == false)
                     throw new d.AutosarArgumentOutOfRangeException("The value for property MsrQueryTopic1.View is invalid or out of range.");
                _view = value;
            }
        }

        public ChapterEnumBreak Break
        {
            // Reading Break before a value is set throws rather than returning the enum's default,
            // so callers should test HasBreak first.
            get { if (this.HasBreak) return _break; else throw new d.AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryTopic1.Break' failed. A value must be assigned first."); }
            // Assigning a value also sets HasBreak, which is what makes WriteAsXml emit the BREAK
            // attribute.
            set { _break = value; this.HasBreak = true; }
        }

        public bool HasBreak
        {
            get { return _hasBreak; }
            set
            {
                // Setting this to false hides the stored value again: the getter throws and
                // WriteAsXml omits the attribute, while _break keeps its old contents.
                _hasBreak = value;
            }
        }

        public KeepWithPreviousEnum KeepWithPrevious
        {
            get { if (this.HasKeepWithPrevious) return _keepWithPrevious; else throw new d.AutosarPropertyValueNotSetException("Getter for optional property 'MsrQueryTopic1.KeepWithPrevious' failed. A value must be assigned first."); }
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

        public MsrQueryProps MsrQueryProps
        {
            get { return _msrQueryProps; }
            // Assigning a non-null child makes this object its ParentElement. Assigning null
            // empties the slot and leaves the previous child unchanged.
            set { _msrQueryProps = value; if (value != null) value.ParentElement = this; }
        }

        public MsrQueryResultTopic1 MsrQueryResultTopic1
        {
            get { return _msrQueryResultTopic1; }
            set { _msrQueryResultTopic1 = value; if (value != null) value.ParentElement = this; }
        }

        #endregion
        #region New methods
        public MsrQueryProps AddNewMsrQueryProps()
        {
            // Replaces any existing MsrQueryProps with a fresh empty one, which the property
            // setter parents to this object.
            this.MsrQueryProps = new MsrQueryProps();
            return this.MsrQueryProps;
        }

        public MsrQueryResultTopic1 AddNewMsrQueryResultTopic1()
        {
            this.MsrQueryResultTopic1 = new MsrQueryResultTopic1();
            return this.MsrQueryResultTopic1;
        }

        #endregion
        #region Overridden members
        public override void AcceptVisitor(d.IVisitor visitor)
        {
            // The visit is pre-order: this object is visited before its children, and the level is
            // raised only for the descent.
            visitor.Visit(this);
            visitor.CurrentLevel ++;
            // Children are entered only while the raised level is below MaxLevel. For example,
            // with MaxLevel 1 and a level of 0 on entry, this object is visited, the level becomes
            // 1, and neither child is entered.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.MsrQueryProps != null)
                    this.MsrQueryProps.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.MsrQueryResultTopic1 != null)
                    this.MsrQueryResultTopic1.AcceptVisitor(visitor);
            }
            // Restoring the level lets siblings visited after this object start at the same depth.
            visitor.CurrentLevel --;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base output and all attributes must come before the first child element, because
            // XmlWriter cannot add attributes to an element once content has been written.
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
                // Enum names are written with underscores turned into hyphens, so a member named
                // A_B becomes "A-B". ReadFromXml reverses this.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if(this.HasKeepWithPrevious) 
            { 
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.MsrQueryProps != null)
            {
                    // The wrapper tag is written here, and the child writes only its own
                    // attributes and content, the same split this object has with its caller.
                    xmlWriter.WriteStartElement("MSR-QUERY-PROPS",
                        XmlFormatHelpers.NamespaceUrl);
                        this.MsrQueryProps.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
            }
            if (this.MsrQueryResultTopic1 != null)
            {
                    xmlWriter.WriteStartElement("MSR-QUERY-RESULT-TOPIC-1",
                        XmlFormatHelpers.NamespaceUrl);
                        this.MsrQueryResultTopic1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name in any order, and unrecognised ones are passed
            // over without error.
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
                   // Hyphens are turned back into underscores before Enum.Parse, which throws if
                   // the text names no member of ChapterEnumBreak.
                   this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
               }
               else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
               {
                   this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
               }
            }
            // Moves back from the last attribute to the element, so that IsEmptyElement and Read
            // refer to the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag, so the reader is left on
                // the element itself.
                return;
            }
            // Steps to the first child node. Children are accepted only in the order
            // MSR-QUERY-PROPS, MSR-QUERY-RESULT-TOPIC-1, each at most once.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && 
               xmlReader.LocalName  == "MSR-QUERY-PROPS")
            {
                this.MsrQueryProps = new MsrQueryProps();
                // The child's ReadFromXml leaves the reader on its own end tag or self-closing
                // tag, so the following Read moves to the next sibling.
                this.MsrQueryProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
               xmlReader.LocalName  == "MSR-QUERY-RESULT-TOPIC-1")
            {
                this.MsrQueryResultTopic1 = new MsrQueryResultTopic1();
                this.MsrQueryResultTopic1.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any node left here other than this element's end tag, such as an unknown, repeated
            // or out-of-order child, goes to HandleXmlFormatError. On success the reader stays on
            // the end tag for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                    "EndElement node expected.");
            }
        }
        #endregion
    }
}
