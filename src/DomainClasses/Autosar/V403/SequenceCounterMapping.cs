/*
 * Holds a single reference to a system signal, created on demand with this object as parent.
 * WriteAsXml and ReadFromXml convert that reference to and from a SYSTEM-SIGNAL-REF child, and
 * AcceptVisitor passes it on when the depth limit allows.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>Defines the mapping of a signal to one of the optional sequence counters</para>
    /// </summary>
    public class SequenceCounterMapping : AutosarObject, ISequenceCounterMapping
    {
        #region Fields

        private SystemSignalObjectRef _systemSignalRef;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceCounterMapping"/> class.
        /// </summary>
        public SequenceCounterMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceCounterMapping"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">the parent object of the new instance.</param>
        public SequenceCounterMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// There is no setter: the getter creates the reference once, and that same object is then
        /// read into or changed in place.
        /// </summary>
        public SystemSignalObjectRef SystemSignalRef
        {
            get
            {
                // create object only when needed  
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef;
            }
        }

        #endregion

        #region Overrides

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.SystemSignalRef != null) this.SystemSignalRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // derived features
            base.WriteAsXml(xmlWriter);

            // The getter never returns null, so only a non-empty TargetPath causes
            // SYSTEM-SIGNAL-REF to be written.
            if ((this.SystemSignalRef != null) &&
                (!String.IsNullOrEmpty(this.SystemSignalRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                this.SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T") this.T = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();

            // An empty element returns at once with the reader on its start tag; otherwise the
            // reader ends on the end tag for the caller to step past.
            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))
            {
                // Filled into the lazily created reference rather than replacing it.
                this.SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
