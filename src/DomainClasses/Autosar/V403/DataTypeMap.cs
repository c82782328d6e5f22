using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Interfaces

    public partial class DataTypeMap : AutosarObject, IDataTypeMap, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Created on first access by ApplicationDataTypeRef, so reading the property never gives
        /// null.
        /// </summary>
        private ApplicationDataTypeObjectRef _applicationDataTypeRef;
        private ImplementationDataTypeObjectRef _implementationDataTypeRef;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public DataTypeMap()
        {
        }

        /// <summary>
        /// Creates a new instance with the specified parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DataTypeMap(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the 'APPLICATION-DATA-TYPE-REF' sub-element.
        /// </summary>
        public ApplicationDataTypeObjectRef ApplicationDataTypeRef
        {
            // Lazy creation lets ReadFromXml fill the reference in place; the writer decides
            // whether it is present by its TargetPath.
            get
            {
                if (_applicationDataTypeRef == null)
                {
                    _applicationDataTypeRef = new ApplicationDataTypeObjectRef(this);
                }

                return _applicationDataTypeRef;
            }
        }

        /// <summary>
        /// Gets the 'IMPLEMENTATION-DATA-TYPE-REF' sub-element.
        /// </summary>
        public ImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get
            {
                if (_implementationDataTypeRef == null)
                {
                    _implementationDataTypeRef = new ImplementationDataTypeObjectRef(this);
                }

                return _implementationDataTypeRef;
            }
        }
    }
    #endregion
    #region Interface Visitor

    public partial class DataTypeMap
    {
        /// <summary>
        /// '"Visitor" concept: accepts a visitor and visits itself as well as all child elements'
        /// 
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Accept child elements 
            if (visitor.CurrentLevel < visitor.MaxLevel && ApplicationDataTypeRef != null)
            {
                ApplicationDataTypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ImplementationDataTypeRef != null)
            {
                ImplementationDataTypeRef.AcceptVisitor(visitor);
            }
            // Restores the level raised above so that the caller's next sibling is visited at the
            // right depth.
            visitor.CurrentLevel--;
        }
    }
    #endregion
    #region Interface Xml Format

    public partial class DataTypeMap
    {
        /// <summary>
        /// Writes the whole <see cref="DataTypeMap"/> instance and all its
        /// sub-elements to the specified <paramref name="xmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XML writer object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first, then the application reference, then the implementation
            // reference, in the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // The getter always creates the reference, so emptiness is judged only by TargetPath;
            // an unset reference writes nothing.
            if (ApplicationDataTypeRef != null && !string.IsNullOrEmpty(ApplicationDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("APPLICATION-DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                ApplicationDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ImplementationDataTypeRef != null && !string.IsNullOrEmpty(ImplementationDataTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                ImplementationDataTypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the whole instance of the <see cref="DataTypeMap"/> class 
        /// and its sub-elements with their instance data from the specified <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XML reader object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are taken; this type is not identifiable, so unlike the events it takes
            // no UUID, and other attributes are ignored.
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
            }
            xmlReader.MoveToElement();
            // A self-closing DATA-TYPE-MAP leaves both references with no target, so neither is
            // written again later.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // The application reference must come before the implementation reference; in the
            // opposite order the second one is not matched and reading stops at the end-element
            // check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-DATA-TYPE-REF")
            {
                ApplicationDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-REF")
            {
                ImplementationDataTypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any leftover or unknown child is reported instead of being skipped.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
