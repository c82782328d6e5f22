/*
 * A typed reference to a port prototype that records, through Dest, which subtype the target is.
 * It is serialized as element text with BASE, INDEX and DEST attributes. The Target setter derives
 * Dest from the runtime type of the value, and the getter uses Dest to pick the cast. The TargetAs
 * accessors narrow Target further, and the XML layout writes the attributes first, then the path
 * text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class PortPrototypeObjectRef : AutosarObjectRef
    {
        private PortPrototypeSubtypesEnum _dest;

        public PortPrototypeObjectRef()
        { }

        public PortPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        { }

        public PortPrototypeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        public IPortPrototype Target
        {
            get
            {
                // Dest decides which cast is tried, and 'as' yields null on a mismatch. With Dest
                // R_PORT_PROTOTYPE and a stored PPortPrototype, the getter returns null.
                // PORT_PROTOTYPE accepts any IPortPrototype.
                if (this.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as PPortPrototype;
                }
                if (this.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as RPortPrototype;
                }
                if (this.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as PrPortPrototype;
                }
                if (this.Dest == PortPrototypeSubtypesEnum.PORT_PROTOTYPE)
                {
                    return this.TargetAsReferrable as IPortPrototype;
                }
                return null;
            }
            set
            {
                // The type checks run in this order and stop at the first match. A non-null value
                // of none of the three concrete types gets PORT_PROTOTYPE, so the getter hands it
                // back only as IPortPrototype.
                this.TargetAsReferrable = value;
                if (value is PPortPrototype)
                {
                    this.Dest = PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
                    return;
                }
                if (value is RPortPrototype)
                {
                    this.Dest = PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
                    return;
                }
                if (value is PrPortPrototype)
                {
                    this.Dest = PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE;
                    return;
                }
                if (value != null)
                {
                    this.Dest = PortPrototypeSubtypesEnum.PORT_PROTOTYPE;
                    return;
                }
                // A null value clears the reference.
                if (value == null)
                {
                    // Dest keeps its previous value here, so the getter's kind check still uses
                    // the earlier subtype.
                    return;
                }
                throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
        }

        public PPortPrototype TargetAsPPortPrototype
        {
            get
            {
                // Goes through Target, so it returns null unless Dest is P_PORT_PROTOTYPE and the
                // stored object is a PPortPrototype. The setter gets its Dest from Target's type
                // checks.
                return this.Target as PPortPrototype;
            }
            set
            {
                this.Target = value;
            }
        }

        public RPortPrototype TargetAsRPortPrototype
        {
            get
            {
                // Same narrowing as TargetAsPPortPrototype, for R_PORT_PROTOTYPE.
                return this.Target as RPortPrototype;
            }
            set
            {
                this.Target = value;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            // DEST is always written, so PR_PORT_PROTOTYPE appears as PR-PORT-PROTOTYPE.
            // ReadFromXml turns the hyphens back into underscores before Enum.Parse, which throws
            // for an unknown name.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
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
                    this.Dest = (PortPrototypeSubtypesEnum)Enum.Parse(typeof(PortPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Reads the path text. Afterwards the reader must sit on this element's closing tag,
            // which the caller's next Read moves past.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The referenced port when it both provides and requires an interface, else null.
        /// </summary>
        public IPrPortPrototype TargetAsPrPortPrototype
        {
            // Unlike the other TargetAs properties, this one ignores Dest and casts the stored
            // object directly, so it can return the object whatever subtype Dest names.
            get { return TargetAsReferrable as IPrPortPrototype; }
        }
    }
}
