/*
 * Holds a reference to a LinScheduleTable as a path string plus a DEST kind, written to and read
 * from XML as attributes and element text. Target resolves through TargetAsReferrable only while
 * Dest names LIN_SCHEDULE_TABLE, and setting Target fixes Dest to that kind.
 */
using System;
using System.Xml;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // *****************************
	// * Type 'LinScheduleTable' *
	// *****************************
	/// <summary>
	/// A reference to an LinScheduleTable.
	/// </summary>
	public class LinScheduleTableObjectRef 
		: AutosarObjectRef
	{
		/// <summary>
		/// Holds the enum's zero member until it is set through Target, the Dest setter or a DEST
		/// attribute.
		/// </summary>
		private LinScheduleTableSubtypesEnum _dest;

		/// <summary>
		/// Constructor.
		/// </summary>
		public LinScheduleTableObjectRef()
		{
		}

		/// <summary>
		/// Initializing constructor (parent element).
		/// </summary>
		/// <param name="parent">The parent element.</param>
		public LinScheduleTableObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Indicates which kind of element is referenced.
		/// </summary>
		public LinScheduleTableSubtypesEnum Dest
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
		/// Gets or sets the target referenced by this LinScheduleTableObjectRef.
		/// </summary>
		public LinScheduleTable Target
		{
			get
			{
				if (Dest == LinScheduleTableSubtypesEnum.LIN_SCHEDULE_TABLE)
				{
					// The as-cast gives null when the resolved object is not a LinScheduleTable.
					return TargetAsReferrable as LinScheduleTable;
				}
				return null;
			}
			set
			{
				// Dest is set to LIN_SCHEDULE_TABLE even when the assigned target is null.
				TargetAsReferrable = value;
				Dest = LinScheduleTableSubtypesEnum.LIN_SCHEDULE_TABLE;
			}
		}

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Attributes come before the path text because XmlWriter accepts no attribute once
			// element content has been written.
			base.WriteAsXml(xmlWriter);
			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(@Base);
				xmlWriter.WriteEndAttribute();
			}
			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(@Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written, even if Dest was never set; underscores in the enum name
			// become hyphens.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(@Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path becomes the element's text; the caller writes the surrounding tags.
			xmlWriter.WriteString(TargetPath);
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (string.Equals(xmlReader.LocalName, @"S"))
				{
					S = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"T"))
				{
					T = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"BASE"))
				{
					Base = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"INDEX"))
				{
					Index = xmlReader.ReadContentAsString();
				}
				else if (string.Equals(xmlReader.LocalName, @"DEST"))
				{
					// Hyphens are turned back into underscores before parsing; a kind that names
					// no enum member makes Enum.Parse throw.
					Dest = (LinScheduleTableSubtypesEnum) Enum.Parse(typeof(LinScheduleTableSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement == true)
			{
				// A self-closing reference leaves TargetPath unchanged.
				return;
			}
			xmlReader.Read();
			if ((xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false))
			{
				// Reads the path and stops on the end tag; when there is no text, the reader is
				// already on the end tag.
				TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
