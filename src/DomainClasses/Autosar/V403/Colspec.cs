namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>No description available.</para>
    /// </summary>
    public class Colspec : AutosarObject, IColspec
    {
        #region Fields
        /// <summary>
        /// This value means something only while _hasAlign is true.
        /// </summary>
        private AlignEnum _align;
        private Boolean _hasAlign;

        private String _colname;

        private String _colnum;

        private String _colsep;

        private String _colwidth;

        private String _rowsep;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Colspec"/> class.
        /// </summary> 
        public Colspec()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Colspec"/> class.
        /// </summary>
        /// <param name="parent">The parent object that contains this object.</param>
        public Colspec(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets <see cref="AlignEnum"/> property.
        /// <para>A (horizontal) alignment for tihis table column.</para>
        /// </summary>
        /// <exception cref="AutosarException">If getter is called and Align is not set yet. Use the HasAlign property to determine the state.</exception>
        public AlignEnum Align
        {
            get
            {
                if (!this.HasAlign)
                {
                    // An unset optional enum throws here rather than returning a default, so check
                    // HasAlign before reading.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Colspec.Align' failed. A value must be assigned first.");
                }
                else
                {
                    return this._align; 
                }
            }
            set
            {
                _align = value; 
                // Any assignment marks the value as present; setting HasAlign to false later hides
                // it again without clearing _align.
                HasAlign = true;
            }
        }

        /// <summary>
        /// Gets/Sets the HasAlign property.
        /// </summary>
        public Boolean HasAlign
        {
            get
            {
                return _hasAlign;
            }
            set
            {
                _hasAlign = value;
            }
        }

        /// <summary>
        /// Gets/Sets <see cref="string"/> property.
        /// <para>The column name.</para>
        /// </summary>
        public string Colname
        {
            get
            {
                return _colname;
            }
            set
            {
                _colname = value;

            }
        }

        /// <summary>
        /// Gets/Sets <see cref="string"/> property.
        /// <para>The column number.</para>
        /// </summary>
        public string Colnum
        {
            get
            {
                return _colnum;
            }
            set
            {
                _colnum = value;

            }
        }

        /// <summary>
        /// Gets/Sets <see cref="string"/> property.
        /// <para>An indicator on whether a column seperator (i.e. vertical lines) should be drawn on the right side of this table column.</para>
        /// </summary>
        public string Colsep
        {
            get
            {
                return _colsep;
            }
            set
            {
                // The value is checked against the separator facets before it is stored, so an
                // invalid value leaves the old one in place.
                if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property Colspec.Colsep is invalid or out of range.");
                }

                _colsep = value;

            }
        }

        /// <summary>
        /// Gets/Sets <see cref="string"/> property.
        /// <para>The width of this column.</para>
        /// </summary>
        public string Colwidth
        {
            get
            {
                return _colwidth;
            }
            set
            {
                _colwidth = value;

            }
        }

        /// <summary>
        /// Gets/Sets <see cref="string"/> property.
        /// <para>An indicator if a row seperator (i.e. horizontal lines) should be drawn below this table column.</para>
        /// </summary>
        public string Rowsep
        {
            get
            {
                return _rowsep;
            }
            set
            {
                // Same check as for Colsep; XML reading goes through this setter, so bad input
                // throws while parsing.
                if (!DomainClassHelpers.CheckTableSeparatorStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property Colspec.Rowsep is invalid or out of range.");
                }

                _rowsep = value;

            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Write this object as XML using an <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> that is used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // All fields of Colspec are written as attributes, so they have to be written before
            // any content or child elements.
            base.WriteAsXml(xmlWriter);

            //Attrbutes
            if (HasAlign)
            {
                xmlWriter.WriteStartAttribute("ALIGN");
                // The enum member name is written as is, and ReadFromXml parses it back with
                // Enum.Parse.
                xmlWriter.WriteString(Align.ToString());
                xmlWriter.WriteEndAttribute();
            }

            // A null property leaves its attribute out; an empty string still writes it.
            if (Colname != null)
            {
                xmlWriter.WriteStartAttribute("COLNAME");
                xmlWriter.WriteString(Colname);
                xmlWriter.WriteEndAttribute();
            }

            if (Colnum != null)
            {
                xmlWriter.WriteStartAttribute("COLNUM");
                xmlWriter.WriteString(Colnum);
                xmlWriter.WriteEndAttribute();
            }

            if (Colsep != null)
            {
                xmlWriter.WriteStartAttribute("COLSEP");
                xmlWriter.WriteString(Colsep);
                xmlWriter.WriteEndAttribute();
            }

            if (Colwidth != null)
            {
                xmlWriter.WriteStartAttribute("COLWIDTH");
                xmlWriter.WriteString(Colwidth);
                xmlWriter.WriteEndAttribute();
            }

            if (Rowsep != null)
            {
                xmlWriter.WriteStartAttribute("ROWSEP");
                xmlWriter.WriteString(Rowsep);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Read information from an XML file using the specified <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> that is used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "ALIGN")
                {
                    // Enum.Parse is case-sensitive here and throws on an unknown name, so an
                    // unexpected ALIGN value stops the read.
                    Align = (AlignEnum)Enum.Parse(typeof(AlignEnum), xmlReader.ReadContentAsString());
                    continue;
                }

                if (xmlReader.LocalName == "COLNAME")
                {
                    Colname = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "COLNUM")
                {
                    Colnum = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "COLSEP")
                {
                    // The value goes through the property setter, so the separator check also
                    // applies to input.
                    Colsep = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "COLWIDTH")
                {
                    Colwidth = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "ROWSEP")
                {
                    Rowsep = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // This returns from the attribute list to the element so that IsEmptyElement can be
            // checked.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // nothing left to read
                return;
            }
            xmlReader.Read();

            // A non-empty element may hold nothing but its end tag; any child is a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
