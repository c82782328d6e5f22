using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPinGroupObjectRef

    /// <summary>
    /// Complex type containing the reference to an object that is target of a reference. Local Atrributes BASE (Autosar version in which the target is referenced for the first time) and DEST (if abstract target is assigned)
    /// </summary>
    public class HwPinGroupObjectRef : AutosarObjectRef
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HwPinGroupObjectRef"/> class.
        /// </summary>
        public HwPinGroupObjectRef()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HwPinGroupObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwPinGroupObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        private HwPinGroupSubtypesEnum _dest;

        /// <summary>
        /// This attribute holds the value to be applied with the next save. If no new value is assigned, this attribute is undefined with respect to it's value.
        /// </summary>
        /// <value>
        /// Corresponds to the XML attribute 'DEST'. Default: HwPinGroupSubtypesEnum.HW_PIN_GROUP
        /// </value>
        public HwPinGroupSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the target object of the reference.
        /// </summary>
        public HwPinGroup Target
        {
            // Target is only returned while Dest is HW_PIN_GROUP; for any other Dest value the
            // getter gives null, even if a referrable is set.
            get { return Dest == HwPinGroupSubtypesEnum.HW_PIN_GROUP ? TargetAsReferrable as HwPinGroup : null; }
            set
            {
                // Setting Target always forces Dest back to HW_PIN_GROUP, which overwrites any
                // Dest value read from the file.
                TargetAsReferrable = value;
                Dest = HwPinGroupSubtypesEnum.HW_PIN_GROUP;
            }
        }

        /// <summary>
        /// Writes this object and, recursively, its children into an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write into.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            // BASE and INDEX are written only when non-null, but DEST is always written, so a ref
            // that never had Dest set still saves its default value.
            if (Index != null)
            {
              xmlWriter.WriteStartAttribute("INDEX");
              xmlWriter.WriteString(Index);
              xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and XML uses hyphens, so HW_PIN_GROUP is written as
            // "HW-PIN-GROUP"; the reader reverses this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            // The target path is written as text content after all attributes, because attributes
            // must be written before any content.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads XML data and its childen from an XmlReader into this object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {

            // Attributes with other names are skipped without any error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                  Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Enum.Parse throws on a DEST value with no matching enum member, which aborts
                    // the read.
                    Dest = (HwPinGroupSubtypesEnum)Enum.Parse(typeof(HwPinGroupSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
                }
            }
            // MoveToElement is needed here: IsEmptyElement and Read behave correctly only when the
            // reader is positioned on the element rather than on an attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // After ReadContentAsString the reader sits on the following node, so it should
                // now be on the closing tag.
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    #endregion
}
