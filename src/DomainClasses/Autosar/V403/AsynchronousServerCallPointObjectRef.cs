/*
 * Stores a reference to an asynchronous server call point as a target path and a DEST kind, with
 * optional BASE and INDEX attributes. It converts the reference to and from an XML element whose
 * attributes carry the kind and whose text is the path. The Target property resolves the
 * referenced object only when DEST names the server call point kind.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class AsynchronousServerCallPointObjectRef
        : AutosarObjectRef
    {
        /// <summary>
        /// Kind of the target; its enum name maps to the DEST attribute by swapping underscores and
        /// hyphens.
        /// </summary>
        private AsynchronousServerCallPointSubtypesEnum _dest;

        // non-abstract type -> additional default constructor to allow for XmlReader's construction via reflection 

        #region CONSTRUCTION

        /// <summary/>
        public AsynchronousServerCallPointObjectRef()
        {
        }

        /// <summary/>
        public AsynchronousServerCallPointObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region PROPERTIES

        public AsynchronousServerCallPointSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }

        /// <summary>
        /// Returns null when Dest is any other kind, or when TargetAsReferrable is not an
        /// AsynchronousServerCallPoint. Setting a target also sets Dest to the matching kind, so
        /// the two stay consistent.
        /// </summary>
        public AsynchronousServerCallPoint Target
        {
            get
            {
                if (Dest == AsynchronousServerCallPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT)
                {
                    return TargetAsReferrable as AsynchronousServerCallPoint;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                TargetAsReferrable = value;
                Dest = AsynchronousServerCallPointSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT;
            }
        }

        #endregion

        #region XML SERIALIZATION

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            // DEST is always written; for example, ASYNCHRONOUS_SERVER_CALL_POINT becomes
            // ASYNCHRONOUS-SERVER-CALL-POINT. All attributes must come before the text because
            // XmlWriter accepts no attributes once content has been written.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(TargetPath);
        }


        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read all atribute values and leave the element in a state such 
            // that the embedding element can decide between Read and ReadEndElement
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
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the writer's mapping; Enum.Parse throws ArgumentException for a
                    // DEST value that has no matching enum name.
                    Dest = (AsynchronousServerCallPointSubtypesEnum)System.Enum.Parse(typeof(AsynchronousServerCallPointSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // no content to read
                return;
            }
            xmlReader.Read();

            // Only a text node sets TargetPath. For an element with no text the reader is already
            // on the end tag, and the path keeps its previous value.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // end element of the container expected
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    } // class AsynchronousServerCallPointObjectRef

} // namespace torneTec.DomainClasses.Autosar.V403
