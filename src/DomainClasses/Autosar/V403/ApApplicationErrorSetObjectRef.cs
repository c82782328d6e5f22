/*
 * Models a reference to a set of application errors as a DEST kind plus a target path, and
 * converts it to and from an XML element that carries attributes and has the path as its text.
 * Setting Target derives Dest from the object's runtime type, and reading Target uses Dest to
 * choose the cast of the resolved object, so the two stay consistent. DEST is spelled with hyphens
 * in XML and with underscores in the enum, and WriteAsXml and ReadFromXml convert in opposite
 * directions.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// Typed reference to a set of application errors: the DEST kind and the target path travel together, and the
	/// kind decides how the resolved target is cast.
	/// </summary>
	public class ApApplicationErrorSetObjectRef : AutosarObjectRef, IApApplicationErrorSetObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region Constructors / Destructor

		public ApApplicationErrorSetObjectRef()
			: base()
		{
		}

		public ApApplicationErrorSetObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion Constructors / Destructor

		#region Methods

        public ApApplicationErrorSetSubtypesEnum Dest
		{
			get { return _dest; }
			set { _dest = value; }
		}

		public IApApplicationErrorSet Target
		{
			get
			{
				// Only the AP_APPLICATION_ERROR_SET kind resolves. Any other value, such as an
				// integer cast to the enum, yields null. A resolved object of another type also
				// yields null because of the as cast.
				switch (Dest)
				{
				case ApApplicationErrorSetSubtypesEnum.AP_APPLICATION_ERROR_SET:
					return TargetAsReferrable as ApApplicationErrorSet;
                default:
					{
						return null;
					}
				}
			}

			set
			{
                TargetAsReferrable = value;
                // An ApApplicationErrorSet sets Dest so that the getter's switch returns it, while
                // null or any other type throws AutosarArgumentOutOfRangeException.
                if (value is ApApplicationErrorSet)
                    Dest = ApApplicationErrorSetSubtypesEnum.AP_APPLICATION_ERROR_SET;
				else
					throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name));
			}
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

			xmlWriter.WriteStartAttribute("DEST");
            // For example, AP_APPLICATION_ERROR_SET is written as AP-APPLICATION-ERROR-SET.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

            // The path text goes last because XmlWriter accepts attributes on an element only
            // before its content.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                        // Reverses the write mapping, so AP-APPLICATION-ERROR-SET becomes
                        // AP_APPLICATION_ERROR_SET. Enum.Parse is case-sensitive here and throws
                        // ArgumentException for a name that is not in the enum.
                        this.Dest = (ApApplicationErrorSetSubtypesEnum)Enum.Parse(typeof(ApApplicationErrorSetSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                        break;
                }
            }
            xmlReader.MoveToElement();

            // A self-closed element has no path text, so TargetPath keeps its value and the reader
            // stays on the element.
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // ReadContentAsString consumes the text and leaves the reader on the next node, which
            // must be the end tag checked below.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion

		#endregion Methods

		#region Fields

        /// <summary>
        /// Defaults to AP_APPLICATION_ERROR_SET, the enum's first member, until Dest or Target is
        /// set.
        /// </summary>
        private ApApplicationErrorSetSubtypesEnum _dest;
	
		#endregion Fields
	}
}
