/*
 * Models a two-part instance reference, made of a context mode declaration group prototype and a
 * target mode, and converts it to and from XML. Both references are created on first access with
 * this object as parent, so the visitor, writer and reader always work on existing objects.
 * WriteAsXml emits CONTEXT-MODE-DECLARATION-GROUP-REF and then TARGET-MODE-REF, each only when its
 * TargetPath is set. ReadFromXml expects the two elements in that same order.
 */
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    [ComVisible(false)]
    public class ModeInBswModuleDescriptionInstanceRef 
        : AutosarObject
        , IModeInBswModuleDescriptionInstanceRef
    {
        /// <summary>
        /// Both fields start null and are filled by their property getters on first use.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupRef;
        private ModeDeclarationObjectRef _targetModeRef;

        #region Constructors
        public ModeInBswModuleDescriptionInstanceRef() { }
        public ModeInBswModuleDescriptionInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets the Context mode declaration group ref.
        /// </summary>
        /// <value>The Context mode declaration group ref.</value>
        public ModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef
        {
            get
            {
                // Lazy creation keeps the getter from returning null. The writer treats a
                // reference whose TargetPath is null or empty as absent.
                if (_contextModeDeclarationGroupRef == null)
                {
                    _contextModeDeclarationGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _contextModeDeclarationGroupRef;
            }
        }

        /// <summary>
        /// Gets the Target mode ref.
        /// </summary>
        /// <value>The Target mode ref.</value>
        public ModeDeclarationObjectRef TargetModeRef
        {
            get
            {
                if (_targetModeRef == null)
                {
                    _targetModeRef = new ModeDeclarationObjectRef(this);
                }
                return _targetModeRef;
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
            // Visit runs before the depth check. With CurrentLevel 0 and MaxLevel 1 on entry, only
            // this object is visited; the children are reached only when MaxLevel is at least 2.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading the property here creates the reference object if it did not exist yet.
                if (this.ContextModeDeclarationGroupRef != null)
                {
                    this.ContextModeDeclarationGroupRef.AcceptVisitor(visitor);
                }
            }
            // Each child has its own depth test, so the level is checked again before the target
            // reference is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.TargetModeRef != null)
                {
                    this.TargetModeRef.AcceptVisitor(visitor);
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

            // A reference with a null or empty TargetPath is left out entirely, including its
            // wrapper element.
            if (this.ContextModeDeclarationGroupRef != null && !string.IsNullOrEmpty(this.ContextModeDeclarationGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextModeDeclarationGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.TargetModeRef != null && !string.IsNullOrEmpty(this.TargetModeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-MODE-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetModeRef.WriteAsXml(xmlWriter);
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

            // A self-closing element has no children, and the reader stays on it for the caller's
            // next Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // go to first child element
            xmlReader.Read();

            // Children are matched in a fixed order. If TARGET-MODE-REF comes first, the target is
            // read, the reader then sits on the context element, and the final check reports it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-REF")
            {
                // The reference reads its own content; the Read that follows steps past the child
                // element.
                this.ContextModeDeclarationGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-REF")
            {
                this.TargetModeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // final check
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Unknown or repeated children end up here, since nothing above consumes them.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
    #endregion
}
