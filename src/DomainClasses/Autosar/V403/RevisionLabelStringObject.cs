namespace torneTec.DomainClasses.Autosar.V403
{
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Specializes the XMLType for AR objects of type RevisionLabelString.
	/// </summary>
	public class RevisionLabelStringObject: AutosarObject
	{
		#region Private data members

		/// <summary>
		/// Assigned only through the Value setter, so any value held here has already passed the
		/// facet check.
		/// </summary>
		private string _value;

		#endregion // Private data members

		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public RevisionLabelStringObject()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public RevisionLabelStringObject(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets or sets the content of this simple type AR object.
		/// </summary>
		/// <remarks>
		/// The property value is validated before being set to meet the facets of the simple
		/// type, which can be none, facet value(s), or both.
		/// </remarks>
		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// The check runs before assignment, so a rejected value leaves the previous
				// content in place.
				if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException("The value for property RevisionLabelStringObject.Value is invalid or out of range.");
				}

				_value = value;
			}
		}

		#endregion // Public properties


		#region Public methods

        /// <summary>
        /// Writes the object's content in XML format.
        /// </summary>
        /// <param name="xmlWriter">XML writer object that controls the writing process.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The value goes out as element text after the attributes written by the base call.
            xmlWriter.WriteString(this.Value);
        }


        /// <summary>
        /// Requests the object to read its content in XML format.
        /// </summary>
        /// <param name="xmlReader">XML reader object from which to read the XML definition.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
			while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are read; any other attribute is skipped without
                // error.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element so that IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();

			// An empty element carries no text and no end tag, so Value keeps its previous
			// content.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read(); // Move to element content, if any (otherwise, handled as EndElement).
			
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Goes through the Value setter, so text that fails the facet check throws while
				// reading.
				Value = xmlReader.ReadContentAsString();
			}

			// After the content the reader has to sit on the closing tag; anything else is
			// reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
        }

		#endregion // Public methods
	}
}
