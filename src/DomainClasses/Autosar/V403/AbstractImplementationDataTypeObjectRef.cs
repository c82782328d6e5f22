/*
 * Represents a reference to an implementation data type, pairing a DEST kind with a target path.
 * Setting Target derives Dest from the runtime type of the object. Reading Target casts the
 * resolved object according to Dest. WriteAsXml and ReadFromXml carry the optional BASE and INDEX
 * attributes, the DEST attribute and the path text of the reference element. They translate DEST
 * between the enum name with underscores and the XML form with hyphens.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// Typed reference to an implementation data type of any kind: the DEST kind and the target path travel together, and the
	/// kind decides how the resolved target is cast.
	/// </summary>
	public class AbstractImplementationDataTypeObjectRef : AutosarObjectRef, IAbstractImplementationDataTypeObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region Constructors / Destructor

		public AbstractImplementationDataTypeObjectRef()
			: base()
		{
		}

		public AbstractImplementationDataTypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors / Destructor

		#region Methods

        public AbstractImplementationDataTypeSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public IAbstractImplementationDataType Target
		{
			get
			{
				// Dest, not the real type of the object, picks the cast. If Dest names one kind
				// but the resolved object is another kind, the "as" cast yields null. A Dest value
				// outside the three named members falls to the default branch and also yields
				// null.
				switch (Dest)
				{
				case AbstractImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE:
					return TargetAsReferrable as StdCppImplementationDataType;
				case AbstractImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE:
					return TargetAsReferrable as CustomCppImplementationDataType;
				case AbstractImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE:
					return TargetAsReferrable as ImplementationDataType;
                default:
					{
						return null;
					}
				}
			}

			set
			{
                // Dest is derived here from the runtime type of the value, so callers set Target
                // and never set Dest by hand. A null value or any other type ends in
                // AutosarArgumentOutOfRangeException.
                TargetAsReferrable = value;
                if (value is StdCppImplementationDataType)
                    Dest = AbstractImplementationDataTypeSubtypesEnum.STD_CPP_IMPLEMENTATION_DATA_TYPE;
                else if (value is CustomCppImplementationDataType)
                    Dest = AbstractImplementationDataTypeSubtypesEnum.CUSTOM_CPP_IMPLEMENTATION_DATA_TYPE;
                else if (value is ImplementationDataType)
                    Dest = AbstractImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
				else
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
			}
		}

		public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
		{
			// Returns null unless Dest is STD_CPP_IMPLEMENTATION_DATA_TYPE and the target resolves
			// to that type.
			get { return Target as IStdCppImplementationDataType; }
		}

        #region Xml format

        /// <summary>
        /// The caller has already opened the element, so attributes are written before the path text.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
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

			// DEST is written on every call, even when Dest was never set. An unset Dest has the
			// enum default, which is the first member.
			xmlWriter.WriteStartAttribute("DEST");
            // The enum name becomes the attribute text by turning underscores into hyphens, e.g.
            // STD_CPP_IMPLEMENTATION_DATA_TYPE is written as STD-CPP-IMPLEMENTATION-DATA-TYPE.
            // ReadFromXml reverses this.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

            // The path goes last as element content, because XmlWriter accepts attributes only
            // before any content of the open element.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are matched by local name, and any name not listed here is skipped
            // without an error.
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "BASE":
                        this.Base = xmlReader.ReadContentAsString();
                        break;
                    case "INDEX":
                        this.Index = xmlReader.ReadContentAsString();
                        break;
                    case "DEST":
                        // Hyphens turn back into underscores before Enum.Parse. A DEST value that
                        // names no member makes Enum.Parse throw an ArgumentException.
                        this.Dest = (AbstractImplementationDataTypeSubtypesEnum)Enum.Parse(typeof(AbstractImplementationDataTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                        break;
                }
            }
            // The reader returns from the last attribute to the element so that IsEmptyElement and
            // Read act on the element itself.
            xmlReader.MoveToElement();

            // A self-closing reference element keeps TargetPath unchanged, and the reader stays on
            // that element.
            if (xmlReader.IsEmptyElement)
                return;

            // The reader steps to the text node. ReadContentAsString then moves it on to the
            // closing tag. An element written with separate open and close tags and no text lands
            // directly on the closing tag.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            // The method leaves the reader on the closing tag without consuming it, so the
            // caller's next Read moves past the element.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion

		#endregion Methods

		#region Fields

        private AbstractImplementationDataTypeSubtypesEnum _dest;
	
		#endregion Fields
	}
}
