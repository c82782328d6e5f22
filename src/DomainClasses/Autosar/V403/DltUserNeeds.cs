namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// This meta-class represents the ability to describe the need to use an AUTOSAR DLT logger. The Identifiable can be used to describe attributes for each configured DLT logger.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("M2M Generator V3.0.0", "3.0.0.7")]
	[Serializable]
	public class DltUserNeeds : AutosarIdentifiableObject, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
	{
		#region Fields
		#endregion
		#region Constructors
		public DltUserNeeds() : base()
		{ }

		public DltUserNeeds(IAutosarObjectBase parent)
			: base(parent) { }

		public DltUserNeeds(String shortName)
			: base(shortName) { }

		#endregion

		#region Properties
		#endregion

		#region Methods
		/// <summary>
		/// AcceptVisitor method used to apply a visitor pattern to the Autosar object model.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{ 
			visitor.Visit(this); 
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel < visitor.MaxLevel)
			if (this.LongName != null)
				this.LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel)
			if (this.Desc != null)
				this.Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel)
			if (this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel)
			if (this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel)
			if (this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor);
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// WriteAsXml method outputs the object model content as an ARXML formatted XML structure.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
		}

		/// <summary>
		/// ReadFromXml method reads the object model content from an ARXML formatted XML structure.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T")
				T = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "UUID")
				Uuid = xmlReader.ReadContentAsString();
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
				return;    // Element is empty, so we are done
			xmlReader.Read();
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
					{
						Annotation annotation = new Annotation(this);
						Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}


		#endregion

	}
}
