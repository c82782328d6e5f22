/*
 * Holds a reference to a parameter data prototype as a target path plus a DEST kind, and converts
 * it to and from the XML form of a reference element. The Target setter stores the object and sets
 * Dest to the only kind this type knows. The getter returns the object only while Dest still names
 * that kind. Both XML methods work on an element that the owner opens and names, and the owner
 * closes it or reads past it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Models a reference to a PARAMETER-DATA-PROTOTYPE.
    /// </summary>
    public class ParameterDataPrototypeObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// Kind of the referenced element. It is always written as the DEST attribute and decides
        /// whether Target returns anything.
        /// </summary>
        private ParameterDataPrototypeSubtypesEnum _dest;

        /// <summary>
        /// Initializes a new instance of ParameterDataPrototypeObjectRef.
        /// </summary>
        public ParameterDataPrototypeObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterDataPrototypeObjectRef.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterDataPrototypeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Public properties.
        /// <summary>
        /// Gets/sets the Dest.
        /// </summary>
        public ParameterDataPrototypeSubtypesEnum Dest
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

        /// <summary>
        /// Gets/sets the Target of type ParameterDataPrototype.
        /// </summary>
        public ParameterDataPrototype Target
        {
            get
            {
                // Dest may have been read from XML or set directly to another kind. Then Target is
                // null even if TargetAsReferrable holds an object. The as cast also gives null for
                // an object of another type.
                if (this.Dest == ParameterDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
                {
                    return this.TargetAsReferrable as ParameterDataPrototype;
                }

                return null;
            }

            set
            {
                this.TargetAsReferrable = value;
                // Dest is set even when value is null, so assigning null still leaves Dest on the
                // parameter kind.
                this.Dest = ParameterDataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
            }
        }

        #endregion

        #region Public methods.
        /// <summary>
        /// Writes the content of this instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // These attributes must come before the path text below, because XmlWriter accepts no
            // attribute once element content has started. BASE and INDEX are left out while null.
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

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens, so PARAMETER_DATA_PROTOTYPE
            // is written as PARAMETER-DATA-PROTOTYPE. ReadFromXml reverses the swap.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Restores the state of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than the five named ones are skipped without error.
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
                    // Enum.Parse throws ArgumentException when the converted text matches no
                    // member, for example an empty DEST value.
                    this.Dest = (ParameterDataPrototypeSubtypesEnum)Enum.Parse(typeof(ParameterDataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

          // Moves from the last attribute back to the element node, which IsEmptyElement and Read
          // below rely on.
          xmlReader.MoveToElement();

          if (xmlReader.IsEmptyElement)
          {
            // A self-closing element carries no path, so TargetPath keeps its previous value.
            return;
          }

          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
          {
                // ReadContentAsString consumes the text and leaves the reader on the next node,
                // which is the end tag in a well-formed reference.
                this.TargetPath = xmlReader.ReadContentAsString();
          }

          // The reader stays on the end tag. The owner calls Read to move past it, as the owners
          // in this document do right after ReadFromXml.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
            // here no further reading, it has been done already
        }
        #endregion
    }
}
