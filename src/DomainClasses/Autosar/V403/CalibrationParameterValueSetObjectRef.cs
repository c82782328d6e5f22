using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a calibration parameter value set, written as an element whose text is the
	/// target path and whose BASE, INDEX and DEST values are attributes.
	/// </summary>
	public class CalibrationParameterValueSetObjectRef : AutosarObjectRef, IComparable
	{
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the CalibrationParameterValueSetObjectRef class.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        public CalibrationParameterValueSetObjectRef()
		{
		}
        
        /// <summary>
		/// Initializes a new instance of the CalibrationParameterValueSetObjectRef class and specifies the parent object.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public CalibrationParameterValueSetObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion
        
        #region Properties

        #region Attributes

		/// <summary>
		/// Held as an enum; in XML the underscores of its name become hyphens.
		/// </summary>
		CalibrationParameterValueSetSubtypesEnum _dest;
		public CalibrationParameterValueSetSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
                _dest = value;
			}
		}

        #endregion

        #region Elements

        /// <summary>
        /// Gets the target if the Dest value fits to the Class Type.
        /// Sets the target and the Dest value to the Class Type.
        /// </summary>
        public CalibrationParameterValueSet Target
        {
            get
            {
                // The target is only returned when Dest names the value set type, so a reference
                // read with any other DEST yields null even if a referrable is resolved.
                switch (Dest)
                {
                    case CalibrationParameterValueSetSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET:
                        return TargetAsReferrable as CalibrationParameterValueSet;
                    default:
                        return null;
                }
            }
            set
            {
                // Setting a target also forces Dest, so a reference built in code always writes a
                // DEST that reads back to the same target type.
                TargetAsReferrable = value;
                Dest = CalibrationParameterValueSetSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET;
            }
        }
        #endregion

        #endregion
        
        #region Methods

        #region Xml

        /// <summary>
		/// Gets the XML file content.
		/// </summary>
		/// <param name="xmlWriter">The XML writer used to generate the output.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base call runs first so that its attributes come before BASE, INDEX and DEST;
			// attributes must all be written before the text content below.
			base.WriteAsXml(xmlWriter);
            // Optional attributes are left out when null, so reading them back leaves Base and
            // Index null again.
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
            // Enum names use underscores where the XML value uses hyphens; the reader reverses
            // this, so the two replacements must stay in step.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path becomes element text; a null path writes no text and reads back as an empty
            // element.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
		/// Reads the XML content.
		/// </summary>
		/// <param name="xmlReader">The XML reader used to parse the XML content.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name in any order; unknown ones are skipped.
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
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Enum.Parse throws on a DEST value with no matching enum name after hyphens
                    // become underscores.
                    this.Dest = (CalibrationParameterValueSetSubtypesEnum)Enum.Parse(typeof(CalibrationParameterValueSetSubtypesEnum), 
                        xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Returns from the attribute back to the element so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no text and no end node, so reading stops here and
            // TargetPath stays unset.
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // The reader must stop on the end tag of this element, which the caller then steps
            // past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
		#endregion

		#endregion

	}
}
