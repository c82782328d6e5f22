namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Add-on for the General Annotation to specify the semantics of a 
    /// &lt;code&gt;ParameterDataPrototype&lt;/code&gt;.
    /// </summary>
    public class ParameterPortAnnotation : AutosarObject, IParameterPortAnnotation
    {
        private MultilanguageLongName _label;
        private string _annotationOrigin;
        private DocumentationBlock _annotationText;
        private ParameterDataPrototypeObjectRef _parameterRef;

        /// <summary>
        /// Initializes a new instance of ParameterPortAnnotation.
        /// </summary>
        public ParameterPortAnnotation()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterPortAnnotation.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterPortAnnotation(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Public properties.
        /// <summary>
        /// Gets/sets the Label.
        /// </summary>
        /// <remarks>
        /// The label is used to distinguish references with different roles to the same data.
        /// </remarks>
        public MultilanguageLongName Label
        {
            get
            {
                return this._label;
            }

            set
            {
                this._label = value;
                // Only a non-null label takes this annotation as its parent; clearing it does not
                // reset the old label's parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets/sets the AnnotationOrigin.
        /// </summary>
        public string AnnotationOrigin
        {
            get
            {
                return this._annotationOrigin;
            }

            set
            {
                this._annotationOrigin = value;
            }
        }
        /// <summary>
        /// Gets/sets the AnnotationText.
        /// </summary>
        /// <remarks>
        /// Contains the human readable annotation text.
        /// </remarks>
        public DocumentationBlock AnnotationText
        {
            get
            {
                return this._annotationText;
            }

            set
            {
                this._annotationText = value;
              // Same parent rule as Label: the link is set on assignment and is not cleared on
              // null.
              if (value != null)
              {
                    value.ParentElement = this;
              }
            }
        }
        /// <summary>
        /// Gets the ParameterRef. If it is not present, it will be initialized
        /// to a default value.
        /// </summary>
        /// <remarks>
        /// Reference to the annotated Parameter.
        /// </remarks>
        public ParameterDataPrototypeObjectRef ParameterRef
        {
            get
            {
              // Created on first access, so reading ParameterRef never yields null and its Dest
              // starts at the enum's default member.
              if (this._parameterRef == null)
              {
                    this._parameterRef =
                    new ParameterDataPrototypeObjectRef(this);
                }

                return this._parameterRef;
            }
        }

        #endregion
        /// <summary>
        /// Creates a MultilanguageLongName object assigns it to the Label object.
        /// </summary>
        /// <returns>The new MultilanguageLongName object.</returns>
        public MultilanguageLongName AddNewLabel()
        {
            // Replaces any existing label; the setter makes this annotation the new label's
            // parent.
            this.Label = new MultilanguageLongName();
            return this.Label;
        }
        /// <summary>
        /// Creates a DocumentationBlock object assigns it to the AnnotationText object.
        /// </summary>
        /// <returns>The new DocumentationBlock object.</returns>
        public DocumentationBlock AddNewAnnotationText()
        {
            // Replaces any existing text block through the setter, which sets the parent link.
            this.AnnotationText = new DocumentationBlock();
            return this.AnnotationText;
        }
        #region Public methods.
        /// <summary>
        /// This method supports the visitor pattern. Implementing classes
        /// call the Visit method on the visitor while passing a reference to
        /// themselves.
        /// </summary>
        /// <param name="visitor">Calls Visit method on this visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Label != null)
            {
               this.Label.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.AnnotationText != null)
            {
                this.AnnotationText.AcceptVisitor(visitor);
            }

            // Always true once the lazy getter runs, so the reference is visited, and created,
            // whenever the depth allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ParameterRef != null)
            {
                this.ParameterRef.AcceptVisitor(visitor);
            }

            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Writes the content of this instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.NamespaceUrl);
                this.Label.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Uses the field so that only null is left out; an empty string is still written as an
            // empty element.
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

            // The reference is written only when it has a target path, so a ParameterRef that was
            // only read stays out of the output.
            if (this.ParameterRef != null && !string.IsNullOrEmpty(this.ParameterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PARAMETER-REF", XmlFormatHelpers.NamespaceUrl);
                this.ParameterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Restores the state of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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

          if (xmlReader.IsEmptyElement)
          {
            return;
          }

          // Children are read in the fixed order LABEL, ANNOTATION-ORIGIN, ANNOTATION-TEXT,
          // PARAMETER-REF; any other order ends at the EndElement check.
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
          {
              this.Label = new MultilanguageLongName();
              this.Label.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION-ORIGIN")
          {
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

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

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-REF")
          {
              // Reads into the lazily created reference, so DEST and the target path come straight
              // from the XML.
              this.ParameterRef.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          // The reader must end on this element's end tag; the caller then moves past it.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
            // here no further reading, it has been done already
        }
        #endregion
    }
}
