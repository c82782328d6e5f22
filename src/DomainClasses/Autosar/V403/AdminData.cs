/*
 * Wraps administrative data for a model element: an optional language value with a has-value flag,
 * an optional multi-language text of used languages, and two child collections of document
 * revisions and special data groups. The collections are created on first access with this object
 * as parent, so callers never see null, and both the visitor and the writer treat an empty
 * collection as absent. WriteAsXml emits LANGUAGE, USED-LANGUAGES, DOC-REVISIONS and SDGS in that
 * order, and ReadFromXml accepts them only in that same order, each optional, before requiring the
 * closing tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Wrapper class for the AUTOSAR model element TADMIN_DATA.
    /// </summary>
    public partial class AdminData : AutosarObject, IAdminData
	{
        #region Fields

        private LEnum _language;
        private bool _hasLanguage;
        private MultiLanguagePlainText _usedLanguages;
        private IDocRevisionCollection _docRevisions;
        private ISdgCollection _sdgs;

        #endregion


        #region Constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public AdminData() : base()
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AdminData(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion


        #region IAdminData

        /// <summary>
        /// IAdminData.Language
        /// </summary>
        public LEnum Language
        {
            get
            {
                // Throws when no language was assigned, rather than returning the enum's default
                // member; setting any value, even that default, marks it present.
                if (!HasLanguage)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'AdminData.Language' failed. A value must be assigned first.");
                }

                return _language;
            }
            set
            {
                _language = value;
                HasLanguage = true;
            }
        }

        /// <summary>
        /// Indicates whether IAdminData.Language has been set.
        /// </summary>
        public bool HasLanguage
        {
            get { return _hasLanguage; }
            set { _hasLanguage = value; }
        }

        /// <summary>
        /// IAdminData.UsedLanguages
        /// </summary>
        public MultiLanguagePlainText UsedLanguages
        {
            get { return _usedLanguages; }
            set
            {
                _usedLanguages = value;
                // Attaching a value re-parents it to this object; assigning null clears the field
                // but leaves the old object's ParentElement pointing here.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// IAdminData.DocRevisions
        /// </summary>
        public IDocRevisionCollection DocRevisions
        {
            get
            {
                // Created on first read, so merely reading DocRevisions, as AcceptVisitor and
                // WriteAsXml do, allocates an empty collection parented to this object.
                if (_docRevisions == null)
                {
                    _docRevisions = new DocRevisionCollection(this);
                }

                return _docRevisions;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="MultiLanguagePlainText"/> to IAdminData.UsedLanguages.
        /// </summary>
        /// <returns>The added <see cref="MultiLanguagePlainText"/> object.</returns>
        public MultiLanguagePlainText AddNewUsedLanguages()
        {
            // Replaces any existing UsedLanguages object rather than adding to it; the setter
            // gives the new object this parent.
            this.UsedLanguages = new MultiLanguagePlainText();
            return this.UsedLanguages;
        }

        /// <summary>
        /// IAdminData.Sdgs
        /// </summary>
        public ISdgCollection Sdgs
        {
            get
            {
                if (_sdgs == null)
                {
                    _sdgs = new SdgCollection(this);
                }

                return _sdgs;
            }
        }

        #endregion


        #region IAutosarObject

        /// <summary>
        /// <see cref="IAutosarObject.AcceptVisitor(IVisitor)"/>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<AdminData>(this);

            // The level rises before the children are checked, so the limit counts them one level
            // deeper; with MaxLevel 1 entered at level 0, the level becomes 1, 1 < 1 fails and no
            // child is visited.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.UsedLanguages != null) this.UsedLanguages.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DocRevisions.Count > 0) this.DocRevisions.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Sdgs.Count > 0) this.Sdgs.AcceptVisitor(visitor);

            // Restores the level so siblings visited after this object are checked at the depth
            // they were entered with.
            visitor.CurrentLevel -= 1;
        }

        #endregion


        #region XML serialization

        /// <summary>
        /// <see cref="AutosarObject.WriteAsXml(System.Xml.XmlWriter)"/>
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
		{
            // Attributes
            base.WriteAsXml(xmlWriter);

            // Elements
			if (HasLanguage)
			{
			    xmlWriter.WriteStartElement("LANGUAGE", XmlFormatHelpers.NamespaceUrl);
				// Enum member names cannot hold hyphens, so underscores are written as hyphens;
				// ReadFromXml reverses this, so a member named a_b round-trips as the text a-b.
				xmlWriter.WriteString(Language.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
            }

            if (this.UsedLanguages != null)
            {
			    xmlWriter.WriteStartElement("USED-LANGUAGES", XmlFormatHelpers.NamespaceUrl);
			    this.UsedLanguages.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            // An empty collection writes no DOC-REVISIONS wrapper at all, rather than an empty
            // one.
            if (this.DocRevisions.Count > 0)
            {
               xmlWriter.WriteStartElement("DOC-REVISIONS", XmlFormatHelpers.NamespaceUrl);
               // Each revision gets its own DOC-REVISION element here, and item.WriteAsXml writes
               // its attributes and content inside that element.
               foreach (DocRevision item in this.DocRevisions)
               {
                   xmlWriter.WriteStartElement("DOC-REVISION", XmlFormatHelpers.NamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }

            if (this.Sdgs.Count > 0)
            {
               xmlWriter.WriteStartElement("SDGS", XmlFormatHelpers.NamespaceUrl);
               foreach (Sdg item in this.Sdgs)
               {
                   xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.NamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// <see cref="AutosarObject.ReadFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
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
            }
            // Back on the element so the empty check refers to ADMIN-DATA itself; an empty element
            // returns with the reader still on it.
            xmlReader.MoveToElement();

            // Elements
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read(); // Move to next child node.

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LANGUAGE") // primitive attribute
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to string node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // empty string
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Hyphens become underscores to match member names; Enum.Parse here is
                    // case-sensitive and throws ArgumentException for text that names no member.
                    Language = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USED-LANGUAGES") // model element
            {
                UsedLanguages = new MultiLanguagePlainText();
                    // The nested reader finishes on the USED-LANGUAGES end tag, which the next
                    // Read steps over.
                    UsedLanguages.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOC-REVISIONS") // collection
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to next child node.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOC-REVISION")
                    {
                        // Each revision is parented to this AdminData and added before its content
                        // is read; revisions read here are appended to any already in the
                        // collection.
                        DocRevision _autosarObject = new DocRevision(this);
                        DocRevisions.Add(_autosarObject);
                        _autosarObject.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Move to next child node.
                    }

                    // After the loop only the DOC-REVISIONS end tag may follow; a child with
                    // another name inside the wrapper ends the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DOC-REVISIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DOC-REVISIONS'.");
                    }
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDGS") // collection
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to next child node.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SDG")
                    {
                        Sdg _autosarObject = new Sdg(this);
                        Sdgs.Add(_autosarObject);
                        _autosarObject.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Move to next child node.
                    }

                    // Same closing check as for DOC-REVISIONS: only the SDGS end tag may follow
                    // the last SDG.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SDGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SDGS'.");
                    }
                }
                xmlReader.Read(); // Move to next child node.
            }

            // A child that is unknown or out of the order above stays unconsumed and is reported
            // here; on success the reader is left on this element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
