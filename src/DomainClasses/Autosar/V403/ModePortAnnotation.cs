/*
 * Models a port annotation for a mode group: an optional label, origin text, an annotation text
 * block and a mode group prototype reference, with conversion to and from XML. Label and
 * AnnotationText are attached through setters that make them point back here, while ModeGroupRef
 * is created on first access. WriteAsXml and ReadFromXml handle the parts in the order LABEL,
 * ANNOTATION-ORIGIN, ANNOTATION-TEXT, MODE-GROUP-REF, and the reader relies on that order.
 * AcceptVisitor walks the object parts in the same order and skips the origin string.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region M2 internal low class
    [ComVisible(false)]
    public class ModePortAnnotation
        : AutosarObject
        , IModePortAnnotation
    {
        private MultilanguageLongName _label;
        /// <summary>
        /// Plain text with no parent link. Null suppresses the ANNOTATION-ORIGIN element, but an
        /// empty string still writes one.
        /// </summary>
        private string _annotationOrigin;
        private DocumentationBlock _annotationText;
        /// <summary>
        /// Stays null until ModeGroupRef is first read.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _modeGroupRef;

        #region Constructors
        public ModePortAnnotation() { }
        public ModePortAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region public properties

        /// <summary>
        /// Get/sets the Label.
        ///Encapsulated Object: MultilanguageLongName
        /// </summary>
        /// <value>the Label.</value>
        public MultilanguageLongName Label
        {
            get
            {
                return this._label;
            }
            // A non-null label is given this annotation as parent; null just clears it.
            set
            {
                this._label = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Get/sets the AnnotationOrigin value.
        /// </summary>
        /// <value>the AnnotationOrigin value.</value>
        public string AnnotationOrigin
        {
            get { return this._annotationOrigin; }
            set { this._annotationOrigin = value; }
        }

        /// <summary>
        /// Get/sets the AnnotationText.
        ///Encapsulated Object: DocumentationBlock
        /// </summary>
        /// <value>the AnnotationText.</value>
        public DocumentationBlock AnnotationText
        {
            get
            {
                return this._annotationText;
            }
            set
            {
                this._annotationText = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the ModeGroup reference.
        /// </summary>
        /// <value>The ModeGroup ref.</value>
        public ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get
            {
                // Creating the reference on first access keeps the getter from returning null. The
                // writer treats a reference whose TargetPath is null or empty as absent.
                if (this._modeGroupRef == null)
                {
                    this._modeGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return this._modeGroupRef;
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Replaces any existing label with a new empty one, attaches it through the setter, and
        /// returns it.
        /// </summary>
        public MultilanguageLongName AddNewLabel()
        {
            this.Label = new MultilanguageLongName();
            return this.Label;
        }

        /// <summary>
        /// Same pattern for the annotation text block: any previous block is replaced by a new,
        /// attached one.
        /// </summary>
        public DocumentationBlock AddNewAnnotationText()
        {
            this.AnnotationText = new DocumentationBlock();
            return this.AnnotationText;
        }

        #endregion

        #region IAutosarObjectBase Members

        /// <summary>
        /// Callback method to accept visitor objects which implement the IVisitor interface.
        /// </summary>
        /// <param name="visitor">An visitor which shall perform operations on this modelelement.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visit runs before the depth check. With CurrentLevel 0 and MaxLevel 1 only this
            // annotation is visited; with MaxLevel 2 the label, the text and the reference are
            // visited too.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Label != null)
                {
                    this.Label.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AnnotationText != null)
                {
                    this.AnnotationText.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading the property creates the reference object if it did not exist yet, so
                // visiting can create it.
                if (this.ModeGroupRef != null)
                {
                    this.ModeGroupRef.AcceptVisitor(visitor);
                }
            }
            // Restores the depth so the parent's next child starts at the same level.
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

            if (this.Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                this.Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly, so null skips the element while an empty string writes an
            // empty ANNOTATION-ORIGIN.
            if (this._annotationOrigin != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AnnotationOrigin);
                xmlWriter.WriteEndElement();
            }
            if (this.AnnotationText != null)
            {
                xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.NamespaceUrl);
                this.AnnotationText.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference is written only when it has a target. A null or empty TargetPath
            // leaves MODE-GROUP-REF out.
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

            // A self-closing element leaves all parts unchanged and leaves the reader on the
            // element for the caller's Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // go to first child element
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                // A new label replaces any existing one and gets its parent through the setter
                // before it reads its content.
                this.Label = new MultilanguageLongName();
                this.Label.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // After Read the reader should be on the origin text or, for an element like
                    // <ANNOTATION-ORIGIN></ANNOTATION-ORIGIN>, on its closing tag; anything else
                    // is reported.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Reading the text leaves the reader on the closing tag, which the Read below
                    // steps past. A self-closing ANNOTATION-ORIGIN leaves the value unchanged.
                    this.AnnotationOrigin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-TEXT")
            {
                this.AnnotationText = new DocumentationBlock();
                this.AnnotationText.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-REF")
            {
                // The content is read into the lazily created reference, not into a new object.
                this.ModeGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // final check
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // A child that is unknown or out of order stays unread and is reported here. On
                // success the reader rests on this element's end tag.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
    #endregion
}
