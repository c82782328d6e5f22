/*
 * Holds one OBD PID service-needs element of an AUTOSAR model in memory and converts it to and
 * from XML. Its setters validate through DomainClassHelpers, and Standard is the only property
 * here stored without a check. WriteAsXml follows the base output with the audience list and each
 * set field in a fixed order, and ReadFromXml reads the identifiable elements followed by these
 * fields in that same order. AcceptVisitor passes on only the documentation-style children.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public class ObdPidServiceNeeds : AutosarIdentifiableObject, IObdPidServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed {
		
		/// <summary>
		/// Allocated lazily by the Audiences getter, so code using the property never sees null and
		/// the list can only be filled, not replaced.
		/// </summary>
		private System.Collections.Generic.IList<DiagnosticAudienceEnum> _audiences;
		private string _diagRequirement;
		
		private string _securityAccessLevel;
		
		/// <summary>
		/// DataLength, ParameterId and the other string fields stay null until assigned; WriteAsXml
		/// omits the element for each null field.
		/// </summary>
		private string _dataLength;
		
		private string _parameterId;
		
		private string _standard;
		
		public ObdPidServiceNeeds() {
		}
		
		public ObdPidServiceNeeds(IAutosarObjectBase parent) : 
				base(parent) {
		}
		
		public ObdPidServiceNeeds(string shortName) : 
				base(shortName) {
		}
		
		public System.Collections.Generic.IList<DiagnosticAudienceEnum> Audiences {
			get {
				if ((this._audiences == null)) {
					this._audiences = new System.Collections.Generic.List<DiagnosticAudienceEnum>();
				}
				return this._audiences;
			}
		}
		
		public string DiagRequirement {
			get {
				return this._diagRequirement;
			}
			// A value failing CheckDiagRequirementIdStringFacets throws
			// AutosarArgumentOutOfRangeException carrying ElementPath, and the previous value is
			// kept.
			set {
				if ((DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".DiagRequirement is invalid or out" +
									" of range.")));
				}
				this._diagRequirement = value;
			}
		}
		
		public string SecurityAccessLevel {
			get {
				return this._securityAccessLevel;
			}
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".SecurityAccessLevel is invalid or" +
									" out of range.")));
				}
				this._securityAccessLevel = value;
			}
		}
		
		public string DataLength {
			get {
				return this._dataLength;
			}
			// Checked with CheckPositiveIntegerFacets before storing, like SecurityAccessLevel and
			// ParameterId; a rejected value throws and changes nothing.
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".DataLength is invalid or out of ra" +
									"nge.")));
				}
				this._dataLength = value;
			}
		}
		
		public string ParameterId {
			get {
				return this._parameterId;
			}
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".ParameterId is invalid or out of ra" +
									"nge.")));
				}
				this._parameterId = value;
			}
		}
		
		public string Standard {
			get {
				return this._standard;
			}
			// Stored without any facet check, so any string, including an empty one, is accepted
			// and later written as-is.
			set {
				this._standard = value;
			}
		}
		
		/// <summary>
		/// Visits itself, then raises CurrentLevel while visiting children and lowers it
		/// afterwards, keeping the depth balanced for the caller. Children are reached only while
		/// CurrentLevel stays below MaxLevel; with MaxLevel 2 and a starting level of 0, the raised
		/// level 1 still allows them.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.LongName != null))) {
				this.LongName.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.Desc != null))) {
				this.Desc.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.AdminData != null))) {
				this.AdminData.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.Introduction != null))) {
				this.Introduction.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.Annotations.Count > 0))) {
				this.Annotations.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
		
		public override void WriteAsXml(XmlWriter xmlWriter) {
			// The base output must come first because ReadFromXml reads SHORT-NAME through
			// ANNOTATIONS before AUDIENCES.
			base.WriteAsXml(xmlWriter);
			// An empty audience list writes nothing, not an empty AUDIENCES element.
			if ((this.Audiences.Count > 0)) {
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator;
				enumerator = this.Audiences.GetEnumerator();
				try  {
					for (
					; enumerator.MoveNext(); 
					) {
						torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum v;
						v = ((torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum)(enumerator.Current));
						xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
						// Hyphens replace underscores in the enum name, so a member X_Y becomes
						// the text X-Y; ReadFromXml undoes this before parsing.
						xmlWriter.WriteString(v.ToString().Replace("_", "-"));
						xmlWriter.WriteEndElement();
					}
				}
				finally {
					System.IDisposable disposable;
					disposable = (enumerator as System.IDisposable);
					if ((disposable != null)) {
						disposable.Dispose();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if ((this._diagRequirement != null)) {
				xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.DiagRequirement);
				xmlWriter.WriteEndElement();
			}
			if ((this._securityAccessLevel != null)) {
				xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SecurityAccessLevel);
				xmlWriter.WriteEndElement();
			}
			if ((this._dataLength != null)) {
				xmlWriter.WriteStartElement("DATA-LENGTH", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.DataLength);
				xmlWriter.WriteEndElement();
			}
			if ((this._parameterId != null)) {
				xmlWriter.WriteStartElement("PARAMETER-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ParameterId);
				xmlWriter.WriteEndElement();
			}
			// Written last, matching the final element ReadFromXml looks for.
			if ((this._standard != null)) {
				xmlWriter.WriteStartElement("STANDARD", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.Standard);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the S, T and UUID attributes and ignores others, then tests for each child element
		/// once, in the order WriteAsXml writes them. An unknown or out-of-order element is not
		/// consumed, so the reader stays on it and the final EndElement check reports it. On return
		/// the reader sits on this element's end tag, or on the element itself when it is
		/// self-closing.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader) {
			while (xmlReader.MoveToNextAttribute()) {
				if ((xmlReader.LocalName == "S")) {
					this.S = xmlReader.ReadContentAsString();
				}
				else {
					if ((xmlReader.LocalName == "T")) {
						this.T = xmlReader.ReadContentAsString();
					}
					else {
						if ((xmlReader.LocalName == "UUID")) {
							this.Uuid = xmlReader.ReadContentAsString();
						}
					}
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element has no content to read and no end tag to reach.
			if (xmlReader.IsEmptyElement) {
				return;
			}
			xmlReader.Read();
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					// Steps into the content; an empty SHORT-NAME pair lands on its end tag, and
					// ReadContentAsString then yields an empty string.
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "LONG-NAME"))) {
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				// Relies on the child reader leaving the position on its own end tag, so this Read
				// reaches the next sibling.
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DESC"))) {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CATEGORY"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ADMIN-DATA"))) {
				this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTRODUCTION"))) {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ANNOTATIONS"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "ANNOTATION"))) {
						torneTec.DomainClasses.Autosar.V403.Annotation annotation;
						// The annotation gets this object as parent and is in the list before its
						// own content is parsed.
						annotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// The loop stops at the first non-ANNOTATION node; that node must be the
					// ANNOTATIONS end tag.
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "ANNOTATIONS"))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "AUDIENCES"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "AUDIENCE"))) {
						// Advances into the AUDIENCE text; after ReadContentAsString ends on the
						// AUDIENCE end tag, the Read below moves to the next sibling.
						xmlReader.Read();
						torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum audience;
						// Text matching no member after hyphens become underscores makes
						// Enum.Parse throw ArgumentException, and the comparison is
						// case-sensitive.
						audience = ((torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum)(System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
						this.Audiences.Add(audience);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "AUDIENCES"))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'AUDIENCES\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DIAG-REQUIREMENT"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Goes through the property setter, so a value that fails its facet check
					// throws during parsing with earlier fields already assigned.
					this.DiagRequirement = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.SecurityAccessLevel = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DATA-LENGTH"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.DataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "PARAMETER-ID"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ParameterId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "STANDARD"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// No facet check applies here, so any text, even an empty one, is accepted.
					this.Standard = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// With every optional element tried, anything other than this element's end tag means
			// unexpected content.
			if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
