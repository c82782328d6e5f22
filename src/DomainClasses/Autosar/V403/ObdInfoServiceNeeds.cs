/*
 * Holds one OBD info service need as an editable object and moves it to and from XML. Four string
 * values are checked in their setters, and an audience list is created on first use. WriteAsXml
 * appends AUDIENCES, DIAG-REQUIREMENT, SECURITY-ACCESS-LEVEL, DATA-LENGTH and INFO-TYPE after the
 * base output, skipping unset values. ReadFromXml reads the inherited children and then these in
 * the same fixed order, routing parsed text through the setters. AcceptVisitor passes the visitor
 * only to inherited documentation parts, within the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;

    /// <summary>
    /// This represents the ECU's need about a request message which may be
    /// sent by the tester in every online diagnostic. Hence, the service
    /// need OBD-INFO-SERVICE-NEEDS may be used for services such as $01,
    /// $03, $07, $09 or $0A (3 byte request message minimal size).
    /// </summary>
    public class ObdInfoServiceNeeds : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IObdInfoServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
    {
        /// <summary>
        /// Backing list for Audiences. It is null until first read through the getter, and
        /// WriteAsXml reads it, so serializing also creates it.
        /// </summary>
        private System.Collections.Generic.IList<torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum> _audiences;

        /// <summary>
        /// Text of DIAG-REQUIREMENT. Null marks it as absent, and WriteAsXml then omits the
        /// element.
        /// </summary>
        private string _diagRequirement;

        /// <summary>
        /// Numeric in meaning but stored as a string, so text read from XML is written back
        /// unchanged. Null means not set.
        /// </summary>
        private string _securityAccessLevel;

        /// <summary>
        /// Response data length, stored as text that passed the positive-integer facet check. Null
        /// means DATA-LENGTH is not written.
        /// </summary>
        private string _dataLength;

        /// <summary>
        /// Information type, stored the same way as _dataLength and written as INFO-TYPE when
        /// non-null.
        /// </summary>
        private string _infoType;

        /// <summary>
        /// The constructors only forward to the base class, so all values start null and the
        /// audience list starts empty.
        /// </summary>
        public ObdInfoServiceNeeds()
            : base()
        {
        }

        public ObdInfoServiceNeeds(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ObdInfoServiceNeeds(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Audiences of diagnostics.
        /// </summary>
        public System.Collections.Generic.IList<torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum> Audiences
        {
            get
            {
                // Creating the list here means Audiences never returns null. With no setter,
                // callers change the list in place.
                if ((this._audiences == null))
                {
                    this._audiences = new System.Collections.Generic.List<torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum>();
                }

                return this._audiences;
            }
        }

        /// <summary>
        /// The required diagnostic requirement.
        /// </summary>
        public string DiagRequirement
        {
            get
            {
                return this._diagRequirement;
            }

            set
            {
                // The check comes before the assignment, so when it throws, the old value is kept.
                // ElementPath in the message points to the object that failed.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((((("The value for property " + this.ElementPath) 
                                    + ".DiagRequirement") 
                                    + " is invalid or out of range.")));
                }

                this._diagRequirement = value;
            }
        }

        /// <summary>
        /// The required diagnostic security access level defined in the
        /// corresponding diagnostic extract. It is refered by the ECU
        /// capability requirements by their numerical value.
        /// </summary>
        public string SecurityAccessLevel
        {
            get
            {
                return this._securityAccessLevel;
            }

            set
            {
                // ReadFromXml assigns parsed text through this setter, so a SECURITY-ACCESS-LEVEL
                // value that fails the positive-integer check throws during reading.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((((("The value for property " + this.ElementPath) 
                                    + ".SecurityAccessLevel") 
                                    + " is invalid or out of range.")));
                }

                this._securityAccessLevel = value;
            }
        }

        /// <summary>
        /// The length of data which can be returned as response.
        /// </summary>
        public string DataLength
        {
            get
            {
                return this._dataLength;
            }

            set
            {
                // Same positive-integer facet check as the other numeric strings. The stored value
                // stays text and is written exactly as given.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((((("The value for property " + this.ElementPath) 
                                    + ".DataLength") 
                                    + " is invalid or out of range.")));
                }

                this._dataLength = value;
            }
        }

        /// <summary>
        /// The information type.
        /// </summary>
        public string InfoType
        {
            get
            {
                return this._infoType;
            }

            set
            {
                // Same check again for the information type, so InfoType only ever holds null or
                // text accepted by CheckPositiveIntegerFacets.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    throw new AutosarArgumentOutOfRangeException((((("The value for property " + this.ElementPath) 
                                    + ".InfoType") 
                                    + " is invalid or out of range.")));
                }

                this._infoType = value;
            }
        }

        /// <summary>
        /// Visits this object first, then its inherited documentation parts one level deeper. The
        /// audiences and the four string values are not passed to the visitor.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // The level goes up before the children and back down at the end, so CurrentLevel is
            // unchanged for the caller. For example, with MaxLevel 2 and CurrentLevel 0, the level
            // becomes 1, 1 < 2 holds, and each present part is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            // Annotations is checked by Count, so an empty collection is skipped rather than
            // visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }

            // Returns the level to the value the caller passed in.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Serializes the object as a XML element via the supplied
        /// XmlWriter. This method is intended for internal use only.
        /// </summary>
        /// <param name="xmlWriter">
        /// XmlWriter to use for serialization.
        /// </param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The inherited elements are written first, and the class's own elements follow in the
            // order ReadFromXml reads them.
            base.WriteAsXml(xmlWriter);
            // When the list is empty, no AUDIENCES wrapper is written, so a round trip keeps the
            // list empty.
            if ((this.Audiences.Count > 0))
            {
                xmlWriter.WriteStartElement("AUDIENCES", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                foreach (torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum _obj in this.Audiences)
                {
                    xmlWriter.WriteStartElement("AUDIENCE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    // Underscores in enum member names become hyphens in the XML text; ReadFromXml
                    // turns them back before parsing.
                    xmlWriter.WriteString(_obj.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Each value is written only if its field is non-null, and an empty string gives an
            // empty element.
            if ((this._diagRequirement != null))
            {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DiagRequirement);
                xmlWriter.WriteEndElement();
            }

            if ((this._securityAccessLevel != null))
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }

            // DATA-LENGTH is placed after SECURITY-ACCESS-LEVEL to match the read order below.
            if ((this._dataLength != null))
            {
                xmlWriter.WriteStartElement("DATA-LENGTH", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DataLength);
                xmlWriter.WriteEndElement();
            }

            // INFO-TYPE is written last, which is also the last child ReadFromXml accepts.
            if ((this._infoType != null))
            {
                xmlWriter.WriteStartElement("INFO-TYPE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.InfoType);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Initializes the object with data from the supplied XmlReader.
        /// This method is intended for internal use only.
        /// </summary>
        /// <param name="xmlReader">
        /// XmlReader providing the input for initialization.
        /// </param>
        /// <exception cref="AutosarArgumentOutOfRangeException">
        /// Thrown if an attribute is out of range.
        /// </exception>
        /// <exception cref="System.Xml.XmlException">
        /// Thrown if a read error occurs.
        /// </exception>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // read whole child structure with this element as root
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are read. Others are passed over without
                // error.
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }

                if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }

                if ((xmlReader.LocalName == "UUID"))
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }

            // Returns the reader from the attribute it stopped on to the element itself, so the
            // empty-element test below is about the element.
            xmlReader.MoveToElement();
            // A self-closing element leaves the reader on itself, matching the end-tag position
            // non-empty elements leave, so the caller's next Read works either way.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. Each following block consumes one optional child, if it
            // matches, and leaves the reader on the next sibling, so children are only recognised
            // in this fixed order.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The node after a non-empty start tag should be text, or the end tag when the
                    // element holds nothing. Any other node is reported through
                    // HandleXmlFormatError.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // Complex children parse themselves and stop on their own end tag, so one more
                // Read moves to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each Annotation receives this object as its parent and is added to the
                        // list before its content is read.
                        torneTec.DomainClasses.Autosar.V403.Annotation childObject = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add(childObject);
                        childObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Any element other than ANNOTATION inside ANNOTATIONS stops the loop and is
                    // reported here.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "AUDIENCES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "AUDIENCE")))
                    {
                        xmlReader.Read();
                        // Hyphens are turned back into underscores before Enum.Parse, which throws
                        // ArgumentException for text that names no member.
                        torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum listValue = ((torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum)(System.Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                        this.Audiences.Add(listValue);
                        // Moves past the AUDIENCE end tag so the loop test sees the next sibling.
                        xmlReader.Read();
                    }

                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "AUDIENCES")))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'AUDIENCES\'.");
                    }
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DIAG-REQUIREMENT")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Parsed text goes through the property setter, so invalid text throws
                    // AutosarArgumentOutOfRangeException here and reading stops before later
                    // children.
                    this.DiagRequirement = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.SecurityAccessLevel = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // DATA-LENGTH is only recognised after SECURITY-ACCESS-LEVEL. If it appears earlier,
            // it is not matched and falls through to the final end-tag check.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-LENGTH")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // The setter runs the positive-integer facet check on the parsed text.
                    this.DataLength = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // INFO-TYPE is the last child this class reads; its setter applies the same
            // positive-integer check.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INFO-TYPE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.InfoType = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // After the last known child the reader should be on this element's end tag. An
            // unknown or out-of-order child reaches this point and is reported.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
