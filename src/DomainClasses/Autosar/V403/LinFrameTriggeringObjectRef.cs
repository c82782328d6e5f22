/*
 * Holds a path reference to a LIN frame triggering together with a DEST kind. It converts this to
 * and from an XML element whose attributes carry the kind and whose text carries the path.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class LinFrameTriggeringObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		#region Private Members
		private LinFrameTriggeringSubtypesEnum _dest;
		#endregion

		#region Constructors
		public LinFrameTriggeringObjectRef() {}

		public LinFrameTriggeringObjectRef(IAutosarObjectBase parent)
			: base(parent) {}
		#endregion

		#region Properties
		public LinFrameTriggeringSubtypesEnum Dest {
			get { return _dest; }
			set { _dest = value; }
		}

		public LinFrameTriggering Target {
			get {
				// Returns null whenever Dest names another kind, and the as cast also gives null
				// if the resolved object is not a LinFrameTriggering.
				if (Dest == LinFrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING)
				{
					return (TargetAsReferrable as LinFrameTriggering);
				}
				return null;
			}
			set {
				TargetAsReferrable = value;
				// Assigning a target also fixes Dest to the one kind that the getter accepts.
				Dest = LinFrameTriggeringSubtypesEnum.LIN_FRAME_TRIGGERING;
			}
		}
		#endregion

		#region Base Class Overrides
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (Base != null) {
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			if (Index != null) {
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written, even when Dest holds its default value. All attributes must
			// come before WriteString, because XmlWriter cannot add attributes once text has been
			// written. Underscores become hyphens, so LIN_FRAME_TRIGGERING is written as
			// LIN-FRAME-TRIGGERING.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			xmlWriter.WriteString(TargetPath);
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "BASE") { Base = xmlReader.ReadContentAsString(); continue; }
				if (xmlReader.LocalName == "INDEX") { Index = xmlReader.ReadContentAsString(); continue; }
				// Reverses the hyphen conversion before parsing; a name that matches no enum
				// member makes Enum.Parse throw.
				if (xmlReader.LocalName == "DEST") { Dest = (LinFrameTriggeringSubtypesEnum)Enum.Parse(typeof(LinFrameTriggeringSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); continue; }
			}

			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) return;
			xmlReader.Read();
			// Only a text node sets TargetPath, so an element with no text keeps the previous
			// path.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement) XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
		#endregion
	}
}
