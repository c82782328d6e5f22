/*
 * Holds a reference to a signal as a path string plus a DEST subtype tag, and exposes the resolved
 * target only when the tag says I_SIGNAL. WriteAsXml emits the optional BASE and INDEX attributes,
 * always a DEST attribute, then the path as text. ReadFromXml reverses this, turning the
 * hyphenated DEST text back into the enum member.
 */
using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the ISignalObjectRef Element
	/// </summary>
	public class ISignalObjectRef:AutosarObjectRef
	{
		#region Fields

		private ISignalSubtypesEnum _dest;

		#endregion


        #region Constructors

		public ISignalObjectRef()
		{
		}

		public ISignalObjectRef(IAutosarObjectBase parent)
            : base(parent)
		{
		}

        #endregion


        #region Client Interface

		#region Public Properties

        /// <summary>
        /// Gets or sets ISignalSubtypesEnum Dest
        /// </summary>
		public ISignalSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

        /// <summary>
        /// Gets or sets ISignal Target
        /// </summary>
		public ISignal Target
		{
			get 
			{
                // Returns null when Dest names another subtype. It also returns null when the
                // referenced object is not an ISignal, since the as cast yields null.
                if(this.Dest == ISignalSubtypesEnum.I_SIGNAL)
                {
				    return this.TargetAsReferrable as ISignal;
                }
                return null;
			}
			set 
			{
                this.TargetAsReferrable = value;
                // Setting a target always sets Dest to I_SIGNAL, so Target reads back the same
                // object afterwards.
                this.Dest = ISignalSubtypesEnum.I_SIGNAL;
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
			// Enum names use underscores while the XML value uses hyphens, so I_SIGNAL is written
			// as I-SIGNAL. ReadFromXml swaps them back before parsing.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path is written as text content after all attributes, because XmlWriter accepts
			// no further attribute once content has been written.
			xmlWriter.WriteString(this.TargetPath);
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
					// Enum.Parse throws an ArgumentException when the DEST value, after the hyphen
					// swap, matches no enum member.
					this.Dest = (ISignalSubtypesEnum) Enum.Parse(typeof(ISignalSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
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
				// ReadContentAsString consumes the text and leaves the reader on the following
				// node. For a plain path, that node is this element's EndElement, which is checked
				// below.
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
