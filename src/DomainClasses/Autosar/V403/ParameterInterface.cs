/*
 * Represents a parameter port interface: inherited identity and documentation data, plus a
 * variation point, a short name pattern, a service flag, an optional service kind and a list of
 * parameter data prototypes. Child objects assigned through the setters get this interface as
 * their ParentElement. The parameter list is created on first access. WriteAsXml and ReadFromXml
 * handle the same child elements in one fixed order. Reading appends parsed parameters and
 * annotations to the existing collections and validates IS-SERVICE through the IsService setter.
 * The indexer looks up names only among the parameters. Each XML method expects the caller to
 * position the reader or writer on this element and handle its end.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// A port interface for parameters. It contains the definitions of the
    /// parameters offered by the interface.
    /// </summary>
    public class ParameterInterface : AutosarIdentifiableObject, IParameterInterface, IArPackage_Element
    {
        private VariationPoint _variationPoint;
        private string _shortNamePattern;
        /// <summary>
        /// Held as text rather than bool and checked by the setter, so the XML value is written
        /// back exactly as it was read.
        /// </summary>
        private string _isService;
        /// <summary>
        /// An enum cannot be null, so _hasServiceKind records whether this field holds an assigned
        /// value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        private IParameterDataPrototypeCollection _parameters;

        /// <summary>
        /// Initializes a new instance of ParameterInterface.
        /// </summary>
        public ParameterInterface()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterInterface.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterInterface.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public ParameterInterface(string shortName)
            : base(shortName)
        {
        }

        #region Public properties.
        /// <summary>
        /// Gets/sets the VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                this._variationPoint = value;
              // Linking the child back to this interface happens only for a non-null value.
              // Assigning null just detaches it from this property.
              if (value != null)
              {
                    value.ParentElement = this;
              }
            }
        }
        /// <summary>
        /// Gets/sets the ShortNamePattern.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }

            set
            {
                this._shortNamePattern = value;
            }
        }
        /// <summary>
        /// Gets/sets the IsService.
        /// </summary>
        /// <remarks>
        /// If set to true, then this interface represents an AUTOSAR service.
        /// </remarks>
        public string IsService
        {
            get
            {
                return this._isService;
            }

            set
            {
                // Every assignment, including the one made while reading XML, goes through this
                // check. Text that DomainClassHelpers.CheckBooleanFacets rejects throws
                // AutosarArgumentOutOfRangeException, which names the property by this object's
                // ElementPath.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".IsService" + " is invalid or out of range.");
                }

                this._isService = value;
            }
        }
        /// <summary>
        /// Gets/sets the ServiceKind.
        /// </summary>
        /// <remarks>
        /// If the isService attribute is set to true than this attribute specifies the kind of the Service.
        /// </remarks>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // Reading an unset optional value throws instead of returning the enum default.
                // Test HasServiceKind first, as WriteAsXml does.
                if (!this.HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ParameterInterface.ServiceKind' failed. A value must be assigned first.");
                }

                return this._serviceKind;
            }

            set
            {
                this._serviceKind = value;
                // Any assignment marks the property present, so the value is written out by
                // WriteAsXml.
                this.HasServiceKind = true;
            }
        }

        /// <summary>
        /// Indicates if the optional property 'ServiceKind' is set.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return this._hasServiceKind;
            }

            set
            {
                // Setting this to false hides an assigned ServiceKind. Setting it to true without
                // a value makes the getter return whatever the field holds, initially the enum
                // default.
                this._hasServiceKind = value;
            }
        }
        /// <summary>
        /// Gets the collection of Parameters.
        /// </summary>
        /// <remarks>
        /// The parameters which are offered by this parameter interface.
        /// </remarks>
        public IParameterDataPrototypeCollection Parameters
        {
            get
            {
                // Created lazily with this interface as parent, so merely reading Parameters never
                // yields null.
                if (this._parameters == null)
                {
                    this._parameters = new ParameterDataPrototypeCollection(this);
                }

                return this._parameters;
            }
        }
        #endregion


        /// <summary>
        /// Gets an AutosarObject referenced by its shortName. Note, this indexer
        /// only supports references pointing to direct children of 
        /// parameterInterface instances.
        /// </summary>
        /// <remarks>
        /// For all other use cases, the indexer of autosarObjectCollection
        /// has to be used directly.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the parameters are searched. Names of other children, such as the variation
                // point, are not found here.
                return this.Parameters[shortName];
            }
        }
        /// <summary>
        /// Creates a VariationPoint object assigns it to the VariationPoint object.
        /// </summary>
        /// <returns>The new VariationPoint object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigns through the property setter so the new variation point gets this interface
            // as its ParentElement, replacing any earlier one.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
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
            // Raised before any child is checked, so children are visited only while the new level
            // is still below MaxLevel. It is lowered again at the end.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
               this.LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
               this.Annotations.AcceptVisitor(visitor);
            }


            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Reading Parameters creates the collection if needed. An empty list is not passed to
            // the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Parameters.Count > 0)
            {
                this.Parameters.AcceptVisitor(visitor);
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

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Fields are tested directly instead of properties. An empty string is still written
            // as an element with no text, while null omits the element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (this._isService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsService);
                xmlWriter.WriteEndElement();
            }

            // Guarded by the flag because the ServiceKind getter throws when no value has been
            // assigned.
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum name become hyphens in the XML. ReadFromXml converts
                // them back before parsing.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // Parameters are wrapped in a single PARAMETERS element, unlike reference lists that
            // repeat without a wrapper. No PARAMETERS element is written for an empty list.
            if (this.Parameters.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETERS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator iter = this.Parameters.GetEnumerator();
                while (iter.MoveNext())
                {
                    ParameterDataPrototype item = (ParameterDataPrototype)iter.Current;
                    xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Restores the state of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are read from the attributes; any other attribute is ignored.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

          xmlReader.MoveToElement();

          // A self-closing element keeps every property unchanged.
          if (xmlReader.IsEmptyElement)
          {
            return;
          }

          xmlReader.Read();
          // Child elements are accepted only in this order: SHORT-NAME, LONG-NAME, DESC, CATEGORY,
          // ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, SHORT-NAME-PATTERN,
          // IS-SERVICE, SERVICE-KIND, PARAMETERS. A child out of this order is left unread and is
          // reported by the final end-element check.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
          {
          // For a self-closing SHORT-NAME the current value is kept and only the Read below runs.
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          // An end tag is allowed here for an element written as an open and close pair with
          // nothing between them. ReadContentAsString then returns an empty string.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
          }

              // Moves past the end tag of the text element, or past a self-closing one, onto the
              // next sibling.
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
          {
              // A new object replaces any existing long name. Its own ReadFromXml stops on its end
              // tag, so the Read that follows moves to the next sibling.
              this.LongName = new MultilanguageLongName();
              this.LongName.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
          {
              this.Desc = new MultiLanguageOverviewParagraph();
              this.Desc.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
          {
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Category = xmlReader.ReadContentAsString();
          }

              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
          {
              this.AdminData = new AdminData();
              this.AdminData.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
          {
              this.Introduction = new DocumentationBlock();
              this.Introduction.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          // Annotations arrive inside one wrapper element. Each ANNOTATION child is appended to
          // the existing collection.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
          {            
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
              // Created with this interface as parent and added before it is filled.
              Annotation item = new Annotation(this);
              this.Annotations.Add(item);
              item.ReadFromXml(xmlReader);

              xmlReader.Read();
          }
          // After the loop the reader must be on the ANNOTATIONS end tag. Any other child inside
          // the wrapper stops the loop and is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
          }

              // Moves past the wrapper's end tag, or past a self-closing ANNOTATIONS element,
              // which adds nothing.
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
          {
              this.VariationPoint = new VariationPoint();
              this.VariationPoint.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
          {
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortNamePattern = xmlReader.ReadContentAsString();
          }

              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
          {
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Goes through the validating setter, so an IS-SERVICE text rejected by
          // CheckBooleanFacets throws while reading.
          this.IsService = xmlReader.ReadContentAsString();
          }

              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
          {
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // For example, the text with hyphens is turned into the enum name with underscores
          // before parsing. Empty or unknown text makes Enum.Parse throw ArgumentException. A
          // successful parse also sets HasServiceKind through the setter.
          this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
          }

              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETERS")
          {            
          if (!xmlReader.IsEmptyElement)
          {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")
          {
              // Each parameter gets this interface as parent and joins the collection before its
              // own content is read. Existing parameters are kept, so reading twice duplicates
              // them.
              ParameterDataPrototype item = new ParameterDataPrototype(this);
              this.Parameters.Add(item);
              item.ReadFromXml(xmlReader);

              xmlReader.Read();
          }
          // The loop ends at the first node that is not a PARAMETER-DATA-PROTOTYPE element.
          // Anything other than the PARAMETERS end tag is reported as a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PARAMETERS")
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETERS'.");
          }
          }

              xmlReader.Read();
          }

          // All known children have been consumed. The reader must now be on this interface's end
          // tag, which the caller reads past.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
            // here no further reading, it has been done already
        }
        #endregion
    }
}
