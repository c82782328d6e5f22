/*
 * Holds one optional setting, HandleOutOfRange, guarded by a Has flag whose getter throws until a
 * value is assigned. WriteAsXml emits a HANDLE-OUT-OF-RANGE element only when the flag is set,
 * turning enum underscores into hyphens. ReadFromXml reads that single optional child, restores
 * the underscores and then requires the closing tag.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalProps Element
	/// </summary>
	public class ISignalProps:AutosarObject,IISignalProps
	{
		#region Fields

		/// <summary>
		/// The enum field is paired with _hasHandleOutOfRange, because the field alone cannot show
		/// whether a value was ever set.
		/// </summary>
		private HandleOutOfRangeEnum _handleOutOfRange;
		private bool _hasHandleOutOfRange;

		#endregion


        #region Constructors

		public ISignalProps()
		{
		}

		public ISignalProps(IAutosarObjectBase parent)
            : base(parent)
		{
		}

        #endregion


        #region Client Interface

		#region Public Properties

        /// <summary>
        /// Gets or sets HandleOutOfRangeEnum HandleOutOfRange
        /// </summary>
		public HandleOutOfRangeEnum HandleOutOfRange
		{
			// Reading before any value is set throws AutosarPropertyValueNotSetException. Setting
			// HasHandleOutOfRange to false hides the value without clearing it.
			get {if (!this.HasHandleOutOfRange)
                 {
                     throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalProps.HandleOutOfRange' failed. A value must be assigned first.");
                 }
                 return _handleOutOfRange;}
			set
			{
				_handleOutOfRange = value;
				this.HasHandleOutOfRange = true;
			}
		}

        /// <summary>
        /// Gets or sets bool HasHandleOutOfRange
        /// </summary>
		public bool HasHandleOutOfRange
		{
			get { return _hasHandleOutOfRange; }
			set { _hasHandleOutOfRange = value; }
		}
		#endregion

		#region Public Methods
		
		#endregion


		#region Visitor handling
		#endregion


		#region XML Format Handling

    	public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.HasHandleOutOfRange == true)
			{
				xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.NamespaceUrl);
				// A member name such as ABC_DEF is written as ABC-DEF. ReadFromXml swaps the
				// hyphens back before parsing.
				xmlWriter.WriteString(this.HandleOutOfRange.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
        }
        

    	public override void ReadFromXml(XmlReader xmlReader)
		{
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
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
            // Read first element node
			xmlReader.Read();



			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HANDLE-OUT-OF-RANGE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); 
					// Text content or an immediate EndElement is accepted. Empty content then
					// reaches Enum.Parse as an empty string, which throws an ArgumentException.
					if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					HandleOutOfRange = (HandleOutOfRangeEnum) Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}




			// With the single optional child consumed or absent, the reader must be on this
			// element's closing tag; anything else is passed to HandleXmlFormatError.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
		#endregion
	}
}
