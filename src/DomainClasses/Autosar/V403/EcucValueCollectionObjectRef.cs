/*
 * Holds a typed reference to an ECUC value collection: Dest records the type of the target, and
 * Target returns the resolved object only when Dest names that type. The XML methods map the BASE,
 * INDEX and DEST attributes and the path text. Enum names are turned into XML names by swapping
 * underscores and hyphens, so ECUC_VALUE_COLLECTION is written as DEST="ECUC-VALUE-COLLECTION" and
 * parsed back the same way.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    /// <summary>
    /// typed object ref to ECUC-VALUE-COLLECTION:
    /// </summary>
    public class EcucValueCollectionObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Keeps the enum's default value until it is set directly, through Target, or from the
        /// DEST attribute.
        /// </summary>
        private EcucValueCollectionSubtypesEnum _dest;
        public EcucValueCollectionObjectRef()
        {
        }
        public EcucValueCollectionObjectRef(IAutosarObjectBase parent) : base (parent)
        {
        }

        public EcucValueCollectionSubtypesEnum Dest
        {
            get { return _dest;   }
            set{_dest = value;}
        }

         #region type-enable objectRef
        public EcucValueCollection Target
        {
                // Returns null when Dest names another type or the resolved referrable is not an
                // EcucValueCollection.
                get { return Dest==EcucValueCollectionSubtypesEnum.ECUC_VALUE_COLLECTION ? TargetAsReferrable as EcucValueCollection : null; }
            set
            {
                    // Setting a target also sets Dest, so the getter hands the same object back.
                    TargetAsReferrable = value;
                    Dest=EcucValueCollectionSubtypesEnum.ECUC_VALUE_COLLECTION;
            }
        }
        #endregion

        #region IXml
      
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
                // All attributes have to be written before the WriteString of the path, because
                // XmlWriter cannot add attributes once content has started.
                base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(TargetPath);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {

            //read in all available attributes first
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    this.Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    this.Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    this.Dest = (EcucValueCollectionSubtypesEnum)Enum.Parse(typeof(EcucValueCollectionSubtypesEnum),
                    xmlReader.ReadContentAsString().Replace("-","_"));
            }
            xmlReader.MoveToElement();
            // An empty element leaves TargetPath unchanged and the reader on the element.
            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();
            // After ReadContentAsString the reader sits on the closing tag, which the check below
            // expects.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                this.TargetPath = xmlReader.ReadContentAsString();
            //read end element of this object
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion
    }
}
