/*
 * Reference to a client-server operation, stored as a target path plus a DEST attribute that names
 * the target's type. Target gives typed access: reading it yields the referenced object only when
 * DEST marks it as an operation, and setting it stores the object and sets DEST to match.
 * WriteAsXml and ReadFromXml turn the enum name into its XML form and back by swapping underscores
 * and hyphens.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ClientServerOperationObjectRef

    public class ClientServerOperationObjectRef : AutosarObjectRef
    {
        #region private Element Fields
        
        // dest // 1:1
        private ClientServerOperationSubtypesEnum _dest;
        #endregion
 
        #region Constructors

        public ClientServerOperationObjectRef()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerOperationObjectRef(IAutosarObjectBase parent)
          :base(parent)
        { }
        
        #endregion

        #region Public Properties

		/// <summary>
        /// Stores the type of the target.
        /// </summary>
        public ClientServerOperationSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        }
        
        #endregion
 
        #region Type safe access to "target"
        
        /// <summary>
        /// Gets the typecast target as ClientServerOperation object.
        /// </summary>
        public ClientServerOperation Target
        {
            get 
            {
				// Returns null when DEST names another subtype. The as-cast also yields null when
				// the stored referrable is not a ClientServerOperation.
				if (this.Dest == ClientServerOperationSubtypesEnum.CLIENT_SERVER_OPERATION){ 
            			return TargetAsReferrable as ClientServerOperation;
				}
		
               return null;
            }
            set
            {
                // DEST is set together with the target so the two agree; assigning null still
                // marks DEST as CLIENT_SERVER_OPERATION.
                TargetAsReferrable = value;
                this.Dest = ClientServerOperationSubtypesEnum.CLIENT_SERVER_OPERATION;
            }
        }
        #endregion

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Attributes must come before the path text, because XmlWriter accepts no attribute
            // once element content has been written.
            base.WriteAsXml(xmlWriter);

            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            
            // BASE and INDEX are written only when set, while DEST is always written.
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // Example: CLIENT_SERVER_OPERATION is written as CLIENT-SERVER-OPERATION.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            
            // The target path becomes the element's text; the caller supplies the surrounding
            // element tags.
            xmlWriter.WriteString(this.TargetPath);
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // handling of attributes of tag ClientServerOperationObjectRef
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
                    // Reverses the write mapping, e.g. CLIENT-SERVER-OPERATION becomes
                    // CLIENT_SERVER_OPERATION. Enum.Parse throws ArgumentException for a name the
                    // enum lacks.
                    Dest = (ClientServerOperationSubtypesEnum)Enum.Parse(typeof(ClientServerOperationSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            // move to element and return if it is an empty element
            xmlReader.MoveToElement();
            // An empty reference element leaves TargetPath as it was.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            
            // process child elements
            xmlReader.Read();
            
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // ReadContentAsString consumes the text and stops on the end tag, which the check
                // below expects.
                TargetPath = xmlReader.ReadContentAsString();
            }
            
            // if not EndElement then node was not read
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
