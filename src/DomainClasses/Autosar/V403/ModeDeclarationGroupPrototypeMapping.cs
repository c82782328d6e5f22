/*
 * Models a pairing of two mode declaration group prototypes, held as two references that are
 * created on first access and owned by the mapping. WriteAsXml adds FIRST-MODE-GROUP-REF and then
 * SECOND-MODE-GROUP-REF after the base content, each only when its target path is set. ReadFromXml
 * expects them in that same order. AcceptVisitor descends into both references while the visitor's
 * depth stays below MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototypeMapping : AutosarObject,
        global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationGroupPrototypeMapping
    {
        /// <summary>
        /// Both fields stay null until their getters run. After that they are never replaced, so
        /// reading from XML fills the same objects.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _firstModeGroupRef = null;
        private ModeDeclarationGroupPrototypeObjectRef _secondModeGroupRef = null;

        public ModeDeclarationGroupPrototypeMapping()
        {
        }

        public ModeDeclarationGroupPrototypeMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ModeDeclarationGroupPrototypeObjectRef FirstModeGroupRef
        {
            get
            {
                // Never returns null; the first call allocates an empty reference with this
                // mapping as its parent.
                if (this._firstModeGroupRef == null)
                {
                    this._firstModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._firstModeGroupRef;
            }
        }

        public ModeDeclarationGroupPrototypeObjectRef SecondModeGroupRef
        {
            get
            {
                // Uses the same lazy creation as FirstModeGroupRef, but with a separate object.
                if (this._secondModeGroupRef == null)
                {
                    this._secondModeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._secondModeGroupRef;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are checked one level deeper than this node. Starting at CurrentLevel 0
            // with MaxLevel 2, both references are visited at level 1.
            visitor.CurrentLevel++;

            // The null tests always pass because the getters create the references, so both are
            // visited whenever the depth allows, even when empty.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.FirstModeGroupRef != null)
            {
                this.FirstModeGroupRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.SecondModeGroupRef != null)
            {
                this.SecondModeGroupRef.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference with an empty TargetPath is skipped, so an unset side leaves no element
            // and reads back as an empty reference.
            if (this.FirstModeGroupRef != null && !string.IsNullOrEmpty(this.FirstModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("FIRST-MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.FirstModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.SecondModeGroupRef != null && !string.IsNullOrEmpty(this.SecondModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SECOND-MODE-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.SecondModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read; there is no UUID attribute here, and any other attribute is
            // ignored.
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
            }
            xmlReader.MoveToElement();
            // A self-closing element leaves both references unset and the reader on the element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            // Either element may be missing. A FIRST-MODE-GROUP-REF that comes after
            // SECOND-MODE-GROUP-REF matches no block and is reported by the end check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-MODE-GROUP-REF")
            {
                this.FirstModeGroupRef.ReadFromXml(xmlReader);
                // The reference stops on its own end tag, and this Read moves to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-MODE-GROUP-REF")
            {
                this.SecondModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // On success the reader sits on the mapping's end tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
