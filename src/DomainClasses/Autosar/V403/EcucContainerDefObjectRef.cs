/*
 * A reference to a container definition, stored as a target path plus a DEST kind naming which
 * container definition type the path points at. Target reads the resolved referrable through that
 * kind, and on assignment sets the kind from the object's runtime type. The two TargetAs
 * properties are typed views over Target. In XML, DEST, BASE and INDEX are attributes and the path
 * is the element's text.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class EcucContainerDefObjectRef : AutosarObjectRef
		, IXmlFormat
	{
		/// <summary>
		/// Holds the enum's default value until set or read, and WriteAsXml always writes it as the
		/// DEST attribute.
		/// </summary>
		private EcucContainerDefSubtypesEnum _dest;

		public EcucContainerDefObjectRef()
			: base()
		{
		}

		public EcucContainerDefObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public EcucContainerDefSubtypesEnum Dest
		{
			get { return _dest; }
			set
			{
				_dest = value;
			}
		}

		public IEcucContainerDef Target
		{
			get
			{
				// The kind decides the cast; a resolved object of another type yields null from
				// the as cast rather than an exception.
				if (Dest == EcucContainerDefSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF)
				{
					return TargetAsReferrable as EcucChoiceContainerDef;
				}
				if (Dest == EcucContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF)
				{
					return TargetAsReferrable as EcucParamConfContainerDef;
				}
				if (Dest == EcucContainerDefSubtypesEnum.ECUC_CONTAINER_DEF)
				{
					return TargetAsReferrable as IEcucContainerDef;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// The two concrete types are checked before IEcucContainerDef, so an object of
				// either type records its own kind even if it also implements the interface.
				if (value is EcucChoiceContainerDef)
				{
					Dest = EcucContainerDefSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
				}
				else if (value is EcucParamConfContainerDef)
				{
					Dest = EcucContainerDefSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
				}
				else if (value is IEcucContainerDef)
				{
					Dest = EcucContainerDefSubtypesEnum.ECUC_CONTAINER_DEF;
				}
				else
				{
					// TargetAsReferrable is already assigned when this throws, so a null or
					// other-typed value still replaces the previous target while Dest keeps its
					// old kind.
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
				}
			}
		}

		public EcucChoiceContainerDef TargetAsEcucChoiceContainerDef
		{
			get
			{
				return Target as EcucChoiceContainerDef;
			}
			set
			{
				Target = value;
			}
		}

		public EcucParamConfContainerDef TargetAsEcucParamConfContainerDef
		{
			get
			{
				return Target as EcucParamConfContainerDef;
			}
			set
			{
				Target = value;
			}
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			// Attribute...
			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}

			// Attribute...
			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}


				// Written unconditionally and before the text content, since XmlWriter accepts
				// attributes only before an element's content.
				xmlWriter.WriteStartAttribute("DEST");
				xmlWriter.WriteString( Dest.ToString().Replace( "_", "-" ) );
				xmlWriter.WriteEndAttribute();

			xmlWriter.WriteString(TargetPath);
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
					// Reverses WriteAsXml's underscore-to-hyphen swap; a kind that names no member
					// makes Enum.Parse throw ArgumentException.
					Dest = (EcucContainerDefSubtypesEnum)System.Enum.Parse(typeof(EcucContainerDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			xmlReader.MoveToElement();

			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();


			// ReadContentAsString reads the path and stops on the end tag. If the first child is
			// not text, TargetPath keeps its previous value.
			if (xmlReader.NodeType == XmlNodeType.Text && ! xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}

			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
