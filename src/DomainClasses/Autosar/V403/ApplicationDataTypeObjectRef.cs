/*
 * Holds a typed reference to an application data type, with the referenced path in TargetPath and
 * the data type kind in Dest. Setting Target stores the object and derives Dest from its runtime
 * type, refusing anything other than array, primitive or record data types. Getting Target casts
 * the stored referrable back by Dest. WriteAsXml and ReadFromXml map Dest to and from the
 * hyphenated DEST attribute and carry the path as the element's text.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>Handles referencing to an application data type.</para>
/// </summary>
    public class ApplicationDataTypeObjectRef : AutosarObjectRef
    {
        #region private properties

        /// <summary>
        /// Selects which of the three casts Target applies and is serialized as the DEST attribute.
        /// </summary>
        private ApplicationDataTypeSubtypesEnum _dest;

        #endregion

        public ApplicationDataTypeSubtypesEnum Dest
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
        public IAutosarDataType Target
        {
            get
            {
                // A mismatch between Dest and the stored object's type gives null from 'as'; for
                // example, Dest APPLICATION_PRIMITIVE_DATA_TYPE with an ApplicationRecordDataType
                // stored returns null.
                if (this.Dest==ApplicationDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationArrayDataType;
                }
                else if (this.Dest==ApplicationDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationPrimitiveDataType;
                }
                else if (this.Dest==ApplicationDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
                {
                    return TargetAsReferrable as ApplicationRecordDataType;
                }
                else
                {
                    // Reached for any Dest value other than the three handled above.
                    return null;
                }
            }
            set
            {
                // Dest is derived only after the referrable is stored; a null value leaves Dest
                // unchanged.
                this.TargetAsReferrable = value;
                if (value is ApplicationArrayDataType)
                {
                    this.Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
                }
                else if (value is ApplicationPrimitiveDataType)
                {
                    this.Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
                }
                else if (value is ApplicationRecordDataType)
                {
                    this.Dest = ApplicationDataTypeSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
                }
                else if (value != null)
                {
                    // Any other IAutosarDataType implementation is refused with
                    // AutosarArgumentOutOfRangeException.
                    throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
                }
            }
        }

        /// <summary>
/// Gets/sets the referenced ApplicationArrayDataType.
/// </summary>
        public ApplicationArrayDataType TargetAsApplicationArrayDataType
        {
            get
            {
                // Null unless Dest is APPLICATION_ARRAY_DATA_TYPE and the stored object really is
                // an ApplicationArrayDataType.
                return Target as ApplicationArrayDataType;
            }
            set
            {
                Target = value;
            }
        }

        /// <summary>
/// Gets/sets the referenced ApplicationPrimitiveDataType.
/// </summary>
        public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
        {
            get
            {
                return Target as ApplicationPrimitiveDataType;
            }
            set
            {
                // Routes through Target so that Dest is updated together with the referrable.
                Target = value;
            }
        }

        /// <summary>
/// Gets/sets the referenced ApplicationRecordDataType.
/// </summary>
        public ApplicationRecordDataType TargetAsApplicationRecordDataType
        {
            get
            {
                return Target as ApplicationRecordDataType;
            }
            set
            {
                Target = value;
            }
        }

        #region constructors
        public ApplicationDataTypeObjectRef() : base()
        {
        }

        public ApplicationDataTypeObjectRef(IAutosarObjectBase parent) : base(parent)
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
            // Attributes precede the text because an XmlWriter cannot add attributes after content
            // has been written; the surrounding element is opened and closed by the caller.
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
            // APPLICATION_RECORD_DATA_TYPE is written as APPLICATION-RECORD-DATA-TYPE; DEST is
            // always emitted, even for a reference whose Target was never set.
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
                    // Hyphens are turned back into underscores before parsing; Enum.Parse throws
                    // for an unknown name, and a missing DEST leaves Dest as it was.
                    this.Dest = (ApplicationDataTypeSubtypesEnum)Enum.Parse(typeof(ApplicationDataTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            // Moves back from the attribute to the element so that the empty-element check applies
            // to the element.
            xmlReader.MoveToElement();
            // A self-closing element carries no path, so TargetPath stays as it was.
            if (xmlReader.IsEmptyElement)
            {
                // no more data to read for this node
                return;
            }
            else
            {
                xmlReader.Read();
            }
            
            // Only a text node carries the path; after reading it, the reader sits on the next
            // node.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                // On success the reader is left on the end tag for the caller to step past.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
