using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPinObjectRef

    /// <summary>
    /// Complex type containing the reference to an object that is target of a reference. Local Atrributes BASE (Autosar version in which the target is referenced for the first time) and DEST (if abstract target is assigned)
    /// </summary>
    public class HwPinObjectRef : AutosarObjectRef
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HwPinObjectRef"/> class.
        /// </summary>
        public HwPinObjectRef()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HwPinObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwPinObjectRef(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        private HwPinSubtypesEnum _dest;

        /// <summary>
        /// This attribute holds the value to be applied with the next save. If no new value is assigned, this attribute is undefined with respect to it's value.
        /// </summary>
        /// <value>
        /// Corresponds to the XML attribute 'DEST'. Default: HwPinSubtypesEnum.HW_PIN
        /// </value>
        public HwPinSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Gets or sets the target object of the reference.
        /// </summary>
        public HwPin Target
        {
            // Target is only returned while Dest is HW_PIN; for any other Dest value the getter
            // gives null.
            get { return Dest == HwPinSubtypesEnum.HW_PIN ? TargetAsReferrable as HwPin : null; }
            set
            {
                // Setting Target always forces Dest to HW_PIN, which overwrites any Dest value
                // read from the file.
                TargetAsReferrable = value;
                Dest = HwPinSubtypesEnum.HW_PIN;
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
            if (Index != null)
            {
              xmlWriter.WriteStartAttribute("INDEX");
              xmlWriter.WriteString(Index);
              xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Underscores become hyphens, so HW_PIN is written as "HW-PIN"; the reader reverses
            // this mapping.
            xmlWriter.WriteString(Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
            // The target path is written as text content, after all attributes have been written.
            xmlWriter.WriteString(TargetPath);
        }

        /// <summary>
        /// Reads XML data and its childen from an XmlReader into this object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {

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
                    // Enum.Parse throws on a DEST value with no matching enum member.
                    Dest = (HwPinSubtypesEnum)Enum.Parse(typeof(HwPinSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
                }
            }
            // MoveToElement returns the reader from the attributes to the element so that the
            // IsEmptyElement check is valid.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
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
