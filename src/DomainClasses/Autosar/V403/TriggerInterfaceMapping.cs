/*
 * Models a trigger interface mapping: the common identifiable data (short name, long name,
 * description, category, admin data, introduction, annotations) plus a list of trigger mappings
 * that is created on first read. ReadFromXml reads these elements in one fixed order, each
 * optional, and reports anything other than the closing tag. WriteAsXml writes the inherited
 * content and then the TRIGGER-MAPPINGS list. AcceptVisitor visits this object and then each
 * non-empty member one level deeper.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Represents the ITriggerInterfaceMapping.
	/// </summary>
	public class TriggerInterfaceMapping : AutosarIdentifiableObject, ITriggerInterfaceMapping, IPortInterfaceMappingSet_PortInterfaceMapping
	{
		#region Fields
		/// <summary>
		/// Null until TriggerMappings is first read.
		/// </summary>
		private ITriggerMappingCollection _triggerMappings;
		#endregion

		#region Constructor.
		public TriggerInterfaceMapping()
		{}

		public TriggerInterfaceMapping(IAutosarObjectBase parent) 
			: base(parent)
		{}

		public TriggerInterfaceMapping(string shortName) 
			: base(shortName)
		{}
		#endregion

		#region Properties.
		/// <summary>
		/// Mappings between triggers of two connected trigger interfaces.
		/// </summary>
		public ITriggerMappingCollection TriggerMappings
		{
			// Never returns null; the first read creates an empty TriggerMappingCollection with
			// this object as parent, which the visitor and writer rely on when they read Count.
			get
			{
				if (_triggerMappings == null)
				{
					_triggerMappings = new TriggerMappingCollection(this);
				}
				return _triggerMappings;
			}
		}
        #endregion

		#region Visitor methods.
		/// <summary>
		/// The level is raised before any member is checked, so members are visited only while
		/// CurrentLevel stays below MaxLevel; with MaxLevel 1 and CurrentLevel 0 only this object
		/// is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			/* visit element itself */
			visitor.Visit(this);

			/* up count of visited levels */
			visitor.CurrentLevel++;

			/* then visit contained members */
			/* visit contained members, check for almost max level */
			/* that a sub method won't be visited anymore and */
			/* everything else like objects could be deleted */
			/* before to be checked for null */
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// Empty lists are skipped, but reading TriggerMappings still creates one if none
				// exists.
				if (this.TriggerMappings.Count > 0)
					this.TriggerMappings.AcceptVisitor(visitor);
			}

			/* down count of visited levels */
			visitor.CurrentLevel--;
		}
		#endregion

		#region Xml format methods.
		/// <summary>
		/// Writes only the inner content, and each mapping is wrapped in its own TRIGGER-MAPPING
		/// element; nothing is written for an empty list.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.TriggerMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("TRIGGER-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
				IEnumerator listEnumerator = this.TriggerMappings.GetEnumerator();
				while (listEnumerator.MoveNext())
				{
					xmlWriter.WriteStartElement("TRIGGER-MAPPING", XmlFormatHelpers.NamespaceUrl);
					((TriggerMapping)listEnumerator.Current).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this object's start tag and leaves it on the matching end tag, or
		/// on the start tag when the element is empty; only the S, T and UUID attributes are kept.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
					this.S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
					this.T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "UUID")
					this.Uuid = xmlReader.ReadContentAsString();
			}

			// Returns from the attributes to the element, so the empty test below applies to the
			// element.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}

			// Moves to the first child. Each matching block reads its element and then calls Read
			// to move past it, so any element that is out of order stays unread and triggers the
			// final check.
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				// An empty SHORT-NAME leaves ShortName unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						// Created with this object as its parent and added to the list before its
						// content is read.
						Annotation currentListEntry = new Annotation(this);
						Annotations.Add(currentListEntry);
						currentListEntry.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// After the loop, the reader must be on the closing ANNOTATIONS tag.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-MAPPING")
					{
						// Each mapping gets this object as parent and is added to the list before
						// TriggerMapping.ReadFromXml consumes its FIRST-TRIGGER-REF and
						// SECOND-TRIGGER-REF.
						TriggerMapping currentListEntry = new TriggerMapping(this);
						this.TriggerMappings.Add(currentListEntry);
						currentListEntry.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element other than TRIGGER-MAPPING inside the list ends the loop and is
					// reported here.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRIGGER-MAPPINGS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRIGGER-MAPPINGS'.");
					}
				}
				xmlReader.Read();
			}
			/* not an empty element, but read checked for already */
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// Any element still left at this point was unknown or out of order.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
