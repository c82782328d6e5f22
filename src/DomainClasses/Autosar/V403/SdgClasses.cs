/*
 * Models special data groups and their captions. An Sdg carries an optional GID attribute, an
 * owned SdgCaption, a reference to a caption, and an ordered mix of SDX-REF, SD and nested SDG
 * children held in a Sdg_ChoiceItemsCollection. Because an Sdg can hold Sdgs, groups nest to any
 * depth. SdgCaption holds a short name, long name and description, while SdgCaptionObjectRef
 * stores a target path plus a DEST kind that decides whether Target resolves. All readers follow
 * one contract: start on the element, take attributes, step into the content, read children in a
 * fixed order, and finish on the end tag; the caller writes and skips the enclosing element.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class Sdg : Foundation.AutosarObject, ISdg, ISdgContents_ChoiceItem, ISdg_ChoiceItem
    {
        #region Private attributes

        /// <summary>
        /// Null means no GID attribute is written.
        /// </summary>
        private string _gid;
        private SdgCaption _sdgCaption;
        /// <summary>
        /// Created lazily by SdgCaptionRef, so the property getter never returns null.
        /// </summary>
        private SdgCaptionObjectRef _sdgCaptionRef;
        /// <summary>
        /// Created lazily by ChoiceItems; holds the SDX-REF, SD and SDG children in document order.
        /// </summary>
        private ISdg_ChoiceItemsCollection _choiceItems;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Sdg" /> class.
        /// </summary>
        public Sdg()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sdg"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public Sdg(Foundation.IAutosarObjectBase parent)
            : base(parent) { }

        #endregion

        #region Property Gid

        /// <summary>
        /// 
        /// <para>Naming variant: <c>GID(Sdg)</c></para>
        ///              
        /// </summary>
        public string Gid
        {
            get { return this._gid; }
            // Stored as given; no format check is applied to the GID value.
            set { this._gid = value; }
        }

        #endregion

        #region Property SdgCaption

        /// <summary>
        /// 
        /// <para>Naming variant: <c>SDG-CAPTION(Sdg)</c></para>
        ///              
        /// </summary>   
        ///   
        public SdgCaption SdgCaption
        {
            get { return this._sdgCaption; }
            set
            {
                this._sdgCaption = value;
                if (value != null)
                {
                    // Points the caption's parent at this Sdg; assigning null only clears the
                    // field.
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Property SdgCaptionRef

        /// <summary>
        /// 
        /// <para>Naming variant: <c>SDG-CAPTION-REF(Sdg)</c></para>
        ///              
        /// </summary>   
        ///   
        public SdgCaptionObjectRef SdgCaptionRef
        {
            get
            {
                // First access creates an empty reference parented to this Sdg. Whether it is
                // written depends on its TargetPath, not on whether it exists.
                if (_sdgCaptionRef == null)
                {
                    this._sdgCaptionRef = new SdgCaptionObjectRef(this);
                }
                return this._sdgCaptionRef;
            }
        }

        #endregion


        #region Aggregation ChoiceItems
        public ISdg_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    // The collection is parented to this Sdg, and its own Add, Insert and AddNew
                    // methods parent each item to the collection.
                    this._choiceItems = new Sdg_ChoiceItemsCollection(this);
                }
                return this._choiceItems;
            }
        }
        #endregion



        #region Methods

        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="SdgCaption"/>.
        /// </summary>
        public SdgCaption AddNewSdgCaption()
        {
            // Uses the setter so the new caption gets its parent. Any earlier caption is replaced.
            this.SdgCaption = new SdgCaption();
            return this.SdgCaption;
        }

        #endregion

        #region Reader/Writer

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Children are visited in their serialized order: caption, then caption reference,
            // then the choice items as one collection.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SdgCaption != null)
            {
                this.SdgCaption.AcceptVisitor(visitor);
            }
            // SdgCaptionRef creates its object on access, so this null test always passes and the
            // reference is visited even when it has no path.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SdgCaptionRef != null)
            {
                this.SdgCaptionRef.AcceptVisitor(visitor);
            }
            // The choice collection is visited only when it holds at least one item.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0)
            {
                this.ChoiceItems.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // GID is an attribute, so it has to be written before any child element.
            if (this.Gid != null)
            {
                xmlWriter.WriteStartAttribute("GID");
                xmlWriter.WriteString(this.Gid);
                xmlWriter.WriteEndAttribute();
            }
            if (this.SdgCaption != null)
            {
                xmlWriter.WriteStartElement("SDG-CAPTION", XmlFormatHelpers.NamespaceUrl);
                this.SdgCaption.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Because the reference always exists once accessed, a null or empty TargetPath is
            // what keeps SDG-CAPTION-REF out of the output.
            if (this.SdgCaptionRef != null && !string.IsNullOrEmpty(this.SdgCaptionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SDG-CAPTION-REF", XmlFormatHelpers.NamespaceUrl);
                this.SdgCaptionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ChoiceItems.Count > 0)
            {
                // Items are written in collection order, each wrapped in an element named after
                // its runtime type.
                System.Collections.IEnumerator enumerator = this.ChoiceItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The type tests run in the order ReferrableObjectRef, Sd, Sdg. An item
                    // matching none of them produces no output.
                    if (enumerator.Current is ReferrableObjectRef)
                    {
                        ReferrableObjectRef tempReferrableObjectRef = (ReferrableObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("SDX-REF", XmlFormatHelpers.NamespaceUrl);
                        tempReferrableObjectRef.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Sd)
                    {
                        Sd tempSd = (Sd)enumerator.Current;
                        xmlWriter.WriteStartElement("SD", XmlFormatHelpers.NamespaceUrl);
                        tempSd.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Sdg)
                    {
                        // Recursive step: a nested Sdg writes its own attributes and children,
                        // including further SDG elements.
                        Sdg tempSdg = (Sdg)enumerator.Current;
                        xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.NamespaceUrl);
                        tempSdg.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Read and initialize this element from xml.
        /// </summary> 
        /// <param name="xmlReader">The xml reader used.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // GID is read alongside the S and T attributes; any other attribute is ignored.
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
                else if (xmlReader.LocalName == "GID") { this.Gid = xmlReader.ReadContentAsString(); }
            }
            xmlReader.MoveToElement();

            // A self-closing SDG has no caption, reference or items, and the reader stays on it
            // for the caller to skip.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Enters the content. SDG-CAPTION and SDG-CAPTION-REF may each appear once, in that
            // order, and only before the choice items.
            xmlReader.Read();

            #region Reading SDG-CAPTION
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDG-CAPTION")
            {
                this.SdgCaption = new SdgCaption();
                this.SdgCaption.ReadFromXml(xmlReader);
                xmlReader.Read();

            }
            #endregion

            #region Reading SDG-CAPTION-REF
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDG-CAPTION-REF")
            {
                // Reads into the lazily created reference object; no new reference is constructed
                // here.
                this.SdgCaptionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            #endregion

            // Loops over SDX-REF, SD and SDG siblings in any order and count, keeping their order
            // in ChoiceItems; the first other node breaks out. Example: the children SD, SDG, SD
            // produce three items in that same order.
            while (true)
            {
                #region Reading SDX-REF
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDX-REF")
                {
                    // Each item gets this Sdg as its constructor parent and is added to
                    // ChoiceItems before it reads its own content.
                    ReferrableObjectRef tempReferrableObjectRef = new ReferrableObjectRef(this as Foundation.IAutosarObjectBase);
                    this.ChoiceItems.Add(tempReferrableObjectRef);
                    tempReferrableObjectRef.ReadFromXml(xmlReader);
                    xmlReader.Read();

                }
                #endregion

                #region Reading SD
                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SD")
                {
                    Sd tempSd = new Sd(this as Foundation.IAutosarObjectBase);
                    this.ChoiceItems.Add(tempSd);
                    tempSd.ReadFromXml(xmlReader);
                    xmlReader.Read();

                }
                #endregion

                #region Reading SDG

                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDG")
                {
                    // A nested SDG recurses into this same method, so the depth of the object tree
                    // follows the document.
                    Sdg tempSdg = new Sdg(this as Foundation.IAutosarObjectBase);
                    this.ChoiceItems.Add(tempSdg);
                    tempSdg.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                    break;
                #endregion
            }

            // After the items the reader must sit on the SDG end tag. A caption placed after the
            // items, for example, is reported here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the mixed SDX-REF, SD and SDG children of one Sdg. The accessors below each provide a
    /// per-type collection constructed over this one.
    /// </summary>
    public class Sdg_ChoiceItemsCollection : Foundation.AutosarObjectCollection<ISdg_ChoiceItem>, ISdg_ChoiceItemsCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Sdg_ChoiceItemsCollection" /> class.
        /// </summary>
        public Sdg_ChoiceItemsCollection()
            : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Sdg_ChoiceItemsCollection"/> class. This constructor also sets
        /// the parent relationship to the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public Sdg_ChoiceItemsCollection(Foundation.IAutosarObjectBase parent)
            : base(parent) { }
        #endregion

        #region Choice subcollection accessors

        /// <summary>
        /// Built on first use with this collection as its constructor argument, then the same
        /// instance is returned each time.
        /// </summary>
        private Foundation.IAutosarObjectCollection<ReferrableObjectRef> _referrableObjectRefs;
        /// <summary>
        /// Choice item collection of type <see cref="ReferrableObjectRef"/>.
        /// </summary>

        public Foundation.IAutosarObjectCollection<ReferrableObjectRef> ReferrableObjectRefs
        {
            get
            {
                if (_referrableObjectRefs == null)
                {
                    this._referrableObjectRefs = new Foundation.AutosarObjectChoiceSubcollection<ReferrableObjectRef, ISdg_ChoiceItem>(this);
                }
                return this._referrableObjectRefs;
            }
        }

        /// <summary>
        /// Same lazy pattern as _referrableObjectRefs, for Sd items.
        /// </summary>
        private Foundation.IAutosarObjectCollection<Sd> _sds;
        /// <summary>
        /// Choice item collection of type <see cref="Sd"/>.
        /// </summary>

        public Foundation.IAutosarObjectCollection<Sd> Sds
        {
            get
            {
                if (_sds == null)
                {
                    this._sds = new Foundation.AutosarObjectChoiceSubcollection<Sd, ISdg_ChoiceItem>(this);
                }
                return this._sds;
            }
        }

        /// <summary>
        /// Same lazy pattern, for nested Sdg items.
        /// </summary>
        private Foundation.IAutosarObjectCollection<Sdg> _sdgs;
        /// <summary>
        /// Choice item collection of type <see cref="Sdg"/>.
        /// </summary>

        public Foundation.IAutosarObjectCollection<Sdg> Sdgs
        {
            get
            {
                if (_sdgs == null)
                {
                    this._sdgs = new Foundation.AutosarObjectChoiceSubcollection<Sdg, ISdg_ChoiceItem>(this);
                }
                return this._sdgs;
            }
        }
        #endregion


        #region Item methods

        /// <summary>
        /// Adds new element to the collection.
        /// </summary>   
        public void Add(ISdg_ChoiceItem item)
        {
            // Parent is set to this collection after adding, replacing any parent the item was
            // given at construction.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds new element to the collection.
        /// </summary>   
        public TT AddNew<TT>() where TT : ISdg_ChoiceItem, new()
        {
            // TT must have a parameterless constructor. The new item is added and parented to this
            // collection, which is how AddNewSd and AddNewSdg produce their results.
            TT obj = new TT();
            base.Add(obj);
            obj.ParentElement = this;
            return obj;
        }

        /// <summary>
        /// Inserts an element in the collection at the desired position.
        /// </summary>   
        public void Insert(int index, ISdg_ChoiceItem item)
        {
            // Same parenting as Add; the valid range for index is whatever the base collection's
            // Insert accepts.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #region AddNew by kind

        /// <summary>
        /// Adds a new <see cref="Sd" />.
        /// </summary>
        public Sd AddNewSd()
        {
            // Shortcut that fixes the type argument of AddNew to Sd.
            return AddNew<Sd>();
        }

        /// <summary>
        /// Adds a new <see cref="Sdg" />.
        /// </summary>
        public Sdg AddNewSdg()
        {
            // Shortcut that fixes the type argument of AddNew to Sdg.
            return AddNew<Sdg>();
        }


        #endregion
    }

    /// <summary>
    /// Caption of a special data group. The short name comes from AutosarReferrableObject; this
    /// class adds LONG-NAME and DESC.
    /// </summary>
    public class SdgCaption : AutosarReferrableObject, ISdgCaption
    {
        #region Private attributes

        private MultilanguageLongName _longName;
        private MultiLanguageOverviewParagraph _desc;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaption" /> class.
        /// </summary>
        public SdgCaption()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaption"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SdgCaption(Foundation.IAutosarObjectBase parent)
            : base(parent) { }

        #endregion

        #region Property LongName

        public MultilanguageLongName LongName
        {
            get { return this._longName; }
            set
            {
                // Points the assigned long name's parent at this caption; null only clears the
                // field.
                this._longName = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region Property Desc

        public MultiLanguageOverviewParagraph Desc
        {
            get { return this._desc; }
            set
            {
                // Same parenting rule for the description paragraph.
                this._desc = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="LongName"/>.
        /// </summary>
        public MultilanguageLongName AddNewLongName()
        {
            // Replaces any existing long name through the setter, so the new one is parented.
            this.LongName = new MultilanguageLongName();
            return this.LongName;
        }
        /// <summary>
        /// Creates and Adds a new object for the aggregation reference <see cref="Desc"/>.
        /// </summary>
        public MultiLanguageOverviewParagraph AddNewDesc()
        {
            // Replaces any existing description through the setter, so the new one is parented.
            this.Desc = new MultiLanguageOverviewParagraph();
            return this.Desc;
        }

        #endregion

        #region Reader/Writer

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Long name is visited before description, matching the serialized order.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Write element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Whatever the base class writes comes first; LONG-NAME and DESC then follow in the
            // order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            if (this.LongName != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
                this.LongName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Desc != null)
            {
                xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.NamespaceUrl);
                this.Desc.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read and initialize this element from xml.
        /// </summary> 
        /// <param name="xmlReader">The xml reader used.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S and T are recognised as attributes here; others are skipped.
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
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Enters the content; SHORT-NAME, LONG-NAME and DESC are then each optional and read
            // in that order.
            xmlReader.Read();

            #region Reading SHORT-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Sets the inherited ShortName from the text content; ReadContentAsString also
                    // advances past the text.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past the self-closing element.
                xmlReader.Read();


            }
            #endregion


            #region Reading LONG-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The new long name is parented via the setter before it reads itself.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();


            }
            #endregion


            #region Reading DESC
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                // Same pattern for DESC: create, parent via the setter, read, step past.
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();


            }
            #endregion

            // Any leftover element, such as children out of order, is reported here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }

    /// <summary>
    /// Reference whose XML text is the target path and whose DEST attribute names the kind of
    /// target.
    /// </summary>
    public class SdgCaptionObjectRef : Foundation.AutosarObjectRef
    {
        #region Private attributes

        /// <summary>
        /// DEST is an enum, so it always has a value; a reference whose Dest was never set writes
        /// the enum's default member.
        /// </summary>
        private SdgCaptionSubtypesEnum _dest;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaptionObjectRef" /> class.
        /// </summary>
        public SdgCaptionObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SdgCaptionObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public SdgCaptionObjectRef(Foundation.IAutosarObjectBase parent)
            : base(parent) { }

        #endregion
        #region Property Dest

        /// <summary>
        /// 
        /// <para>Naming variant: <c>DEST(SdgCaptionObjectRef)</c></para>
        ///              
        /// </summary>
        public SdgCaptionSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        #endregion

        #region Reference Target

        /// <summary>   
        /// Reference to target objects of type <see cref="SdgCaption"/>.
        /// </summary>   
        public SdgCaption Target
        {
            get
            {
                // The stored target is returned only when DEST is SDG_CAPTION. Even then, the
                // as-cast yields null if the stored object is not an SdgCaption.
                if ((this.Dest == SdgCaptionSubtypesEnum.SDG_CAPTION))
                {
                    return this.TargetAsReferrable as SdgCaption;
                }
                return null;
            }
            set
            {
                // Storing a caption also sets DEST, so Target reads the same object back.
                this.TargetAsReferrable = value;
                this.Dest = SdgCaptionSubtypesEnum.SDG_CAPTION;
            }
        }
        #endregion


        #region Reader/Writer

        /// <summary>
        /// Write element as xml.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // BASE and INDEX are optional and written only when non-null, whereas DEST is written
            // unconditionally.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // The member SDG_CAPTION is written as SDG-CAPTION; ReadFromXml reverses this
            // replacement before calling Enum.Parse.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path becomes the element's text after all attributes. The caller supplies the
            // enclosing SDG-CAPTION-REF element.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Read and initialize this element from xml.
        /// </summary> 
        /// <param name="xmlReader">The xml reader used.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // BASE and INDEX are stored as plain strings. A DEST value that names no enum member
            // makes Enum.Parse throw ArgumentException.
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
                else if (xmlReader.LocalName == "BASE") { this.Base = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "INDEX") { this.Index = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "DEST") { this.Dest = (SdgCaptionSubtypesEnum)Enum.Parse(typeof(SdgCaptionSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); }
            }
            xmlReader.MoveToElement();

            // A self-closing reference leaves TargetPath unchanged.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // Only a text node supplies a path. ReadContentAsString leaves the reader on the
            // following node, which is expected to be the end tag.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text)
            {
                if (!xmlReader.IsEmptyElement)
                {
                    this.TargetPath = xmlReader.ReadContentAsString();
                }
            }

            // An element child, or anything else besides the end tag after the path, is reported
            // here.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion 
    }
}
