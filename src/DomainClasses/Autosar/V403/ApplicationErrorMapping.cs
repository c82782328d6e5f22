using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This is the representation of Autosars ApplicationErrorMapping.
    /// </summary>
    public class ApplicationErrorMapping : AutosarObject, IApplicationErrorMapping
    {
        private SystemSignalObjectRef _systemSignalRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationErrorMapping"/> class which is not attached to any autosar object.
        /// </summary>
        public ApplicationErrorMapping(): base() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationErrorMapping"/> class by using its enclosing ar package.
        /// </summary>
        /// <param name="parent">The enclosing Autosar object</param>
        public ApplicationErrorMapping(IAutosarObjectBase parent) : base(parent) {}
    
        /// <summary>
        /// Created on first read, so it is never null; code that checks it for null still forces it
        /// into existence.
        /// </summary>
        public SystemSignalObjectRef SystemSignalRef
        {
            get 
            {
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef; 
            }
        }

        /// <summary>
        /// Used to visit a Autosar object tree for reading or writing properties depending on the used visitor object.
        /// </summary>
        /// <param name="visitor">The visitor to use for visiting</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            // The null check never fails, because the getter always creates the reference.
            if (visitor.CurrentLevel < visitor.MaxLevel && SystemSignalRef != null)
            {
                SystemSignalRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the object to an XmlWriter including all childs.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write to</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The element is written only when there is a target path, so a reference that was
            // created but not set leaves no element.
            if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads in the object from an XmlReader including all childs.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // This object has only the S and T attributes; any other attribute is skipped.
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
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                // The existing lazy reference is filled in place instead of being replaced, so its
                // parent stays this object.
                SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
