/*
 * Maps a mode declaration group to an implementation data type by holding one reference to each,
 * and converts the pair to and from XML. Both references are created on first access with this map
 * as parent, so the visitor, writer and reader always have objects to work with. WriteAsXml emits
 * IMPLEMENTATION-DATA-TYPE-REF and then MODE-GROUP-REF, each only when its TargetPath is set.
 * ReadFromXml accepts the two elements only in that order.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    [ComVisible(false)]
    public class ModeRequestTypeMap 
        : AutosarObject
        , IModeRequestTypeMap
    {
        /// <summary>
        /// Both fields stay null until their property getters first run.
        /// </summary>
        private ImplementationDataTypeObjectRef _implementationDataTypeRef;
        private ModeDeclarationGroupObjectRef _modeGroupRef;

        #region Constructors
        public ModeRequestTypeMap() { }
        public ModeRequestTypeMap(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the ImplementationDataType reference.
        /// </summary>
        /// <value>The ImplementationDataType ref.</value>
        public ImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get
            {
                // Lazy creation keeps the getter from returning null. The writer treats a
                // reference whose TargetPath is null or empty as absent.
                if (_implementationDataTypeRef == null)
                {
                    _implementationDataTypeRef = new ImplementationDataTypeObjectRef(this);
                }
                return _implementationDataTypeRef;
            }
        }

        /// <summary>
        /// Gets the ModeGroup reference.
        /// </summary>
        /// <value>The ModeGroup ref.</value>
        public ModeDeclarationGroupObjectRef ModeGroupRef
        {
            get
            {
                if (_modeGroupRef == null)
                {
                    _modeGroupRef = new ModeDeclarationGroupObjectRef(this);
                }
                return _modeGroupRef;
            }
        }
        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Callback method to accept visitor objects which implement the IVisitor interface.
        /// </summary>
        /// <param name="visitor">An visitor which shall perform operations on this modelelement.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visit comes before the depth check. With CurrentLevel 0 and MaxLevel 1 only this map
            // is visited; with MaxLevel 2 both references are visited as well.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ImplementationDataTypeRef != null)
                {
                    this.ImplementationDataTypeRef.AcceptVisitor(visitor);
                }
            }
            // Each reference has its own depth test, so the level is checked again before the mode
            // group reference is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ModeGroupRef != null)
                {
                    this.ModeGroupRef.AcceptVisitor(visitor);
                }
            }
            // Restores the depth for the parent's remaining children.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Persists the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // various attributes and child elements
            base.WriteAsXml(xmlWriter);

            // A reference whose TargetPath is null or empty is omitted together with its wrapper
            // element.
            if (this.ImplementationDataTypeRef != null && !string.IsNullOrEmpty(this.ImplementationDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.ImplementationDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ModeGroupRef != null && !string.IsNullOrEmpty(this.ModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.ModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the object from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read in the attributes.
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are read; others are ignored.
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();

            // A self-closing element has no references to read and leaves the reader on it for the
            // caller.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // go to first child element
            xmlReader.Read();

            // If MODE-GROUP-REF comes first in the input, this test fails and the next block reads
            // MODE-GROUP-REF. The reader then sits on IMPLEMENTATION-DATA-TYPE-REF, and the final
            // check reports it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF")
            {
                // Content is read into the lazily created reference; the following Read steps past
                // the child element.
                this.ImplementationDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
            {
                this.ModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // final check
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // On success the reader is left on this element's end tag for the caller to step
                // past.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
    #endregion
}
