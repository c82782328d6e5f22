/*
 * Stores a reference to an ECUC reference definition as a target path plus a DEST kind, and
 * converts it to and from XML. Assigning Target sets DEST from the runtime type of the object
 * given. Reading Target returns the referent only when its type matches the kind DEST names. The
 * TargetAs properties are typed views over Target. WriteAsXml writes BASE, INDEX and DEST
 * attributes followed by the path as text, and ReadFromXml parses the same form.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Representation for "ECUC-ABSTRACT-REFERENCE-DEF-OBJECT-REF".
	/// </summary>
	public class EcucAbstractReferenceDefObjectRef : AutosarObjectRef
	{
		/// <summary>
		/// Names the kind of definition referred to. It keeps its default value when neither a DEST
		/// attribute nor a Target assignment sets it.
		/// </summary>
		private EcucAbstractReferenceDefSubtypesEnum _dest;

		public EcucAbstractReferenceDefObjectRef()
		{
		}

		public EcucAbstractReferenceDefObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Accessor for "DEST"
		/// J0 = false
		/// </summary>
		/// <xmlName>DEST</xmlName>
		/// <j0>false</j0>
		/// <xmlMultiplicity>1</xmlMultiplicity>
		/// <xmlAttribute>DEST</xmlAttribute>
		/// <xmlSequence>0</xmlSequence>
		/// <xmlComplexContent>false</xmlComplexContent>
		public EcucAbstractReferenceDefSubtypesEnum Dest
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

		public IEcucCommonAttributes Target
		{
			get
			{
				// Each Dest value is paired with one class, and the stored referent is cast with
				// as. If the referent is of another class, for example an EcucChoiceReferenceDef
				// while Dest is ECUC_REFERENCE_DEF, the result is null rather than an exception. A
				// Dest value not listed here also gives null.
				if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF)
					return TargetAsReferrable as EcucChoiceReferenceDef;
				if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF)
					return TargetAsReferrable as EcucForeignReferenceDef;
				if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF)
					return TargetAsReferrable as EcucInstanceReferenceDef;
				if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_REFERENCE_DEF)
					return TargetAsReferrable as EcucReferenceDef;
				if (Dest == EcucAbstractReferenceDefSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF)
					return TargetAsReferrable as EcucSymbolicNameReferenceDef;
				return null;
			}
			set
			{
				// The reference is stored before the type check. An unsupported value therefore
				// stays stored, and Dest keeps its old value, when the exception is thrown. A null
				// value clears the reference and keeps Dest.
				TargetAsReferrable = value as IAutosarReferrableObject;
				// The checks run in this order, and the first matching type sets Dest and returns.
				if (value is EcucChoiceReferenceDef)
				{
					Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
					return;
				}
				if (value is EcucForeignReferenceDef)
				{
					Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
					return;
				}
				if (value is EcucInstanceReferenceDef)
				{
					Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
					return;
				}
				if (value is EcucReferenceDef)
				{
					Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_REFERENCE_DEF;
					return;
				}
				if (value is EcucSymbolicNameReferenceDef)
				{
					Dest = EcucAbstractReferenceDefSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
					return;
				}
				if (value != null)
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
			}
		}

		public EcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
		{
			get
			{
				// Returns null both when no target is set and when Dest names a different kind.
				return Target as EcucChoiceReferenceDef;
			}
			set
			{
				// Routes through Target so that Dest is updated as well. The other TargetAs
				// setters below work the same way.
				Target = value as IEcucCommonAttributes;
			}
		}

		public EcucForeignReferenceDef TargetAsEcucForeignReferenceDef
		{
			get
			{
				return Target as EcucForeignReferenceDef;
			}
			set
			{
				Target = value as IEcucCommonAttributes;
			}
		}

		public EcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
		{
			get
			{
				return Target as EcucInstanceReferenceDef;
			}
			set
			{
				Target = value as IEcucCommonAttributes;
			}
		}

		public EcucReferenceDef TargetAsEcucReferenceDef
		{
			get
			{
				return Target as EcucReferenceDef;
			}
			set
			{
				Target = value as IEcucCommonAttributes;
			}
		}

		public EcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
		{
			get
			{
				return Target as EcucSymbolicNameReferenceDef;
			}
			set
			{
				Target = value as IEcucCommonAttributes;
			}
		}

		/// <summary>
		/// Write as XML attributes or XML elements (depending on the schema).
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			//J0 
			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			//J0 
			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written. Enum names use underscores where the XML form uses hyphens,
			// so ECUC_REFERENCE_DEF is written as ECUC-REFERENCE-DEF.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-")); // replace '_' by '-'
			xmlWriter.WriteEndAttribute();
			// The path is the element's text and must come after the attributes, because XmlWriter
			// accepts attributes only before content.
			xmlWriter.WriteString(TargetPath);
		}

		/// <summary>
		/// Read from XML derived from XML attributes and XML elements (depending on the schema).
		/// </summary>
		/// <param name="xmlReader"></param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			//
			// Read all XML attributes.
			//
			while (xmlReader.MoveToNextAttribute())
			{
				// Attributes other than these five are ignored. For DEST, the write mapping is
				// reversed, so ECUC-CHOICE-REFERENCE-DEF becomes ECUC_CHOICE_REFERENCE_DEF.
				// Enum.Parse is case-sensitive in this call and throws ArgumentException for a
				// name not in the enum.
				if (xmlReader.LocalName == "S")
					S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
					T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "BASE")
					Base = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "INDEX")
					Index = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "DEST")
					Dest = (EcucAbstractReferenceDefSubtypesEnum)Enum.Parse(typeof(EcucAbstractReferenceDefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
			}
			xmlReader.MoveToElement();

			//
			// Read all XML elements and text.
			//
			if (xmlReader.IsEmptyElement)
				return;

			// Moves to the content. A text node holds the target path, and ReadContentAsString
			// then leaves the reader on the end tag. With no text, the reader is already on the
			// end tag and TargetPath keeps its previous value.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Text && (!xmlReader.IsEmptyElement))//J0 +TARGET-PATH+
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			// Like the other readers, the method ends on the end tag without consuming it, leaving
			// the caller to step past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
	}
}
