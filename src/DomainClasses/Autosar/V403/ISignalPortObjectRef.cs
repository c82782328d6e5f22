/*
 * Holds a reference to a signal port as a path string plus a DEST subtype tag. It resolves the
 * target only when the tag is I_SIGNAL_PORT. Serialization writes optional BASE and INDEX
 * attributes, a mandatory DEST attribute and the path as element text. Reading restores the same
 * fields and requires the element to close right after the text.
 */
using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalPortObjectRef Element
	/// </summary>
	public class ISignalPortObjectRef:AutosarObjectRef
	{
		#region Fields

		private ISignalPortSubtypesEnum _dest;

		#endregion


        #region Constructors

		public ISignalPortObjectRef()
		{
		}

		public ISignalPortObjectRef(IAutosarObjectBase parent)
            : base(parent)
		{
		}

        #endregion


        #region Client Interface

		#region Public Properties

        /// <summary>
        /// Gets or sets ISignalPortSubtypesEnum Dest
        /// </summary>
		public ISignalPortSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

        /// <summary>
        /// Gets or sets ISignalPort Target
        /// </summary>
		public ISignalPort Target
		{
			get 
			{
                // Returns null when Dest names another subtype, or when the referenced object is
                // not an ISignalPort and the as cast fails.
                if (this.Dest == ISignalPortSubtypesEnum.I_SIGNAL_PORT)
                {
				    return this.TargetAsReferrable as ISignalPort;
                }
                return null;
			}
			set 
			{
                this.TargetAsReferrable = value;
                // Assigning a target forces Dest to I_SIGNAL_PORT, even when the value is null.
                this.Dest = ISignalPortSubtypesEnum.I_SIGNAL_PORT;
			}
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
			// Underscores become hyphens, so I_SIGNAL_PORT is written as I-SIGNAL-PORT. The reader
			// applies the reverse replacement before Enum.Parse.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path text must come after the attributes, since no attribute can be written once
			// element content has started.
			xmlWriter.WriteString(this.TargetPath);
        }
        

    	public override void ReadFromXml(XmlReader xmlReader)
		{
			// S, T, BASE, INDEX and DEST are read from the attributes; any other attribute is
			// skipped.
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
					// A DEST value that does not name a member after the hyphen swap makes
					// Enum.Parse throw an ArgumentException.
					this.Dest = (ISignalPortSubtypesEnum) Enum.Parse(typeof(ISignalPortSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
					
				
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
            // Read first element node
			xmlReader.Read();
			
			
			if ((xmlReader.NodeType == XmlNodeType.Text) && !xmlReader.IsEmptyElement)
			{
				// Reading the text moves the reader on to the next node, normally the EndElement
				// expected below. An element with no text keeps the previous TargetPath.
				this.TargetPath = xmlReader.ReadContentAsString();
			}




			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
		#endregion
	}
}
