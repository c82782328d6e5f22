using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Data model class <c>LinOrderedConfigurableFrame</c>.
    /// </summary>
    public class LinOrderedConfigurableFrame : AutosarObject, ILinOrderedConfigurableFrame
    {
        private LinFrameObjectRef _frameRef;
        private string _index;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinOrderedConfigurableFrame"/> class.
        /// </summary>
        public LinOrderedConfigurableFrame() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinOrderedConfigurableFrame"/> class.
        /// </summary>
        /// <param name="parent">Parent object</param>
        public LinOrderedConfigurableFrame(IAutosarObjectBase parent) : base(parent) { }

    

        /// <summary>
        /// <c>FRAME-REF</c> Access to reference element of type "IAutosarReferrableObject".
        /// </summary>
        public LinFrameObjectRef FrameRef
        {
            get
            {
                // Never null once read, so the null test in AcceptVisitor and WriteAsXml always
                // passes; only TargetPath decides whether the reference is written.
                if (_frameRef == null)
                {
                    _frameRef = new LinFrameObjectRef(this);
                }
                return _frameRef;
            }
        }


        /// <summary>
        /// <c>INDEX</c>.
        /// </summary>
        public string Index
        {
            get
            {
                return _index;
            }
            set
            {
                // Values are checked before they are stored, so a value that fails leaves the
                // previous index in place; the XML reader also goes through this check.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property LinOrderedConfigurableFrame.Index is invalid or out of range.");
                _index = value;
            }
        }

    

        /// <summary>
        /// This method is a callback for the visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel = visitor.CurrentLevel + 1;


            if ((visitor.CurrentLevel < visitor.MaxLevel) && (FrameRef != null))
                FrameRef.AcceptVisitor(visitor);


            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Saves the state of an Autosar data model class instance to Autosar XML using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference with no target path is left out instead of being written as an empty
            // FRAME-REF.
            if (this.FrameRef != null && !String.IsNullOrEmpty(this.FrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                this.FrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }


            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Loads the state of an Autosar data model class instance from Autosar XML using the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                    default:
                        break;
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-REF"))
            {
                // Reads into the lazily created reference, so its parent is already this frame.
                this.FrameRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // A malformed INDEX in the file throws AutosarArgumentOutOfRangeException from
                    // the setter rather than going through HandleXmlFormatError.
                    this.Index = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (!(xmlReader.NodeType == XmlNodeType.EndElement))
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
