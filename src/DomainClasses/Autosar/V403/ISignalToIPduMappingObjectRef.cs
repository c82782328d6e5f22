using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
	/// <summary>
	/// Represents a reference to an object of type 
	/// <see cref="ISignalToIPduMapping"/>.
	/// </summary>
	public class ISignalToIPduMappingObjectRef : AutosarObjectRef
	{

		#region Constructors 

		public ISignalToIPduMappingObjectRef() : base() {}
		public ISignalToIPduMappingObjectRef(IAutosarObjectBase parent) : base(parent) {}

		#endregion
		
		#region Fields

		private ISignalToIPduMappingSubtypesEnum _dest;
		
		#endregion


		#region Simple public members
		
		public ISignalToIPduMappingSubtypesEnum Dest
		{
			get {return _dest;}
			set {_dest = value;}
		}

		/// <summary>
		/// Gets or sets target as ISignalToIPduMapping object. If the property's getter 
		/// fails to assign it to an ISignalToIPduMapping object it returns NULL.
		/// </summary>
		public ISignalToIPduMapping Target
		{
			get 
			{
				// Target is only returned for the known destination type; for any other Dest it is
				// null even when a referrable is set.
				switch (Dest)
				{
					case ISignalToIPduMappingSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING:
						return TargetAsReferrable as ISignalToIPduMapping;
					default: 
						return null;
				}
			}
			set 
			{
				TargetAsReferrable = value;
				// Setting Target also fixes Dest, so the two stay consistent for writing.
				Dest = ISignalToIPduMappingSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING;
			}
		}

		#endregion

		#region IXmlFormat impl.

		/// <summary>
		/// Writes this object as XML data to an XmlWriter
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
			// DEST is always written, even when no target is set, using the current Dest value.
			xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// Attributes must be written before this text, since no attribute can follow content.
			xmlWriter.WriteString(TargetPath);
		}

		/// <summary>
		/// Reads the data for this object from an XmlReader
		/// </summary>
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
                    Dest = (ISignalToIPduMappingSubtypesEnum)Enum.Parse(typeof(ISignalToIPduMappingSubtypesEnum), 
                        xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			} //while (xmlReader.MoveToNextAttribute())
			xmlReader.MoveToElement();
			
			// Do not read text in an empty element
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();
			// A reference with no text leaves TargetPath unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType !=  XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
					"EndElement node expected.");
			}
		}
		#endregion
	}
}
