using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to an asynchronous server call result point; DEST names the target subtype and the
	/// element text holds the target path.
	/// </summary>
	public class AsynchronousServerCallResultPointObjectRef: AutosarObjectRef
	{
		#region Constructors
		public AsynchronousServerCallResultPointObjectRef()
			: base()
		{
		}       

		public AsynchronousServerCallResultPointObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion // Constructors
		
		#region Properties

				AsynchronousServerCallResultPointSubtypesEnum _dest;

		public AsynchronousServerCallResultPointSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		#endregion //Properties

		#region Associations

		/// <summary>
		/// Gets or sets the target object.
		/// </summary>
		public AsynchronousServerCallResultPoint Target
		{
			get
			{
				// The getter only yields a target when Dest names the result point subtype; any
				// other Dest value gives null even if a referrable is stored.
				switch (Dest)
				{
					case AsynchronousServerCallResultPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT: 
						return TargetAsReferrable as AsynchronousServerCallResultPoint;

					default: return null;
				}
			}
			set
			{
				// Setting a target also forces Dest to the result point subtype so the getter can
				// return it again.
				this.TargetAsReferrable = value;
				Dest = AsynchronousServerCallResultPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
			}
		}
		#endregion

		#region Serialization & deserialization

		/// <summary> 
		/// Writes this AUTOSAR element by using the speciefied <paramref name="xmlWriter"/>
		/// (overrides base class method).
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// BASE-REF subclass
			base.WriteAsXml(xmlWriter);

			// XML attributes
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

			// DEST is always written, even when no target was set, so the enum default value ends
			// up in the XML.
			xmlWriter.WriteStartAttribute("DEST");
				// Enum names use underscores and XML values use hyphens, e.g.
				// ASYNCHRONOUS_SERVER_CALL_RESULT_POINT becomes
				// ASYNCHRONOUS-SERVER-CALL-RESULT-POINT; reading reverses this.
				xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// Element text is content (=> no element tags => TargetPath)
			xmlWriter.WriteString(TargetPath);
		}

		/// <summary> 
		/// Reads this AUTOSAR element by using the speciefied <paramref name="xmlReader"/>
		/// (overrides base class method).
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
		/// <exception cref="XmlFormatException">The deserialization of the XML has failed.</exception> 
		/// <remarks>The <paramref name="xmlReader"/> must be located at the node which contains the
		/// information about this object.</remarks>
		public override void ReadFromXml(XmlReader xmlReader) 
		{
			// BASE-REF subclass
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
					// Enum.Parse is case sensitive here and throws on a DEST value with no
					// matching enum member.
					Dest = (AsynchronousServerCallResultPointSubtypesEnum)Enum.Parse(typeof(AsynchronousServerCallResultPointSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			// Return from the attribute nodes to the element so IsEmptyElement and Read act on the
			// element itself.
			xmlReader.MoveToElement();

			// An empty _ARREF object references nothing else.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();

			// Content is the TargetPath
			if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false)
			{
				// ReadContentAsString leaves the reader on the node after the text, which should
				// be the closing tag checked below.
				TargetPath = xmlReader.ReadContentAsString();
			}

			// In _ARREF subclasses there are no element tags for the target. 
			// Therefore this EndElement node is the element for this AUTOSAR object itself.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion // Serialization & deserialization
	}
}
