using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Diagnostics.CodeAnalysis;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Specific ARObjectRef class.
    /// </summary>
    public class ArPackageObjectRef : AutosarObjectRef
    {
        #region Fields

        /// <summary>
        /// Private data member for property Dest.
        /// </summary>
        private ArPackageSubtypesEnum _dest;
        
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ArPackageObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ArPackageObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the property Dest.<br />
        /// </summary>
        public ArPackageSubtypesEnum Dest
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
        /// Getter returns object referred as ArPackage. 
        /// </summary>
        /// <remarks>
        /// The setter sets the Target reference to the appropriate object.
        /// In case of a set operation Dest will be updated.
        /// </remarks>
        public new ArPackage Target
        {
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
            get
            {
                // The target is exposed only while Dest says AR_PACKAGE; any other Dest gives null
                // even if a referrable is set.
                if (this.Dest == ArPackageSubtypesEnum.AR_PACKAGE)
                {
                    // A referrable of another type also yields null here because of the 'as' cast.
                    return (this.TargetAsReferrable as ArPackage);
                }    
                return null;
            }
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
            set
            {  
                // Assigning the target always forces Dest to AR_PACKAGE, so the getter afterwards
                // returns the same object.
                this.TargetAsReferrable = value;
                this.Dest = ArPackageSubtypesEnum.AR_PACKAGE;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Write the specific ref as an xml element
        /// </summary>
        /// <param name="xmlWriter">XmlTextWriter Type of XML serializer</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes its own attributes first; every attribute must be written before the
            // text content below, or the writer cannot emit them.
            base.WriteAsXml(xmlWriter);
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                // BASE and INDEX are written only when non-null, so absent optional attributes
                // round-trip as absent.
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
            // Enum names use underscores where the XML uses hyphens, e.g. AR_PACKAGE is written as
            // "AR-PACKAGE".
            xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();

            // The target path is the element's text content and is written after all attributes.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Read the object from the current position of the reader.
        /// </summary>
        /// <param name="xmlReader">XmlReader the reader</param>
        /// <remarks>
        /// The XmlReader will be positioned right behind the element.
        /// </remarks>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                // Attribute order in the XML does not matter; every known attribute is matched by
                // local name.
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    case "BASE":
                        this.Base = xmlReader.ReadContentAsString();
                        break;
                    case "INDEX":
                        this.Index = xmlReader.ReadContentAsString();
                        break;
                    case "DEST":
                        // Reverses the hyphen mapping of WriteAsXml; a value that matches no enum
                        // name makes Enum.Parse throw.
                        this.Dest = (ArPackageSubtypesEnum)Enum.Parse(typeof(ArPackageSubtypesEnum), xmlReader.ReadContentAsString().Replace("-","_"));
                        break;
                    default:
                        // unknown attribute -> ignore
                        break;
                }
            }
            // Returns from the attribute nodes to the element so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();

            // read target path
            if (!xmlReader.IsEmptyElement)
            {
                // Moves onto the content; for a non-empty element with no text this lands directly
                // on the EndElement.
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
                {
                    // ReadContentAsString moves the reader past the text, which leaves it on the
                    // closing tag checked below.
                    this.TargetPath = xmlReader.ReadContentAsString();
                }
                // The reader is left on this element's EndElement; the caller has to step past it.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        #endregion
    }
}
