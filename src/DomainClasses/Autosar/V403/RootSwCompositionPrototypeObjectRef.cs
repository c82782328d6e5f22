using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>Reference to a RootSwCompositionPrototype element. It contains no definition in the Autosar XML Schema.</para>
    ///<para />
    ///<para>(more ...)</para>
    ///<para>
    ///<pre>Element: RootSwCompositionPrototypeObjectRef
    /// 
    ///Type: object reference
    /// 
    ///Dest: RootSwCompositionPrototypeSubtypesEnum</pre>
    ///<para>A  reference to an instance of RootSwCompositionPrototype.</para></para>
    /// </summary>
    public class RootSwCompositionPrototypeObjectRef : AutosarObjectRef
    {
        /// <summary>
        ///<para>The destination type of the reference.</para></summary>
        private RootSwCompositionPrototypeSubtypesEnum _dest;

        /// <summary>
        /// <para>Creates a new instance of RootSwCompositionPrototypeObjectRef.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        public RootSwCompositionPrototypeObjectRef ()
        {
        }

        /// <summary>
        /// <para>Creates a new instance of RootSwCompositionPrototypeObjectRef.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="parent">Containing parent element</param>
        public RootSwCompositionPrototypeObjectRef (IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// <para>Attribute DEST.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>Allowed values are described in
        ///        <see cref="RootSwCompositionPrototypeSubtypesEnum"/>.</value>
        public RootSwCompositionPrototypeSubtypesEnum Dest
        {
            get 
            {
                return _dest;
            }
            
            set 
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// <para>The persisted target object referenced.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<value>The referenced or resolved instance of RootSwCompositionPrototype.</value>
        public RootSwCompositionPrototype Target
        {
            get 
            {
                // Target is non-null only when Dest names this exact subtype; any other Dest value
                // hides a stored referrable.
                if (this.Dest == RootSwCompositionPrototypeSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE)
                {
                    // The cast uses "as", so a referrable of another type gives null instead of an
                    // exception.
                    return TargetAsReferrable as RootSwCompositionPrototype;
                }
                return null;
            }
            set 
            {
                // Setting Target also forces Dest, keeping the getter's check true for any value
                // assigned here, including null.
                this.TargetAsReferrable = value;
                this.Dest = RootSwCompositionPrototypeSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
            }
        }

        /// <summary>
        /// <para>Serialize the object as XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlWriter">targetXML.writer</param>
        public override void WriteAsXml (XmlWriter xmlWriter)
        {
            // The base writes its own attributes first; BASE, INDEX and DEST follow, and the path
            // text comes after all attributes, as XmlWriter requires.
            base.WriteAsXml(xmlWriter);
            if ((this.Base != null))
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.Index != null))
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML uses hyphens, so
            // ROOT_SW_COMPOSITION_PROTOTYPE is written as ROOT-SW-COMPOSITION-PROTOTYPE.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path is written as element text, not as an attribute.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// <para>Load the object from XML.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="xmlReader">sourceXML.reader</param>
        /// <exception cref="AutosarXMLFormatException">
        ///    The XML does not match the schema.
        /// </exception>
        public override void ReadFromXml (XmlReader xmlReader)
        {
            // Attributes are matched by local name in any order; unknown attributes are skipped
            // silently.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "BASE"))
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "INDEX"))
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "DEST"))
                {
                    // This reverses the hyphen mapping from WriteAsXml; a DEST value that names no
                    // enum member makes Enum.Parse throw ArgumentException.
                    this.Dest = (RootSwCompositionPrototypeSubtypesEnum)(Enum.Parse(typeof(RootSwCompositionPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")));
                }
            }
            // The reader has to be moved back from the last attribute to the element before its
            // emptiness and content can be checked.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // An empty element such as <X DEST="..."/> leaves TargetPath unchanged, and the
                // reader stays on the element.
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement != true))
            {
                // ReadContentAsString consumes the text and leaves the reader on the following
                // node, which is expected to be the end tag.
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                // On success the reader is left on the EndElement; the caller advances past it.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
