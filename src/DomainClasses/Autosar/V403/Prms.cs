using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Constructs an object of type V403.Prms
    /// </summary>
    public class Prms : AutosarObject, IPrms, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem
    {
        /// <summary>
        /// The SI attribute is stored and written as given, with no format check.
        /// </summary>
        string _si;
        string _view;
        ChapterEnumBreak _break;
        bool _hasBreak;
        KeepWithPreviousEnum _keepWithPrevious;
        bool _hasKeepWithPrevious;
        MultilanguageLongName _label;
        IGeneralParameterCollection _prmCollection;

        #region Constructors (2) 

        /// <summary>
        /// Constructor
        /// </summary>
        public Prms()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Prms(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors 

        #region Properties (7) 

        /// <summary>
        /// Provides access to the SI attribute
        /// </summary>
        public string Si { get { return _si; } set { _si = value; } }

        /// <summary>
        /// Provides access to the VIEW attribute
        /// </summary>
        public string View
        {
            get { return _view; }
            set
            {
                // A value that fails the view token check throws and leaves the previous value in
                // place, so a bad VIEW attribute aborts reading the whole element.
                if (!DomainClassHelpers.CheckViewTokensFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property Prms.View is invalid or out of range.");
                }
                _view = value;
            }
        }

        /// <summary>
        /// Provides access to the optional BREAK attribute
        /// </summary>
        public ChapterEnumBreak Break
        {
            get
            {
                if (!HasBreak)
                {
                    // Enum fields cannot be null, so reading Break before a value is set throws
                    // instead of returning the enum default; check HasBreak first.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Prms.Break' failed. A value must be assigned first.");
                }
                return _break;
            }
            // Setting a value also marks it present; clearing HasBreak later hides the stored
            // value without resetting it.
            set { _break = value; HasBreak = true; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether optional property
        /// Break has a value assigned.
        /// </summary>
        public bool HasBreak { get { return _hasBreak; } set { _hasBreak = value; } }

        /// <summary>
        /// Provides access to the optional KEEP-WITH-PREVIOUS attribute
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get
            {
                if (!HasKeepWithPrevious)
                {
                    // Throws until a value is assigned, because the enum default is not a real
                    // "unset" value.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Prms.KeepWithPrevious' failed. A value must be assigned first.");
                }
                return _keepWithPrevious;
            }
            set { _keepWithPrevious = value; HasKeepWithPrevious = true; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether optional property
        /// KeepWithPrevious has a value assigned.
        /// </summary>
        public bool HasKeepWithPrevious { get { return _hasKeepWithPrevious; } set { _hasKeepWithPrevious = value; } }

        /// <summary>
        /// Provides access to the LABEL child element.
        /// </summary>
        public MultilanguageLongName Label
        {
            get { return _label; }
            // Only a non-null label is re-parented; assigning null just drops the child.
            set { _label = value; if (value != null) { value.ParentElement = this; } }
        }

        /// <summary>
        /// Provides access to the element PrmCollection that holds objects of type
        /// V403.GeneralParameter.
        /// </summary>
        public IGeneralParameterCollection PrmCollection
        {
            get
            {
                // The collection is created on first access, so this getter never returns null and
                // callers can test Count directly.
                if (_prmCollection == null)

                {
                    _prmCollection = new GeneralParameterCollection(this);
                }
                return _prmCollection;
            }
        }

        #endregion Properties 

        #region Methods (4) 

        // Public Methods (4) 

        /// <summary>
        /// Creates a new instance of type V403.MultilanguageLongName,
        /// assigns it to Label and returns it.
        /// </summary>
        /// <returns>
        /// The newly created type instance.
        /// </returns>
        public MultilanguageLongName AddNewLabel()
        {
            Label = new MultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The element is visited before its children, and the level is raised so each child
            // sees one level deeper.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Children are visited only while CurrentLevel stays below MaxLevel, which limits how
            // deep the traversal goes.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Label != null)) { Label.AcceptVisitor(visitor); }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (PrmCollection.Count > 0)) { PrmCollection.AcceptVisitor(visitor); }
            // Restores the level so that siblings visited after this element see the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of an object as XML child node to the specified XmlWriter.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes its attributes first; all attributes must be written before any
            // child element is started.
            base.WriteAsXml(xmlWriter);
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
                // Enum member names use underscores where the XML values use hyphens; reading does
                // the reverse replacement.
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no PRM elements at all.
            if (PrmCollection.Count > 0)
            {
                System.Collections.IEnumerator enumerator = PrmCollection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast expects every item to be a GeneralParameter; any other item type
                    // throws here.
                    GeneralParameter generalParameter = (GeneralParameter)enumerator.Current;
                    xmlWriter.WriteStartElement("PRM", XmlFormatHelpers.NamespaceUrl);
                    generalParameter.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Reads the content of an object as XML child node from the specified XmlReader.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Attributes may come in any order; names not listed are skipped.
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
                    // Goes through the View setter, so an invalid VIEW value throws while reading.
                    View = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BREAK")
                {
                    // Enum.Parse throws on any value that does not match a member name once
                    // hyphens are turned into underscores.
                    Break = (ChapterEnumBreak)System.Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
                {
                    KeepWithPrevious = (KeepWithPreviousEnum)System.Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // return to element node
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so reading must stop here.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            // Children are read in fixed order: an optional LABEL first, then any number of PRM
            // elements. Children in another order fall through to the end-tag check.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                Label = new MultilanguageLongName();
                Label.ReadFromXml(xmlReader);
                // Moves past the end of the child so the next check sees the following sibling.
                xmlReader.Read();
            }
            while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PRM")
            {
                // The parameter is added before its content is read, so it is already in the
                // collection if reading it throws.
                GeneralParameter generalParameter = new GeneralParameter(this);
                PrmCollection.Add(generalParameter);
                generalParameter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Anything other than this element's end tag at this point is reported as a format
            // error.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion Regions 
    }
}
