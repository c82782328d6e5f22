namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// This meta-class represents the ability to define the functional need  for a SWC,  BSW or EcuC item to  obtain and/or  modify the  value of  another BSW,  SWC or  configuration item  via the  diagnostic  services.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("M2M Generator V3.0.0", "3.0.0.7")]
	[Serializable]
	public class DiagnosticValueNeeds : AutosarIdentifiableObject, IDiagnosticValueNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
	{
		#region Fields
		private IList<DiagnosticAudienceEnum> _audiences;
		private String _diagRequirement;
		private String _securityAccessLevel;
		private String _dataLength;
		private DiagnosticValueAccessEnum _diagnosticValueAccess;
		private Boolean _hasDiagnosticValueAccess;
		private String _didNumber;
		#endregion
		#region Constructors
		public DiagnosticValueNeeds() : base()
		{ }

		public DiagnosticValueNeeds(IAutosarObjectBase parent)
			: base(parent) { }

		public DiagnosticValueNeeds(String shortName)
			: base(shortName) { }

		#endregion

		#region Properties
		public IList<DiagnosticAudienceEnum> Audiences
		{
			get { if (this._audiences == null) this._audiences = new List<DiagnosticAudienceEnum>(); return this._audiences; }
		}
		public String DiagRequirement
		{
			get { return this._diagRequirement; }
			set
			{
				if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property {0}.DiagRequirement is invalid or out of range.", ElementPath));
				this._diagRequirement = value;
			}
		}
		public String SecurityAccessLevel
		{
			get { return this._securityAccessLevel; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property {0}.SecurityAccessLevel is invalid or out of range.", ElementPath));
				this._securityAccessLevel = value;
			}
		}
		public String DataLength
		{
			get { return this._dataLength; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property {0}.DataLength is invalid or out of range.", ElementPath));
				this._dataLength = value;
			}
		}
		public DiagnosticValueAccessEnum DiagnosticValueAccess
		{
			get
			{
				if (!this.HasDiagnosticValueAccess)
				throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticValueNeeds.DiagnosticValueAccess' failed. A value must be assigned first.");
                return this._diagnosticValueAccess;
			}
			set { this._diagnosticValueAccess = value; this.HasDiagnosticValueAccess = true; }
		}
		public Boolean HasDiagnosticValueAccess
		{
			get { return this._hasDiagnosticValueAccess; }
			set { this._hasDiagnosticValueAccess = value; }
		}
		public String DidNumber
		{
			get { return this._didNumber; }
			set
			{
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				throw new AutosarArgumentOutOfRangeException(String.Format("The value for property {0}.DidNumber is invalid or out of range.", ElementPath));
				this._didNumber = value;
			}
		}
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
			if (this.Audiences.Count > 0)
			{
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
				foreach (var audiencess in this.Audiences)
				{
					xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(audiencess.ToString().Replace("_","-"));
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (this._diagRequirement != null)
			{
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DiagRequirement);
				xmlWriter.WriteEndElement();
			}
			if (this._securityAccessLevel != null)
			{
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
			if (this._dataLength != null)
			{
				xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DataLength);
				xmlWriter.WriteEndElement();
			}
			if (this.HasDiagnosticValueAccess==true)
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-ACCESS", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DiagnosticValueAccess.ToString().Replace("_","-"));
				xmlWriter.WriteEndElement();
			}
			if (this._didNumber != null)
			{
				xmlWriter.WriteStartElement("DID-NUMBER", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(DidNumber);
				xmlWriter.WriteEndElement();
			}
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
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
					{
						xmlReader.Read();
						DiagnosticAudienceEnum tmpAudiences = (DiagnosticAudienceEnum) Enum.Parse(typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-","_"));
						Audiences.Add(tmpAudiences);
						xmlReader.Read();
					}
					if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES"))
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AUDIENCES'.");
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					DiagRequirement = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					DataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-VALUE-ACCESS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					DiagnosticValueAccess = (DiagnosticValueAccessEnum) Enum.Parse(typeof(DiagnosticValueAccessEnum), xmlReader.ReadContentAsString().Replace("-","_"));
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DID-NUMBER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					DidNumber = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}


		#endregion

	}
}
