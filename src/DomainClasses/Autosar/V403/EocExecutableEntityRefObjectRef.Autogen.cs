/*
 * Represents a reference to an EocExecutableEntityRef by path, together with a DEST value that
 * names the target kind. It is serialised as an element whose attributes carry BASE, INDEX and
 * DEST and whose text is the target path; reading also accepts S and T. Target resolves through
 * the inherited TargetAsReferrable only when Dest names that kind, and assigning a Target also
 * sets Dest.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    
    public class EocExecutableEntityRefObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Holds the enum default until it is set by Target, by the DEST attribute or through the
        /// property.
        /// </summary>
        private EocExecutableEntityRefSubtypesEnum _dest;

        public EocExecutableEntityRefObjectRef() : 
                base()
        {
        }

        public EocExecutableEntityRefObjectRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public EocExecutableEntityRefSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }

        public EocExecutableEntityRef Target
        {
            get
            {
                // Returns null when Dest names another kind, or when the resolved object is not an
                // EocExecutableEntityRef, since the as cast then yields null.
                if((Dest == EocExecutableEntityRefSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF))
                {
                    return (this.TargetAsReferrable as EocExecutableEntityRef);
                }
				return null;
            }
            set
            {
				// Dest is set after the target, so assigning null still marks Dest as this kind.
				this.TargetAsReferrable = value;
                Dest = EocExecutableEntityRefSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF;
            }
        }
        #region XML serialization
        /// <summary>
        /// Everything here goes inside the start tag the caller opened. XmlWriter accepts
        /// attributes only before content, so BASE, INDEX and DEST must be written before the path
        /// text.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            /*
				<xsd:complexType name="EOC-EXECUTABLE-ENTITY-REF-OBJECT-REF">
                      <xsd:simpleContent>
					    <xsd:extension base="xsd:string">
					      <xsd:attribute name="S" type="xsd:string" use="optional" />
					      <xsd:attribute name="BASE" type="xsd:string" use="optional" />
					      <xsd:attribute name="INDEX" type="xsd:string" use="optional" />
					      <xsd:attribute name="T" type="xsd:string" use="optional" />
					      <xsd:attribute form="unqualified" name="DEST" type="EOC-EXECUTABLE-ENTITY-REF-SUBTYPES" use="required" />
					    </xsd:extension>
					  </xsd:simpleContent>
				</xsd:complexType>
            */

            base.WriteAsXml(xmlWriter);

			// attributes
            if(this.Base != null)
			{
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if(this.Index != null)
			{
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so EOC_EXECUTABLE_ENTITY_REF is written as
            // EOC-EXECUTABLE-ENTITY-REF; ReadFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
			xmlWriter.WriteString(this.TargetPath);
		}

        /// <summary>
        /// The order of attributes in the input does not matter, and unknown attributes are
        /// skipped.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            /*
				<xsd:complexType name="EOC-EXECUTABLE-ENTITY-REF-OBJECT-REF">
                      <xsd:simpleContent>
					    <xsd:extension base="xsd:string">
					      <xsd:attribute name="S" type="xsd:string" use="optional" />
					      <xsd:attribute name="BASE" type="xsd:string" use="optional" />
					      <xsd:attribute name="INDEX" type="xsd:string" use="optional" />
					      <xsd:attribute name="T" type="xsd:string" use="optional" />
					      <xsd:attribute form="unqualified" name="DEST" type="EOC-EXECUTABLE-ENTITY-REF-SUBTYPES" use="required" />
					    </xsd:extension>
					  </xsd:simpleContent>
				</xsd:complexType>
            */

            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Hyphens become underscores before a case-sensitive Enum.Parse, so a value
                    // outside the enum throws rather than being ignored.
                    this.Dest = (EocExecutableEntityRefSubtypesEnum)Enum.Parse(typeof(EocExecutableEntityRefSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();

            // For a self-closing reference, TargetPath keeps whatever value it had before.
            if ((xmlReader.IsEmptyElement == true))
            {
                return;
            }

            xmlReader.Read();

			// extension - content is target path
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				this.TargetPath = xmlReader.ReadContentAsString();
			}
	
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
        #endregion	// XML serialization
    }
}
