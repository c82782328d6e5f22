/*
 * Represents a referrable documentation context that may carry a long name, a feature instance
 * reference and an identifiable reference, and moves it between the object tree and XML. The
 * setters and the lazy IdentifiableRef getter tie each child back to this object through
 * ParentElement. AcceptVisitor walks the children within the visitor's depth limit. WriteAsXml
 * emits them after the base content in a fixed order, and ReadFromXml expects that same order:
 * SHORT-NAME, LONG-NAME, FEATURE-IREF, IDENTIFIABLE-REF.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation; 

    /// <summary>
    /// Definition of class DocumentationContext.
    /// AUTOSAR version: 4.0.3.
    /// </summary>
    public class DocumentationContext : AutosarReferrableObject, IDocumentationContext
    {
        #region Fields

        /// <summary>
        /// LongName and FeatureIref start null and stay null unless they are set or read from XML.
        /// A null value means the matching element is neither visited nor written.
        /// </summary>
        private MultilanguageLongName _longName;
        /// <summary>
        /// Unlike the other two fields, this one is filled on the first read of IdentifiableRef, so
        /// that property never returns null.
        /// </summary>
        private IdentifiableObjectRef _identifiableRef;
        private AnyInstanceRef _featureIref;

        #endregion


        #region Constructors

        /// <summary>
        /// Default constructor of class DocumentationContext.
        /// </summary>
        public DocumentationContext()
        {
        }

        /// <summary>
        /// Constructor of class DocumentationContext.
        /// </summary>
        public DocumentationContext(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property LongName of class DocumentationContext.
        /// </summary>
        public MultilanguageLongName LongName
        {
            get
            {
                return this._longName;
            }
            set
            {
                this._longName = value;
                // Assigning null clears the field, but the previous long name's ParentElement
                // still points here.
                if (value != null) { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Property FeatureIref of class DocumentationContext.
        /// </summary>
        public AnyInstanceRef FeatureIref
        {
            get
            {
                return this._featureIref;
            }
            set
            {
                this._featureIref = value;
                if (value != null) { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Property IdentifiableRef of class DocumentationContext.
        /// </summary>
        public IdentifiableObjectRef IdentifiableRef
        {
            get
            {
                // Because of this lazy creation, callers never see a null IdentifiableRef. Whether
                // anything is written for it depends on its TargetPath instead.
                if (this._identifiableRef == null)
                {
                    this._identifiableRef = new IdentifiableObjectRef(this);
                } 
                return this._identifiableRef;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Method AddNewLongName of class DocumentationContext.
        /// </summary>
        public MultilanguageLongName AddNewLongName()
        {
            // This goes through the property setter, so the new long name gets this object as its
            // ParentElement. Any earlier long name is replaced, not merged.
            this.LongName = new MultilanguageLongName();
            return this.LongName;
        }

        /// <summary>
        /// Method AddNewFeatureIref of class DocumentationContext.
        /// </summary>
        public AnyInstanceRef AddNewFeatureIref()
        {
            this.FeatureIref = new AnyInstanceRef();
            return this.FeatureIref;
        }

        /// <summary>
        /// Method AcceptVisitor of class DocumentationContext.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited first, then the depth counter is raised so the children are
            // seen one level deeper. For example, with CurrentLevel 0 and MaxLevel 1, this object
            // is visited, the level becomes 1, 1 < 1 fails and no child is visited. The decrement
            // at the end brings the level back to 0 for the caller's next sibling.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
                if (this.FeatureIref != null)
                {
                    this.FeatureIref.AcceptVisitor(visitor);
                }
                // The IdentifiableRef getter creates the reference if needed, so this branch
                // always runs and visits the reference even when it has no target.
                if (this.IdentifiableRef != null)
                {
                    this.IdentifiableRef.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Method WriteAsXml of class DocumentationContext.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its own content first, and the children follow in the order
            // ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);

            if (this.LongName != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
                this.LongName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.FeatureIref != null)
            {
                xmlWriter.WriteStartElement("FEATURE-IREF", XmlFormatHelpers.NamespaceUrl);
                this.FeatureIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An IdentifiableRef with a null or empty TargetPath is skipped. This keeps a
            // reference created merely by reading the property from producing an empty
            // IDENTIFIABLE-REF element.
            if (this.IdentifiableRef != null && !String.IsNullOrEmpty(this.IdentifiableRef.TargetPath))
            {
                xmlWriter.WriteStartElement("IDENTIFIABLE-REF", XmlFormatHelpers.NamespaceUrl);
                this.IdentifiableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Method ReadFromXml of class DocumentationContext.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes S and T are taken before the element content, and any other attribute is
            // passed over.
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

            // MoveToElement returns from the attributes to the element, so IsEmptyElement refers
            // to this object's own tag. A self-closing tag has no children and leaves the reader
            // where it is.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read(); // Read into content.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Read into text.
                    // Accepting EndElement covers a SHORT-NAME written as an open and close pair
                    // with no text, which then reads as an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past SHORT-NAME's end tag, or past a self-closing SHORT-NAME, onto the
                // next sibling.
                xmlReader.Read(); // Read onto end of element or next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // A fresh long name is created and assigned through the setter before reading, so
                // it is parented to this object. Its ReadFromXml must leave the reader on its own
                // end tag for the Read below to land on the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read onto end of element or next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-IREF")
            {
                this.FeatureIref = new AnyInstanceRef();
                this.FeatureIref.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read onto end of element or next element.
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENTIFIABLE-REF")
            {
                // Reads into the reference that the getter creates or already holds, rather than
                // into a new one.
                this.IdentifiableRef.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read onto end of element or next element.
            }
            // Each optional child is tried once, in order. A child out of that order, or an
            // unknown one, is left unread and reaches this check, which reports a format error. On
            // success the reader is left on this element's end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    }
}
