using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>The MultiLanguageVerbatim is a text with no internal structure. The content of the text is generated into all specification documents in a way that it is not under the control of the respective formatter, e.g. in this case Interleaf. This means that features provided by, e.g. the Interleaf formatter would not be enabled, e.g. renumbering of tables or figures etc. Attributes then are provided to give the specification editor some degree of control nevertheless, e.g. to specify whether automatic page breaks are allowed. This object allows to specify multiply localized versions.</para>
    /// <para>Tags: atp.recommendedPackage=T-TopLevel-Vars</para>
    /// </summary>
    public class MultiLanguageVerbatim : AutosarObject, IMultiLanguageVerbatim, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IDocumentationBlock_ChoiceItem, IEntry_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, IPredefinedChapter_ChoiceItem, ITopic1_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopicContent_ChoiceItem, ITraceableText_ChoiceItem
    {
        #region Private Member Fields

        /// <summary>
        /// Written as the SI attribute only when not null; an empty string is still written as an
        /// empty attribute.
        /// </summary>
        private string _si;

        private string _view;

        /// <summary>
        /// Enum-valued optional attributes keep a separate Has flag because an enum has no null;
        /// the getter throws until the flag is set.
        /// </summary>
        private ChapterEnumBreak _break;
        private bool _hasBreak = false;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious = false;

        /// <summary>
        /// Either TURE or FALSE - overrides the default behavior of the attribute BREAK when set.
        /// </summary>
        private string _allowBreak;
        private FloatEnum _float;
        private bool _hasFloat = false;

        /// <summary>
        /// a tag for help = 'keyword'...
        /// </summary>
        private string _helpEntry;
        private PgwideEnum _pgwide;
        private bool _hasPgwide = false;

        /// <summary>
        /// Created lazily by the L5s getter, so this field stays null until the collection is first
        /// read.
        /// </summary>
        private ILVerbatimCollection _l5s;

        #endregion
        #region Constructors

        /// <summary>
        /// Standard constructor. This is also the default constructor of this class (MultiLanguageVerbatim).
        /// </summary>
        public MultiLanguageVerbatim()
            : base()
        {
        }

        /// <summary>
        /// Internal constructor for the MultiLanguageVerbatim class.
        /// </summary>
        public MultiLanguageVerbatim(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Reference sequence identifier.
        /// </summary>
        public string Si
        {
            get
            {
                return this._si;
            }
            set
            {
                // No format check necessary since unlimited string type.
                this._si = value;
            }
        }

        /// <summary>
        /// Defines where in the target document a specific content should be included.
        /// </summary>
        public string View
        {
            get
            {
                return this._view;
            }
            set
            {
                // The facet check runs on every assignment, including during ReadFromXml, so a
                // VIEW attribute that fails it aborts the whole read with an exception.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property MultiLanguageVerbatim.View is invalid or out of range.");
                }

                this._view = value;
            }
        }

        /// <summary>
        /// Specifies whether a page-break should be inserted before this list
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                // Reading Break before it has been assigned throws instead of returning the enum's
                // default value; check HasBreak first.
                if (!this.HasBreak)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Break' failed. A value must be assigned first.");
                }
                return this._break;
            }
            set
            {
                this._break = value;
                // Any assignment, including one that stores the enum's default value, marks the
                // property as set, so it will be written out.
                this.HasBreak = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional Break property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasBreak
        {
            get
            {
                return this._hasBreak;
            }
            // Clearing the flag only stops the value from being read or written; the stored enum
            // value stays and comes back if the flag is set to true again.
            set
            {
                this._hasBreak = value;
            }
        }

        /// <summary>
        /// Specifies that this block should be "glued" to the previous one. This enumeration defines how many blocks backwards the formatter has to keep together.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (!this.HasKeepWithPrevious)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.KeepWithPrevious' failed. A value must be assigned first.");
                }
                return this._keepWithPrevious;
            }
            set
            {
                this._keepWithPrevious = value;
                this.HasKeepWithPrevious = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional KeepWithPrevious property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasKeepWithPrevious
        {
            get
            {
                return this._hasKeepWithPrevious;
            }
            set
            {
                this._hasKeepWithPrevious = value;
            }
        }

        /// <summary>
        /// Either TURE or FALSE - overrides the default behavior of the attribute BREAK when set.
        /// </summary>
        public string AllowBreak
        {
            get
            {
                return this._allowBreak;
            }
            set
            {
                // No format check necessary since unlimited string type.
                this._allowBreak = value;
            }
        }

        /// <summary>
        /// Specifies whether the object which the label is attached to is allowed to float.
        /// </summary>
        public FloatEnum Float
        {
            get
            {
                if (!this.HasFloat)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Float' failed. A value must be assigned first.");
                }
                return this._float;
            }
            set
            {
                this._float = value;
                this.HasFloat = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional Float property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasFloat
        {
            get
            {
                return this._hasFloat;
            }
            set
            {
                this._hasFloat = value;
            }
        }

        /// <summary>
        /// a tag for help = 'keyword'...
        /// </summary>
        public string HelpEntry
        {
            get
            {
                return this._helpEntry;
            }
            set
            {
                // No format check necessary since unlimited string type.
                this._helpEntry = value;
            }
        }

        /// <summary>
        /// Specifies whether the document shall be printed hortizontally or vertically.
        /// </summary>
        public PgwideEnum Pgwide
        {
            get
            {
                if (!this.HasPgwide)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'MultiLanguageVerbatim.Pgwide' failed. A value must be assigned first.");
                }
                return this._pgwide;
            }
            set
            {
                this._pgwide = value;
                this.HasPgwide = true;
            }
        }
        /// <summary>
        /// Indicates the property set status of the optional Pgwide property. True means a value has been set, false if no value has been set yet.
        /// NOTE: Setting this property to false does not delete a value which may already have been set!
        /// </summary>
        public bool HasPgwide
        {
            get
            {
                return this._hasPgwide;
            }
            set
            {
                this._hasPgwide = value;
            }
        }

        public ILVerbatimCollection L5s
        {
            get
            {
                // Reading L5s always allocates the collection, so the Count checks in
                // AcceptVisitor and WriteAsXml create an empty collection on first use.
                if (this._l5s == null)
                {
                    this._l5s = new LVerbatimCollection(this);
                }
                return this._l5s;
            }
        }

        /// <summary>
        /// Container for diverse options allowing to configure variations on data level. Its usage is required if variability is to be configured. The configuration of input to an variation is being done by the ARPackage element "VariationProcessingInputSet". This attribute is a combination of the traditionally known VariationBinding (as an assoziation) and the attribute "variationPoints:AggregatedVariationPoints" in Autosar 3.1. Variability must be resolved into invariable data (e.g. when the input to the variation chages) at the point where the identifiable object in the AUTOSAR meta-model ar:Referrable or where the specific kind of data (e.g. numerical value) is being used (e.g. in a function).
        /// Tags: atp.recommendedPackage=VariationPoint
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The parent link is set only for a non-null value; assigning null does not detach
                // a previously assigned point from this object.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private VariationPoint _variationPoint;

        #endregion
        #region Methods

        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point rather than adding a second one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region IAutosarObject specific methods

        /// <summary>
        /// Methode as required by the design pattern "visitor".
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level goes up once for all children and comes back down at the end, so every
            // child is visited at the same depth and is skipped once MaxLevel is reached.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.L5s.Count > 0)
            {
                this.L5s.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Callback method for writing out xml representation. For internal use only.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base attributes are written first; all attributes must be written before the
            // first child element, because an XmlWriter cannot add attributes to an element once
            // its content has started.
            base.WriteAsXml(xmlWriter);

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
                // Enum member names hold underscores where the XML values hold hyphens;
                // ReadFromXml reverses this mapping, so both sides must stay in step.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.AllowBreak != null)
            {
                xmlWriter.WriteStartAttribute("ALLOW-BREAK");
                xmlWriter.WriteString(this.AllowBreak);
                xmlWriter.WriteEndAttribute();
            }
            if (this.HasFloat)
            {
                xmlWriter.WriteStartAttribute("FLOAT");
                xmlWriter.WriteString(this.Float.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.HelpEntry != null)
            {
                xmlWriter.WriteStartAttribute("HELP-ENTRY");
                xmlWriter.WriteString(this.HelpEntry);
                xmlWriter.WriteEndAttribute();
            }
            if (this.HasPgwide)
            {
                xmlWriter.WriteStartAttribute("PGWIDE");
                xmlWriter.WriteString(this.Pgwide.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.L5s.Count > 0)
            {
                System.Collections.IEnumerator l5sEnum = this.L5s.GetEnumerator();
                while (l5sEnum.MoveNext()) // L5s
                {
                    LVerbatim objLVerbatim = (LVerbatim) l5sEnum.Current;
                    // Each L-5 child is written directly inside this element, with no wrapping
                    // collection element, which matches the read loop that expects L-5 elements as
                    // direct children.
                    xmlWriter.WriteStartElement("L-5", XmlFormatHelpers.NamespaceUrl);
                    objLVerbatim.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
            if (this.VariationPoint != null) // VariationPoint
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes may arrive in any order; unknown attribute names are skipped silently.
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
                    // Enum.Parse throws for a value with no matching member after the hyphens are
                    // turned into underscores, and that exception is not caught here.
                    this.Break = (ChapterEnumBreak)Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
                {
                    this.KeepWithPrevious = (KeepWithPreviousEnum)Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "ALLOW-BREAK")
                {
                    this.AllowBreak = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "FLOAT")
                {
                    this.Float = (FloatEnum)Enum.Parse(typeof(FloatEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "HELP-ENTRY")
                {
                    this.HelpEntry = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "PGWIDE")
                {
                    this.Pgwide = (PgwideEnum)Enum.Parse(typeof(PgwideEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // The reader is moved back from the last attribute to the element so that the
            // IsEmptyElement check and Read work on the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no end tag, so returning here leaves the reader on
                // the element itself, which is the same node the caller's following Read expects.
                return;
            }
            // Moves the reader to the first child; the checks below expect it to land on an
            // element or on the end tag.
            xmlReader.Read();

            // L5s
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "L-5")
            {
                LVerbatim objLVerbatim = new LVerbatim(this);
                this.L5s.Add(objLVerbatim);
                objLVerbatim.ReadFromXml(xmlReader);
                // Each child reader leaves the cursor on its own end tag, so a Read is needed to
                // step past it.
                xmlReader.Read();
            }

            // The VARIATION-POINT element is accepted only after all L-5 children; if it appears
            // before them, the end-element check below reports a format error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") // VariationPoint
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any element that is not recognised at this position, or that appears out of order,
            // is reported through the format-error handler rather than being skipped.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
        #endregion
    }
}
