/*
 * Holds a reference to a BSW implementation and reads and writes it as an XML element. Dest
 * records which subtype the reference names, and Target yields an object only while Dest is
 * BSW_IMPLEMENTATION. WriteAsXml adds the BASE, INDEX and DEST attributes after the base output,
 * then writes the path as text. ReadFromXml reads the same attributes plus S and T, then expects
 * one text node followed by the end element.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class BswImplementationObjectRef : AutosarObjectRef
    {
        #region constructor
        public BswImplementationObjectRef()
        {
        }

        public BswImplementationObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        private BswImplementationSubtypesEnum _dest;
        public BswImplementationSubtypesEnum Dest { get { return _dest; } set { _dest = value; } }
        public BswImplementation Target
        {
            get
            {
                // If DEST named another subtype, Target returns null even when TargetAsReferrable
                // is set.
                if (Dest == BswImplementationSubtypesEnum.BSW_IMPLEMENTATION)
                {
                    return TargetAsReferrable as BswImplementation;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Stamping Dest here keeps a later Target get from returning null.
                Dest = BswImplementationSubtypesEnum.BSW_IMPLEMENTATION;
            }
        }

        #region IXmlFormat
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
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(TargetPath);
        }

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
                    // Enum.Parse is case-sensitive here and throws for a DEST value that matches
                    // no enum name.
                    Dest = (BswImplementationSubtypesEnum)Enum.Parse(typeof(BswImplementationSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // Moves the reader back from the last attribute so IsEmptyElement tests the element
            // itself.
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
        #endregion
    }
}
