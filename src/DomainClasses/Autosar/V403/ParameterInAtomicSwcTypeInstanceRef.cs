/*
 * Locates a parameter inside a component type by a chain of references: a port, a root data
 * prototype, any number of context data prototypes and a target data prototype. Each single
 * reference is created on first access with this object as parent, so callers can fill it without
 * constructing it. AcceptVisitor walks the four parts depth-limited. WriteAsXml emits them in the
 * same fixed order that ReadFromXml expects. The reader reads the children and stops on this
 * element's end tag for the caller to advance.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Models a unique reference to a PARAMETER-PROTOTYPE within an 
    /// ATOMIC-SOFTWARE-COMPONENT-TYPE.
    /// </summary>
    public class ParameterInAtomicSwcTypeInstanceRef : AutosarObject, IParameterInAtomicSwcTypeInstanceRef
    {
        /// <summary>
        /// Backing fields for the lazily created references. They stay null until their property is
        /// first read, and are never replaced afterwards.
        /// </summary>
        private PortPrototypeObjectRef _portPrototypeRef;
        private DataPrototypeObjectRef _rootParameterDataPrototypeRef;
        private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
        private DataPrototypeObjectRef _targetDataPrototypeRef;

        /// <summary>
        /// Initializes a new instance of ParameterInAtomicSwcTypeInstanceRef.
        /// </summary>
        public ParameterInAtomicSwcTypeInstanceRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterInAtomicSwcTypeInstanceRef.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region Public properties.
        /// <summary>
        /// Gets the PortPrototypeRef. If it is not present, it will be initialized
        /// to a default value.
        /// </summary>
        public PortPrototypeObjectRef PortPrototypeRef
        {
            get
            {
              // The getter never returns null; reading the property is enough to create an empty
              // reference owned by this instance.
              if (this._portPrototypeRef == null)
              {
                    this._portPrototypeRef =
                    new PortPrototypeObjectRef(this);
                }

                return this._portPrototypeRef;
            }
        }

        /// <summary>
        /// Gets the RootParameterDataPrototypeRef. If it is not present, it will be initialized
        /// to a default value.
        /// </summary>
        public DataPrototypeObjectRef RootParameterDataPrototypeRef
        {
            get
            {
              if (this._rootParameterDataPrototypeRef == null)
              {
                    this._rootParameterDataPrototypeRef =
                    new DataPrototypeObjectRef(this);
                }

                return this._rootParameterDataPrototypeRef;
            }
        }

        /// <summary>
        /// Gets the collection of ContextDataPrototypeObjectRefs.
        /// </summary>
        public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
        {
            get
            {
                // The collection is created with this instance as parent, so items added through
                // it belong to this reference.
                if (this._contextDataPrototypeRefs == null)
                {
                    this._contextDataPrototypeRefs =
                    new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }

                return this._contextDataPrototypeRefs;
            }
        }

        /// <summary>
        /// Gets the TargetDataPrototypeRef. If it is not present, it will be initialized
        /// to a default value.
        /// </summary>
        public DataPrototypeObjectRef TargetDataPrototypeRef
        {
            get
            {
              if (this._targetDataPrototypeRef == null)
              {
                    this._targetDataPrototypeRef =
                    new DataPrototypeObjectRef(this);
                }

                return this._targetDataPrototypeRef;
            }
        }

        #endregion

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
            // The level is raised before the children are checked, so with CurrentLevel 0 and
            // MaxLevel 1 only this object is visited: the level becomes 1 and 1 < 1 fails for
            // every child.
            ++visitor.CurrentLevel;
            // Reading PortPrototypeRef here creates it if it was absent, so a visit can leave
            // empty references behind.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.PortPrototypeRef != null)
            {
                this.PortPrototypeRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.RootParameterDataPrototypeRef != null)
            {
                this.RootParameterDataPrototypeRef.AcceptVisitor(visitor);
            }

            // An empty context collection is not handed to the visitor at all.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ContextDataPrototypeRefs.Count > 0)
            {
                this.ContextDataPrototypeRefs.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.TargetDataPrototypeRef != null)
            {
                this.TargetDataPrototypeRef.AcceptVisitor(visitor);
            }

            // Restores the level the caller passed in, so sibling objects are visited at the same
            // depth.
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Writes the content of this instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // References are created on access, so the real filter is the TargetPath test. A
            // reference with a null or empty path produces no element.
            if (this.PortPrototypeRef != null && !string.IsNullOrEmpty(this.PortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.PortPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.RootParameterDataPrototypeRef != null && !string.IsNullOrEmpty(this.RootParameterDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ROOT-PARAMETER-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.RootParameterDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Each context reference is written as its own CONTEXT-DATA-PROTOTYPE-REF element with
            // no wrapping list element. ReadFromXml reads them back the same way.
            if (this.ContextDataPrototypeRefs.Count > 0)
            {
                IEnumerator iter = this.ContextDataPrototypeRefs.GetEnumerator();
                while (iter.MoveNext())
                {
                    // The cast throws InvalidCastException if the collection holds an item of
                    // another type.
                    ApplicationCompositeElementDataPrototypeObjectRef item = (ApplicationCompositeElementDataPrototypeObjectRef)iter.Current;
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            if (this.TargetDataPrototypeRef != null && !string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Restores the state of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute is skipped.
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

          // A self-closing element leaves all four references as they were.
          if (xmlReader.IsEmptyElement)
          {
            return;
          }

          xmlReader.Read();
          // Children are matched only in the order PORT, ROOT, CONTEXT, TARGET. For example, if
          // TARGET-DATA-PROTOTYPE-REF comes before PORT-PROTOTYPE-REF, the port element stays
          // unread and the end-element check below reports a format error.
          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
          {
              this.PortPrototypeRef.ReadFromXml(xmlReader);
              // Each child reader stops on its own end tag, so this Read moves on to the next
              // sibling.
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-PARAMETER-DATA-PROTOTYPE-REF")
          {
              this.RootParameterDataPrototypeRef.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          // Loops because the context reference may repeat. Items are appended to whatever the
          // collection already holds.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
          {
              ApplicationCompositeElementDataPrototypeObjectRef item = new ApplicationCompositeElementDataPrototypeObjectRef(this);
              // The item is added before it is filled, so it already has its parent while
              // ReadFromXml runs.
              this.ContextDataPrototypeRefs.Add(item);
              item.ReadFromXml(xmlReader);

              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
          {
              this.TargetDataPrototypeRef.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          // Anything still unread here, such as an unknown or misplaced child, is reported through
          // HandleXmlFormatError.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
            // here no further reading, it has been done already
        }
        #endregion
    }
}
