/*
 * Models a reference to a hardware category: it keeps the kind of target in Dest beside the path
 * and attributes held by the base reference, and reads and writes itself as one XML reference
 * element. WriteAsXml writes the BASE, INDEX and DEST attributes and then the target path as text.
 * ReadFromXml takes those attributes back, reads the text, and then expects the element's end tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

		// [WARNING: Manual modifications of the entire source file can be lost when the source file is regenerated]
		public class HwCategoryObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
		{
				#region Private instance fields
				private HwCategorySubtypesEnum _dest;
				#endregion ~ instance fields

				#region Constructors
				public HwCategoryObjectRef()
						: base()
				{
				}

				public HwCategoryObjectRef(IAutosarObjectBase parent)
						: base(parent)
				{
				}
				#endregion ~ Constructors

				#region Public Properties
				/// <summary>
				/// Specify the type of the referenced target element.
				/// </summary>
                public HwCategorySubtypesEnum Dest
				{
						get { return _dest; }
						set
						{
								_dest = value;
						}
				}
				/// <summary>
				/// Gets or sets a reference to the target model element addressed by the TargetPath and the Dest. 
				/// </summary>
				public HwCategory Target
				{
						get
						{
								// A stored target is handed out only while Dest is HW_CATEGORY;
								// for any other Dest the getter returns null.
								if (Dest == HwCategorySubtypesEnum.HW_CATEGORY)
										return TargetAsReferrable as HwCategory;
								return null;
						}
						set
						{
								TargetAsReferrable = value;
								// Dest becomes HW_CATEGORY even when null is assigned.
								Dest = HwCategorySubtypesEnum.HW_CATEGORY;
						}
				}
				#endregion ~ Public Properties

				#region Public Methods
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
						// Enum names use underscores and the XML uses hyphens, e.g. HW_CATEGORY is
						// written as HW-CATEGORY; ReadFromXml swaps them back.
						xmlWriter.WriteString(Dest.ToString().Replace('_', '-'));
						xmlWriter.WriteEndAttribute();
						// The text comes last because XmlWriter accepts no more attributes once
						// element content has been written.
						xmlWriter.WriteString(TargetPath);
				}

				public override void ReadFromXml(XmlReader xmlReader)
				{
						while (xmlReader.MoveToNextAttribute())
						{
								// Attributes are matched by local name and unknown ones are
								// skipped. A DEST value that names no enum member after the hyphen
								// swap makes Enum.Parse throw.
								if (xmlReader.LocalName == "S")
										S = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "T")
										T = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "BASE")
										Base = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "INDEX")
										Index = xmlReader.ReadContentAsString();
								else if (xmlReader.LocalName == "DEST")
										Dest = (HwCategorySubtypesEnum)Enum.Parse(typeof(HwCategorySubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
						}
						// Moves the reader from the last attribute back to the element, so
						// IsEmptyElement reports on the element itself.
						xmlReader.MoveToElement();
						if (xmlReader.IsEmptyElement)
								return; // Nothing more to do here.
						xmlReader.Read();
						// A autosar object ref contains '<ref:targetPath>'.
						if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
						{
								// ReadContentAsString consumes the text and leaves the reader on
								// the next node, which must be the end tag.
								TargetPath = xmlReader.ReadContentAsString();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement)
						{
								XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
						}
				}
				#endregion ~ Algorithms
		}
}
