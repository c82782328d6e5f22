/*
 * Models language-tagged text elements and a verbatim string element, each holding one text value
 * that it writes to and reads from XML. Every class reads S and T attributes. All but
 * VerbatimStringObject also carry an L attribute, which round-trips through LEnum by swapping
 * hyphens and underscores; LPlainText and LVerbatim also carry xml:space. WriteAsXml expects the
 * caller to have opened the element, and writes every attribute before the text, because an
 * XmlWriter cannot add attributes once content has started. ReadFromXml starts on the element's
 * start tag and, for well-formed input, ends on its end tag, or on the element itself when it is
 * self-closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// We need to overwrite this class because the L attribute is optional in LLongName elements.
	/// </summary>
	public class LLongName : AutosarObject, ILanguageSpecific, ILLongName
	{
		/// <summary>
		/// _l keeps default(LEnum) when a read finds no L attribute, and _value stays null when the
		/// element is self-closing.
		/// </summary>
		LEnum _l;
		string _value;

		/// <summary>
		/// default ctor
		/// </summary>
		public LLongName() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LLongName(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region ILanguageSpecific Members

		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}

		#endregion

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

        /// <summary>
        /// Calls the base first, then writes L on every call, even when L was never set or read,
        /// and writes the text last.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            xmlWriter.WriteStartAttribute("L");
            // Enum names use underscores where the XML value uses hyphens, so a member named A_B
            // is written as "A-B"; ReadFromXml undoes this mapping.
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();            
            
            xmlWriter.WriteString(this.Value);
        }
        /// <summary>
        /// Reads the attributes, then at most one text node, and checks that the element's end tag
        /// follows.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name; any other than S, T and L are skipped, and a
            // missing L leaves the current value unchanged.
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
                else if (xmlReader.LocalName == "L")
                {
                    // Each hyphen becomes an underscore before Enum.Parse, which throws
                    // ArgumentException when no LEnum member has that name, so an unknown language
                    // value aborts the read.
                    this.L = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Moves back from the attribute nodes to the element, because IsEmptyElement is only
            // meaningful there and is false on an attribute.
            xmlReader.MoveToElement();

            // A self-closing element has no content and no end tag, so the reader stays on it and
            // Value is left untouched.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            // Only a text node supplies Value; ReadContentAsString consumes it and moves the
            // reader on to the following node.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            // An open and close tag with nothing between them skips the text branch and passes
            // this check, leaving Value as it was. Any other first node, such as a child element,
            // takes the error path.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

		/// <summary>
		/// The text of this element; the same as <see cref="Value" />.
		/// </summary>
		public string ValueAsString
		{
			get { return Value; }
			set { Value = value; }
		}
	}


	/// <summary>
	/// Reads and writes XML exactly as LLongName does, with L always written and one text value,
	/// but it has no ValueAsString alias.
	/// </summary>
	public class LParagraph : AutosarObject, ILanguageSpecific
	{
		LEnum _l;
		string _value;

		/// <summary>
		/// default ctor
		/// </summary>
		public LParagraph() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LParagraph(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region ILanguageSpecific Members

		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}

		#endregion

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            xmlWriter.WriteStartAttribute("L");
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();            
            
            xmlWriter.WriteString(this.Value);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "L")
                {
                    // As in LLongName, an L value that names no LEnum member makes Enum.Parse
                    // throw.
                    this.L = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
	}

	/// <summary>
	/// Same XML handling and ValueAsString alias as LLongName, but it implements
	/// ILOverviewParagraph instead of ILLongName.
	/// </summary>
	public class LOverviewParagraph : AutosarObject, ILanguageSpecific, ILOverviewParagraph
	{
		LEnum _l;
		string _value;

		/// <summary>
		/// default ctor
		/// </summary>
		public LOverviewParagraph() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LOverviewParagraph(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region ILanguageSpecific Members

		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}

		#endregion

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            xmlWriter.WriteStartAttribute("L");
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();            
            
            xmlWriter.WriteString(this.Value);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "L")
                {
                    this.L = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

		/// <summary>
		/// The text of this element; the same as <see cref="Value" />.
		/// </summary>
		public string ValueAsString
		{
			get { return Value; }
			set { Value = value; }
		}
	}

	/// <summary>
	/// Text-only element with no L attribute. Unlike the language classes, its Value setter
	/// validates input, and that check also applies during ReadFromXml and to LPlainText, which
	/// inherits this Value.
	/// </summary>
	public class VerbatimStringObject : AutosarObject, ICompuConst_ChoiceItem, IValueGroup_ChoiceItem, ISwValues_ChoiceItem, IVerbatimString, IVerbatimStringSimpleObject
	{
		string _value;

		/// <summary>
		/// default ctor
		/// </summary>
		public VerbatimStringObject() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public VerbatimStringObject(IAutosarObjectBase parent) : base(parent)
		{
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Validation runs before assignment, so a rejected value keeps the previous one
				// and throws, including when the text comes from ReadFromXml.
				if (!DomainClassHelpers.CheckVerbatimStringFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property VerbatimStringObject.Value is invalid or out of range.");

				_value = value;
			}
		}

        /// <summary>
        /// Writes the base output and then the text, so a subclass that adds attributes must write
        /// them before calling this method.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            xmlWriter.WriteString(this.Value);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read; an L or xml:space attribute on this element is ignored.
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
                return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
	}

	/// <summary>
	/// Adds L and xml:space to VerbatimStringObject while keeping its checked Value, so text that
	/// fails the verbatim check throws during a read.
	/// </summary>
	public class LPlainText : VerbatimStringObject, IWhitespaceControlled, ILanguageSpecific
	{
		LEnum _l;
		/// <summary>
		/// Allowed xml:space values, shared by all instances; Contains on this array is an exact,
		/// case-sensitive string match.
		/// </summary>
		private static IList<string> _spaceEnumValues = new string[] {
				"default",
				"preserve"};

		/// <summary>
		/// Null until set; the getter reports null as "preserve".
		/// </summary>
		string _space;

		/// <summary>
		/// default ctor
		/// </summary>
		public LPlainText() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LPlainText(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region ILanguageSpecific Members

		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}

		#endregion

		#region IWhitespaceControlled Members

		public string space
		{
			get
			{
				if (_space == null)
					return "preserve";
				return _space;
				
			}
			set
			{
				// With checking on, anything outside the two allowed strings, null included,
				// throws and leaves _space unchanged. With checking disabled, any string, even
				// null, is stored.
				if (!DomainClassHelpers.DisableFacetChecking && !_spaceEnumValues.Contains(value))
					throw new AutosarArgumentOutOfRangeException("The value for property LPlainText.space is invalid or out of range. Valid values are: {\"default\", \"preserve\"}.");

				_space = value;
			}
		}

		#endregion

        /// <summary>
        /// Emits L and xml:space before delegating, because the base writes the text and no
        /// attribute may follow it.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartAttribute("L");
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();            
            
            // The getter never returns null, so xml:space is written on every call, as "preserve"
            // when nothing was set.
            if (this.space != null)
            {
                // The xml prefix is bound to the reserved XML namespace, so no namespace argument
                // is needed.
                xmlWriter.WriteStartAttribute("xml", "space", null);
                xmlWriter.WriteString(this.space);
                xmlWriter.WriteEndAttribute();
            }
            
            // S and T, then the text: the text comes last, after all attributes.
            base.WriteAsXml(xmlWriter);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "L")
                {
                    this.L = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "space")
                {
                    // Matched by local name only, so xml:space arrives here, and its value goes
                    // through the setter's check.
                    this.space = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Goes through the inherited checked setter.
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
	}

	/// <summary>
	/// Carries the same attributes as LPlainText but derives directly from AutosarObject, so its
	/// Value is stored without the verbatim check and its text is written inside this class.
	/// </summary>
	public class LVerbatim : AutosarObject, IWhitespaceControlled, ILanguageSpecific
	{
		LEnum _l;
		private static IList<string> _spaceEnumValues = new string[] {
				"default",
				"preserve"};

		string _space;
		string _value;

		/// <summary>
		/// default ctor
		/// </summary>
		public LVerbatim() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LVerbatim(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region ILanguageSpecific Members

		public LEnum L
		{
			get
			{
				return _l;
			}
			set
			{
				_l = value;
			}
		}

		#endregion

		#region IWhitespaceControlled Members

		public string space
		{
			get
			{
				if (_space == null)
					return "preserve";
				return _space;
				
			}
			set
			{
				// Same rule as LPlainText.space: with checking on, only "default" or "preserve" is
				// accepted.
				if (!DomainClassHelpers.DisableFacetChecking && !_spaceEnumValues.Contains(value))
					throw new AutosarArgumentOutOfRangeException("The value for property LVerbatim.space is invalid or out of range. Valid values are: {\"default\", \"preserve\"}.");

				_space = value;
			}
		}

		#endregion

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

        /// <summary>
        /// Order on the writer: base output, then L, then xml:space, then the text.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            xmlWriter.WriteStartAttribute("L");
            xmlWriter.WriteString(L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            if (this.space != null)
            {
                xmlWriter.WriteStartAttribute("xml", "space", null);
                xmlWriter.WriteString(this.space);
                xmlWriter.WriteEndAttribute();
            }            
            
            xmlWriter.WriteString(this.Value);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "L")
                {
                    this.L = (LEnum)Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "space")
                {
                    this.space = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
	}
}
