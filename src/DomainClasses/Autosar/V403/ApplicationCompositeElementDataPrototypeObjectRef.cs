/*
 * Holds a typed reference to an application composite element: the path text goes in TargetPath
 * and the kind of element in Dest. Setting Target stores the referenced object and derives Dest
 * from its runtime type. Getting Target casts the stored referrable back according to Dest.
 * WriteAsXml emits BASE, INDEX and DEST as attributes followed by the path as text, and
 * ReadFromXml parses the same layout, converting between hyphenated attribute values and
 * underscore enum names.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>Handles referencing to an array element type.</para>
/// </summary>
    public class ApplicationCompositeElementDataPrototypeObjectRef : AutosarObjectRef, IApplicationCompositeElementDataPrototypeObjectRef
    {
        #region private properties

        /// <summary>
        /// Kind of element the reference points to; it decides which cast Target applies and is
        /// written out as the DEST attribute.
        /// </summary>
        private ApplicationCompositeElementDataPrototypeSubtypesEnum _dest;

        #endregion

        public ApplicationCompositeElementDataPrototypeSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
/// Gets/sets the referenced object.
/// </summary>
        public IApplicationCompositeElementDataPrototype Target
        {
            get
            {
                // Each branch casts with 'as', so a stored object whose runtime type does not
                // match Dest yields null rather than an exception; for example, Dest
                // APPLICATION_ARRAY_ELEMENT with an ApplicationRecordElement stored returns null.
                if (this.Dest==ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT)
                {
                    return TargetAsReferrable as ApplicationArrayElement;
                }
                else if (this.Dest==ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT)
                {
                    return TargetAsReferrable as ApplicationRecordElement;
                }
                else if (this.Dest==ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE)
                {
                    return TargetAsReferrable as IApplicationCompositeElementDataPrototype;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The referrable is stored first and Dest is derived afterwards; for a null value
                // Dest keeps its previous value.
                this.TargetAsReferrable = value;
                if (value is ApplicationArrayElement)
                {
                    this.Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
                }
                else if (value is ApplicationRecordElement)
                {
                    this.Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT;
                }
                else if (value != null)
                {
                    // Any other non-null value is classed as the general composite element data
                    // prototype kind, so only the two concrete element types get their own DEST
                    // value.
                    this.Dest = ApplicationCompositeElementDataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
                }
                else if (value != null)
                {
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
/// Gets/sets the referenced ApplicationArrayElement.
/// </summary>
        public ApplicationArrayElement TargetAsApplicationArrayElement
        {
            get
            {
                // Goes through Target, so this is null unless Dest is APPLICATION_ARRAY_ELEMENT
                // and the stored object is an ApplicationArrayElement.
                return Target as ApplicationArrayElement;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
/// Gets/sets the referenced ApplicationRecordElement.
/// </summary>
        public ApplicationRecordElement TargetAsApplicationRecordElement
        {
            get
            {
                return Target as ApplicationRecordElement;
            }
            set
            {
                Target = value;
            }
        }

        #region constructors
        public ApplicationCompositeElementDataPrototypeObjectRef() : base()
        {
        }

        public ApplicationCompositeElementDataPrototypeObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        /// <summary>
/// Writes the current object to the file represented by <i>xmlWriter</i>.
/// </summary>
/// <param name="xmlWriter">Current XmlWriter object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Attributes are written before the text content because an XmlWriter cannot add
            // attributes to an element once content has been written; the caller opens and closes
            // the surrounding element.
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
            // Enum names use underscores and the XML uses hyphens, so APPLICATION_RECORD_ELEMENT
            // becomes APPLICATION-RECORD-ELEMENT; DEST is written even when Target was never set.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
/// Populates the current object with the data from the <i>xmlReader</i>.
/// </summary>
/// <param name="xmlReader">Current XmlReader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // handle attributes
            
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
                    // Reverses the hyphen mapping before parsing; Enum.Parse throws for a name
                    // that matches no member, and if DEST is absent Dest keeps its current value.
                    this.Dest = (ApplicationCompositeElementDataPrototypeSubtypesEnum)Enum.Parse(typeof(ApplicationCompositeElementDataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Returns the reader from the last attribute to the element node so that
            // IsEmptyElement and Read act on the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // no more data to read for this node
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString consumes the text and leaves the reader on the following
                // node, which should be this element's end tag.
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                // The reader is left on the end tag; callers call Read afterwards to move past it.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
