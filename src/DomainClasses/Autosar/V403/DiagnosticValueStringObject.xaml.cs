namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// This shall be the identification of a certain Diagnostic Requirement.  The list of available Diagnostic Requirements is specific to  the used diagnostic protocol.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("M2M Generator V3.0.0", "3.0.0.7")]
	[Serializable]
	public class DiagRequirementIdStringObject : AutosarObject
	{
		#region Fields
		private String _value;
		#endregion
		#region Constructors
		public DiagRequirementIdStringObject() : base()
		{ }

		public DiagRequirementIdStringObject(IAutosarObjectBase parent)
			: base(parent) { }

		#endregion

		#region Properties
		public String Value
		{
			get { return this._value; }
			set
			{
				if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property DiagRequirementIdStringObject.Value is invalid or out of range."));
				this._value = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// WriteAsXml method outputs the object model content as an ARXML formatted XML structure.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			xmlWriter.WriteString(Value);
		}

		/// <summary>
		/// ReadFromXml method reads the object model content from an ARXML formatted XML structure.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
				T = xmlReader.ReadContentAsString();
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
				return;    // Element is empty, so we are done
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
				Value = xmlReader.ReadContentAsString();
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}


		#endregion

	}
	/// <summary>
	/// This shall be the user defined format in which the diagnostic value should be displayed. The format specification is left for future standardization.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("M2M Generator V3.0.0", "3.0.0.7")]
	[Serializable]
	public class DisplayFormatStringObject : AutosarObject
	{
		#region Fields
		private String _value;
		#endregion
		#region Constructors
		public DisplayFormatStringObject() : base()
		{ }

		public DisplayFormatStringObject(IAutosarObjectBase parent)
			: base(parent) { }

		#endregion

		#region Properties
		public String Value
		{
			get { return this._value; }
			set
			{
				if (!DomainClassHelpers.CheckDisplayFormatStringFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property DisplayFormatStringObject.Value is invalid or out of range."));
				this._value = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// WriteAsXml method outputs the object model content as an ARXML formatted XML structure.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			xmlWriter.WriteString(Value);
		}

		/// <summary>
		/// ReadFromXml method reads the object model content from an ARXML formatted XML structure.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
				T = xmlReader.ReadContentAsString();
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
				return;    // Element is empty, so we are done
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
				Value = xmlReader.ReadContentAsString();
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}


		#endregion

	}
}
