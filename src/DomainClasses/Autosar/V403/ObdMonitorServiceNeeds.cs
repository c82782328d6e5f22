/*
 * Holds one OBD monitor service-needs element of an AUTOSAR model in memory and converts it to and
 * from XML. Every string property except the base ones passes through a facet check in
 * DomainClassHelpers, so values read from XML are validated the same way as values set in code.
 * WriteAsXml lets the base class write first and then emits the audience list and each set field
 * in a fixed order; ReadFromXml reads the identifiable elements and then these fields, expecting
 * that same order. AcceptVisitor walks only the documentation-style children, not the audience
 * list or the string fields.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public class ObdMonitorServiceNeeds : AutosarIdentifiableObject, IObdMonitorServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed {
		
		/// <summary>
		/// Created on the first read of Audiences, so callers never get null; WriteAsXml goes
		/// through the getter and may allocate an empty list just to count it.
		/// </summary>
		private System.Collections.Generic.IList<DiagnosticAudienceEnum> _audiences;
		/// <summary>
		/// The string fields stay null until assigned, and WriteAsXml treats null as "leave this
		/// element out"; an empty string still produces an empty element.
		/// </summary>
		private string _diagRequirement;
		
		private string _securityAccessLevel;
		
		private string _onBoardMonitorId;
		
		private string _testId;
		
		private string _unitAndScalingId;
		
		public ObdMonitorServiceNeeds() {
		}
		
		public ObdMonitorServiceNeeds(IAutosarObjectBase parent) : 
				base(parent) {
		}
		
		public ObdMonitorServiceNeeds(string shortName) : 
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
			// A value rejected by CheckDiagRequirementIdStringFacets throws
			// AutosarArgumentOutOfRangeException with the element path in the message, and the
			// field keeps its earlier value.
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
			// Kept as text but checked with CheckPositiveIntegerFacets on every assignment; a
			// failing value throws and the old value stays. OnBoardMonitorId, TestId and
			// UnitAndScalingId follow the same rule.
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".SecurityAccessLevel is invalid or" +
									" out of range.")));
				}
				this._securityAccessLevel = value;
			}
		}
		
		public string OnBoardMonitorId {
			get {
				return this._onBoardMonitorId;
			}
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".OnBoardMonitorId is invalid or out " +
									"of range.")));
				}
				this._onBoardMonitorId = value;
			}
		}
		
		public string TestId {
			get {
				return this._testId;
			}
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".TestId is invalid or out of range.")));
				}
				this._testId = value;
			}
		}
		
		public string UnitAndScalingId {
			get {
				return this._unitAndScalingId;
			}
			set {
				if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
					throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".UnitAndScalingId is invalid or out " +
									"of range.")));
				}
				this._unitAndScalingId = value;
			}
		}
		
		/// <summary>
		/// Visits this object, then raises the visitor's depth by one for the children and lowers
		/// it again on exit, so siblings visited later see the caller's depth. A child is visited
		/// only while CurrentLevel is below MaxLevel: starting at 0 with MaxLevel 1, the increment
		/// gives 1 and no child is visited. Audiences and the string properties are never passed to
		/// the visitor.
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
			// ReadFromXml expects SHORT-NAME through ANNOTATIONS before AUDIENCES, so the base
			// output has to stay ahead of everything written here.
			base.WriteAsXml(xmlWriter);
			// An empty list writes no AUDIENCES wrapper at all; reading that back leaves Audiences
			// empty.
			if ((this.Audiences.Count > 0)) {
				xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator;
				// Walks the list by hand and disposes the enumerator in the finally block if it is
				// IDisposable, the cleanup a foreach loop would also do.
				enumerator = this.Audiences.GetEnumerator();
				try  {
					for (
					; enumerator.MoveNext(); 
					) {
						torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum v;
						v = ((torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum)(enumerator.Current));
						xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
						// Enum member names use underscores where the XML text uses hyphens, so a
						// member named X_Y is written as X-Y; ReadFromXml turns hyphens back into
						// underscores.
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
			// The remaining fields are written in the same order ReadFromXml tests for them;
			// changing one order without the other breaks a round trip.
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
			if ((this._onBoardMonitorId != null)) {
				xmlWriter.WriteStartElement("ON-BOARD-MONITOR-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.OnBoardMonitorId);
				xmlWriter.WriteEndElement();
			}
			if ((this._testId != null)) {
				xmlWriter.WriteStartElement("TEST-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.TestId);
				xmlWriter.WriteEndElement();
			}
			if ((this._unitAndScalingId != null)) {
				xmlWriter.WriteStartElement("UNIT-AND-SCALING-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.UnitAndScalingId);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the attributes S, T and UUID and skips any others, then reads child elements in
		/// one fixed sequence where each is optional. An element out of sequence matches none of
		/// the later tests, so the reader stops advancing and the closing check reports it. The
		/// reader is left on this element's end tag, or on the element itself when it is
		/// self-closing, and the caller advances past it.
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
			// Returns from the attribute axis to the element, since IsEmptyElement and Read must
			// run from the element node.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so nothing more may be read.
			if (xmlReader.IsEmptyElement) {
				return;
			}
			xmlReader.Read();
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME"))) {
				// A self-closing SHORT-NAME assigns nothing, and the Read below just steps past
				// it.
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					// An EndElement is accepted so that an open-and-close pair with no text reads
					// as an empty string. ReadContentAsString stops on the end tag, which the
					// following Read steps over.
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
				// The Read after each child assumes the child's ReadFromXml stops on that child's
				// end tag, as this method does.
				this.LongName.ReadFromXml(xmlReader);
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
						// Each annotation is created with this object as parent and added to the
						// list before its content is read.
						annotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Any element other than ANNOTATION inside the wrapper ends the loop and is
					// reported here.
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
						// Moves from the AUDIENCE start tag to its text; ReadContentAsString then
						// ends on the AUDIENCE end tag and the next Read moves on to the following
						// sibling.
						xmlReader.Read();
						torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum audience;
						// Enum.Parse matches case-sensitively and throws ArgumentException for
						// text that names no member once hyphens become underscores.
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
					// Assigning through the property runs the facet check, so an invalid value in
					// the file throws mid-read and leaves the fields read so far in place.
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
						&& (xmlReader.LocalName == "ON-BOARD-MONITOR-ID"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.OnBoardMonitorId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "TEST-ID"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.TestId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "UNIT-AND-SCALING-ID"))) {
				if ((xmlReader.IsEmptyElement == false)) {
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.UnitAndScalingId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Every optional element has been tried; only this element's end tag may remain.
			if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
