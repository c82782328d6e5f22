using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An AUTOSAR version specific object reference implementation.
	/// </summary>
	public class RPortPrototypeObjectRef : AutosarObjectRef
	{
		#region Private fields
		/// <summary>
		/// A zero value leaves Dest at the enum's first member until the Target setter or the DEST
		/// attribute assigns it.
		/// </summary>
		private RPortPrototypeSubtypesEnum _dest = 0;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortPrototypeObjectRef"/> class.
		/// </summary>
		public RPortPrototypeObjectRef()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortPrototypeObjectRef"/> class with a specified parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public RPortPrototypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the destination type.
		/// </summary>
		public RPortPrototypeSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		/// <summary>
		/// Gets or sets the object of the referenced object type <see cref="RPortPrototype"/>
		/// <para>Warning: Setting a value assigns the destination type.</para>
		/// </summary>
		public RPortPrototype Target
		{
			get
			{
				// The getter returns the target only when Dest names R_PORT_PROTOTYPE; any other
				// Dest yields null even when a referrable is set.
				if (Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
					return TargetAsReferrable as RPortPrototype;
				else
					return null;
			}
			set
			{
				TargetAsReferrable = value;
				
				// Dest is always forced to R_PORT_PROTOTYPE, even when the value is null.
				Dest = RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Serializes the members of an object to an XML stream.
		/// </summary>
		/// <param name="xmlWriter">The XML stream.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base writes its own attributes first, and the ones below are appended to the
			// same start element, so no element content may be written before them.
			base.WriteAsXml(xmlWriter);

			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}

			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML uses hyphens, for example R_PORT_PROTOTYPE
			// is written as R-PORT-PROTOTYPE.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// The path becomes the element's text content and must follow all attribute writes.
			xmlWriter.WriteString(this.TargetPath);
		}

		/// <summary>
		/// Deserializes the members of an object from an XML stream.
		/// </summary>
		/// <param name="xmlReader">The XML stream.</param>
		/// <remarks>See implementation notes.</remarks>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Attributes other than S, T, BASE, INDEX and DEST are skipped.
			while (xmlReader.MoveToNextAttribute()) // Read attributes
			{
				if (xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BASE")
				{
					Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX")
				{
					Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST")
				{
					// This reverses the hyphen mapping from WriteAsXml. Enum.Parse throws on a
					// name that matches no member.
					Dest = (RPortPrototypeSubtypesEnum)Enum.Parse(typeof(RPortPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// The reader must return from the attribute to the element before IsEmptyElement can
			// be checked.
			xmlReader.MoveToElement();
			
			// A self-closing element has no path, so TargetPath keeps its previous value.
			if (xmlReader.IsEmptyElement)
				return;
			xmlReader.Read();
			
			// ReadContentAsString leaves the reader on the node after the text, which is expected
			// to be the end element.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			// Any child element or other non-text node here is reported as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
