namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary>
    /// Object model of an L-GRAPHIC element: an L attribute plus optional GRAPHIC and MAP children.
    /// </summary>
    public class LGraphic : AutosarObject, ILGraphic
    {
        private LEnum _l;
        private Graphic _graphic;
        private Map _map;

        /// <summary>Default constructor.</summary>
        public LGraphic()
            :
            base()
        {
        }

        /// <summary>Constructor taking a parent object as argument.</summary>
        /// <param name="parent">The parent for the new instance.</param>
        public LGraphic(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// The enum names use underscores where the XML value has hyphens. The conversion is done
        /// in WriteAsXml and ReadFromXml.
        /// </summary>
        public LEnum L
        {
            get
            {
                return _l;
            }
            set
            {
                _l = value;
            }
        }
        /// <summary>
        /// Gets or sets aggregated element Graphic.
        /// </summary>
        public Graphic Graphic
        {
            get
            {
                return _graphic;
            }
            set
            {
                _graphic = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets aggregated element Map.
        /// </summary>
        public Map Map
        {
            get
            {
                return _map;
            }
            set
            {
                _map = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Adds a new instance of the aggregated optional element 'GRAPHIC'.<para/>
        /// Note: Optional elements are not added automatically during creation.
        /// They have to be added explicitly and should only be added if they shall be part
        /// of the Autosar Xml output.
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public Graphic AddNewGraphic()
        {
            this.Graphic = new Graphic();

            return this.Graphic;
        }

        /// <summary>
        /// Adds a new instance of the aggregated optional element 'MAP'.<para/>
        /// Note: Optional elements are not added automatically during creation.
        /// They have to be added explicitly and should only be added if they shall be part
        /// of the Autosar Xml output.
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public Map AddNewMap()
        {
            this.Map = new Map();

            return this.Map;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;

            // Each child is visited only while the visitor's CurrentLevel stays below its
            // MaxLevel.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Graphic != null)
                    this.Graphic.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Map != null)
                    this.Map.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // L is written unconditionally. If no value was ever assigned, the enum's default
            // value is written.
            xmlWriter.WriteStartAttribute("L");
            // Hyphens are restored from the underscores in the enum name.
            xmlWriter.WriteString(this.L.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            if (this.Graphic != null)
            {
                xmlWriter.WriteStartElement("GRAPHIC", XmlFormatHelpers.NamespaceUrl);
                this.Graphic.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Map != null)
            {
                xmlWriter.WriteStartElement("MAP", XmlFormatHelpers.NamespaceUrl);
                this.Map.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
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
                else if (xmlReader.LocalName == "L")
                {
                    // Hyphens become underscores to match the enum member names. An unknown value
                    // makes Enum.Parse throw.
                    this.L = (LEnum)System.Enum.Parse(typeof(LEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();

            // A self-closing element has no children, so the remaining parsing is skipped.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // GRAPHIC must come before MAP. A MAP that appears first is not consumed, and it
            // triggers the EndElement error.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "GRAPHIC"))
            {
                this.Graphic = new Graphic();
                this.Graphic.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAP"))
            {
                this.Map = new Map();
                this.Map.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
