using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Holds an optional timeout; whether it is set is tracked separately because a double has no
	/// null value.
	/// </summary>
	public class BswModeSwitchAckRequest : AutosarObject, IBswModeSwitchAckRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSwitchAckRequest"/> class.
		/// </summary>
		public BswModeSwitchAckRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswModeSwitchAckRequest"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswModeSwitchAckRequest"/> class.</param>
		public BswModeSwitchAckRequest(IAutosarObjectBase parent)
			: base(parent)
		{ }

		#region Properties
		private Double _timeout;
		private Boolean _hasTimeout;
		/// <summary>
		/// Gets or sets the content of the 'TIMEOUT' element. 
		/// </summary>
		/// <remarks>
		/// UPPER-MULTIPLICITY: 1
		/// LOWER-MULTIPLICITY: 0
		/// </remarks>
		public Double Timeout
		{
			get
			{
				// Reading an unset timeout throws instead of returning the default zero, so
				// callers must check HasTimeout first.
				if (!HasTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModeSwitchAckRequest.Timeout' failed. A value must be assigned first.");
				}
				return _timeout;
			}
			set
			{
				_timeout = value;
				// Any assignment, including zero, marks the timeout as present so it gets written.
				HasTimeout = true;
			}
		}

		/// <summary>
		/// Gets or sets the value of the internal 'HasTimeout' member. This is sufficient if there are no children or references.
		/// In case there are children or references, these children/references must also be resolved otherwise the element is removed when being written.
		/// </summary>
		/// <value>True in case since valid access on the property 'Timeout' was given.</value>
		public Boolean HasTimeout
		{
			get
			{
				return _hasTimeout;
			}
			// Setting this to false makes the stored timeout unreadable and omits it from output
			// without clearing the value.
			set
			{
				_hasTimeout = value;
			}
		}
		#endregion // Properties

		#region De/-serialization
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if (HasTimeout)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else
					if (xmlReader.LocalName == "T")
					{
						T = xmlReader.ReadContentAsString();
					}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{ return; }
			xmlReader.Read(); // Go down one level
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMEOUT"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // Element-Value
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Parsing goes through the setter, so a successfully read value, including
					// zero, marks the timeout as present.
					Timeout = xmlReader.ReadContentAsDouble(); // Content
				}
				xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
			}
			#region Validity check
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
			#endregion
		}
		#endregion

	}
}
