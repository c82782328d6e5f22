/*
 * Implements a reference to a LogicAddress held as a path, with a DEST attribute naming the
 * target's type. Target links the two: its getter yields an object only when Dest is
 * LOGIC_ADDRESS, and its setter sets both the referenced object and Dest. Writing adds BASE, INDEX
 * and DEST after the base output and puts the path text last; reading maps the same attributes
 * back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Special subclass of AutosarObjectRef.
	/// </summary>
	public class LogicAddressObjectRef : AutosarObjectRef
	{
		/// <summary>
		/// Stays at the enum's default value when no DEST attribute is read.
		/// </summary>
		LogicAddressSubtypesEnum _dest;

		/// <summary>
		/// default ctor
		/// </summary>
		public LogicAddressObjectRef() : base()
		{
		}

		/// <summary>
		/// parameterized ctor
		/// </summary>
		/// <param name="parent">parent</param>
		public LogicAddressObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		public LogicAddressSubtypesEnum Dest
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
		/// Returns the target object.
		/// </summary>
		public LogicAddress Target
		{
			get
			{
				// Returns null if Dest names another type or if the referenced object is not a
				// LogicAddress, because the as cast then yields null.
				if (Dest == LogicAddressSubtypesEnum.LOGIC_ADDRESS)
					return TargetAsReferrable as LogicAddress;
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// Dest is set even when value is null.
				Dest = LogicAddressSubtypesEnum.LOGIC_ADDRESS;
			}
		}

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // BASE and INDEX are optional and are omitted when null, while DEST is always written
            // with underscores turned into hyphens.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();            
            
            // The path is text content, so it must come after all attributes.
            xmlWriter.WriteString(TargetPath);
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
                    // Hyphens become underscores before Enum.Parse, which throws when no member
                    // has that name.
                    this.Dest = (LogicAddressSubtypesEnum)Enum.Parse(typeof(LogicAddressSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();

            // The text becomes TargetPath; a self-closing reference returns earlier and leaves
            // TargetPath as it was.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
	}
}
