using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Base class for all kinds of HwAttributeDefObjectRef elements.
	/// </summary>
	/// <remarks>
	/// <para>This class is implementing a reference to a instance of type HwAttributeDef using a reference that contains the subtype information.</para>
	/// <para>Each HwAttributeDefObjectRef instantiation references a particular instance by storing either the XML path (-> its base class properties) or a pointer to the referenced instance. In the latter case, the destination type (DEST) has to be derived (overwritten) from the referenced instance itself.</para>
	/// </remarks>
	public class HwAttributeDefObjectRef : AutosarObjectRef
	{
		#region Data members

		/// <summary>
		/// The type of the destination object used when shortcuts are taken into account for abbreviated XML path.
		/// </summary>
		private HwAttributeDefSubtypesEnum _dest;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeDefObjectRef"/> class with a default parent element.
		/// The default is <c>null</c>.
		/// </summary>
		public HwAttributeDefObjectRef()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HwAttributeDefObjectRef"/> class with a user-defined parent element.
		/// </summary>
		/// <param name="parent">The parent element of this instance.</param>
		public HwAttributeDefObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// The type of the destination object used when shortcuts are taken into account for abbreviated XML path.
		/// </summary>
		public HwAttributeDefSubtypesEnum Dest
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

		/// <summary>
		/// Gets or sets the reference to the target instance.
		/// </summary>
		public HwAttributeDef Target
		{
			get
			{
				// The target is exposed only while Dest says HW_ATTRIBUTE_DEF. Any other subtype
				// value yields null even if a referrable is stored.
				return Dest == HwAttributeDefSubtypesEnum.HW_ATTRIBUTE_DEF ? TargetAsReferrable as HwAttributeDef : null;
			}
			set
			{
				// Setting a target also forces Dest, so the written DEST attribute always matches
				// the assigned instance.
				TargetAsReferrable = value;
				Dest = HwAttributeDefSubtypesEnum.HW_ATTRIBUTE_DEF;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Writes the current instance as an XML document.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if(Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			if(Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens. For example, HW_ATTRIBUTE_DEF
			// is written as HW-ATTRIBUTE-DEF, and ReadFromXml reverses this.
			xmlWriter.WriteString( ((HwAttributeDefSubtypesEnum)Dest).ToString().Replace("_", "-") );
			xmlWriter.WriteEndAttribute();
			// The path is written as element text after all attributes, because attributes must
			// precede content in XmlWriter.
			xmlWriter.WriteString(TargetPath);
		}

		/// <summary>
		/// Reads the current instance from an XML document.
		/// </summary>
		/// <param name="xmlReader">The xmlReader to read data from.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "BASE")
				{
					Base = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "INDEX")
				{
					Index = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "DEST")
				{
					// An unknown DEST value makes Enum.Parse throw, and it is not routed through
					// HandleXmlFormatError.
					Dest = (HwAttributeDefSubtypesEnum)Enum.Parse(typeof(HwAttributeDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// Return the reader from the last attribute to the element before testing
			// IsEmptyElement, which is only meaningful on the element node.
			xmlReader.MoveToElement();
			if(xmlReader.IsEmptyElement)
			{
				return;
			}
			// This advances into the content. An element with no text leaves TargetPath unchanged
			// and lands directly on the end element.
			xmlReader.Read();
			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			// On success the reader is left on this reference's end element. The caller's Read
			// moves past it.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion
	}
}
