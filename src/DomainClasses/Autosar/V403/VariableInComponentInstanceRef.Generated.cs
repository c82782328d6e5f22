/*
 * Models a reference to a variable reached through a chain of parts: a list of context component
 * references, a context port prototype reference, a root variable data prototype reference, a list
 * of context data prototype references and a target data prototype reference. Each single
 * reference and each collection is created empty on the first read of its property, with this
 * object as parent, so none of the properties returns null. AcceptVisitor, WriteAsXml and
 * ReadFromXml all go through the parts in this order. A document whose child elements break the
 * order is reported through XmlFormatHelpers.HandleXmlFormatError.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;

namespace torneTec.DomainClasses.Autosar.V403
{
    //
    // Autosar::V403::VariableInComponentInstanceRef
    //
    public class VariableInComponentInstanceRef : AutosarObject, IVariableInComponentInstanceRef
    {
        // Default constructor
        public VariableInComponentInstanceRef()
            : base()
        {
        }

        // Constructor with parent parameter
        public VariableInComponentInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // public properties

        private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
        /// <summary>
        /// Gets the value of the ContextComponentRefs property.
        /// </summary>
        /// <value>Type: ISwComponentPrototypeObjectRefCollection</value>
        public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
        {
            // The collection is created empty on first read with this object as parent.
            // ReadFromXml appends to it and never clears it, so reading twice into one object
            // accumulates entries.
            get
            {
                if (_contextComponentRefs == null)
                {
                    _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
                }
                return _contextComponentRefs;
            }
        }

        private PortPrototypeObjectRef _contextPortPrototypeRef;
        /// <summary>
        /// Gets the value of the ContextPortPrototypeRef property.
        /// </summary>
        /// <value>Type: PortPrototypeObjectRef</value>
        public PortPrototypeObjectRef ContextPortPrototypeRef
        {
            // The first read creates an empty reference owned by this object, and later reads
            // return that same instance. WriteAsXml skips the reference until it has a TargetPath.
            get
            {
                if (_contextPortPrototypeRef == null)
                {
                    _contextPortPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return _contextPortPrototypeRef;
            }
        }

        private VariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
        /// <summary>
        /// Gets the value of the RootVariableDataPrototypeRef property.
        /// </summary>
        /// <value>Type: VariableDataPrototypeObjectRef</value>
        public VariableDataPrototypeObjectRef RootVariableDataPrototypeRef
        {
            // Uses the same create-on-first-read rule as ContextPortPrototypeRef.
            get
            {
                if (_rootVariableDataPrototypeRef == null)
                {
                    _rootVariableDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
                }
                return _rootVariableDataPrototypeRef;
            }
        }

        private IApplicationCompositeElementDataPrototypeObjectRefCollection _contextDataPrototypeRefs;
        /// <summary>
        /// Gets the value of the ContextDataPrototypeRefs property.
        /// </summary>
        /// <value>Type: IApplicationCompositeElementDataPrototypeObjectRefCollection</value>
        public IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs
        {
            // Created empty on first read. Entries are appended by ReadFromXml and written back in
            // the collection's enumeration order.
            get
            {
                if (_contextDataPrototypeRefs == null)
                {
                    _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }
                return _contextDataPrototypeRefs;
            }
        }

        private DataPrototypeObjectRef _targetDataProtoypeRef;
        /// <summary>
        /// Gets the value of the TargetDataProtoypeRef property.
        /// </summary>
        /// <value>Type: DataPrototypeObjectRef</value>
        public DataPrototypeObjectRef TargetDataProtoypeRef
        {
            // The property and its element name TARGET-DATA-PROTOYPE-REF are spelled the same way
            // in WriteAsXml and ReadFromXml. Changing only one of the two string literals would
            // stop documents written here from being read back.
            get
            {
                if (_targetDataProtoypeRef == null)
                {
                    _targetDataProtoypeRef = new DataPrototypeObjectRef(this);
                }
                return _targetDataProtoypeRef;
            }
        }

        // Implementation of abstract methods and events.

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The object itself is always visited; MaxLevel limits only the descent into its
            // parts.
            visitor.Visit(this);
            // The level is raised for the children and lowered at the end, so the visitor leaves
            // at the level it entered with. Example: entering at CurrentLevel 2 with MaxLevel 3
            // raises the level to 3, every 3 < 3 test fails, and no part is visited.
            visitor.CurrentLevel++;
            // An empty context component list is not passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextComponentRefs.Count > 0)
            {
                ContextComponentRefs.AcceptVisitor(visitor);
            }
            // Reading the property creates the reference if needed, so it is visited even before
            // any target is set.
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextPortPrototypeRef != null)
            {
                ContextPortPrototypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && RootVariableDataPrototypeRef != null)
            {
                RootVariableDataPrototypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0)
            {
                ContextDataPrototypeRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TargetDataProtoypeRef != null)
            {
                TargetDataProtoypeRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Serializes the current object to the specified XML writer.
        /// </summary>
        /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter"/> with which you want to save.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // This runs first, so whatever the base class writes comes before the child elements.
            // XmlWriter allows attributes only before child content.
            base.WriteAsXml(xmlWriter);
            // Each context component becomes a separate CONTEXT-COMPONENT-REF sibling with no
            // wrapper element, in enumeration order. ReadFromXml's first loop reads them back the
            // same way.
            if (ContextComponentRefs.Count > 0)
            {
                IEnumerator enumerator = ContextComponentRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every entry to be the concrete
                    // SwComponentPrototypeObjectRef; an entry of any other type throws
                    // InvalidCastException.
                    SwComponentPrototypeObjectRef swComponentPrototypeObjectRef = (SwComponentPrototypeObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                    swComponentPrototypeObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "CONTEXT-COMPONENT-REF"
                }
            }
            if (this.ContextPortPrototypeRef != null)
            {
                // A reference with a null or empty TargetPath writes no element, so references
                // created only by reading their property stay out of the output.
                if (!string.IsNullOrEmpty(this.ContextPortPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("CONTEXT-PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    ContextPortPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "CONTEXT-PORT-PROTOTYPE-REF"
                }
            }
            if (this.RootVariableDataPrototypeRef != null)
            {
                if (!string.IsNullOrEmpty(this.RootVariableDataPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    RootVariableDataPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "ROOT-VARIABLE-DATA-PROTOTYPE-REF"
                }
            }
            // Context data prototypes follow the root reference as unwrapped
            // CONTEXT-DATA-PROTOTYPE-REF siblings, matching the loop in ReadFromXml.
            if (ContextDataPrototypeRefs.Count > 0)
            {
                IEnumerator enumerator = ContextDataPrototypeRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ApplicationCompositeElementDataPrototypeObjectRef applicationCompositeElementDataPrototypeObjectRef = (ApplicationCompositeElementDataPrototypeObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    applicationCompositeElementDataPrototypeObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "CONTEXT-DATA-PROTOTYPE-REF"
                }
            }
            // The target reference is written last, which is also where ReadFromXml looks for it.
            if (this.TargetDataProtoypeRef != null)
            {
                if (!string.IsNullOrEmpty(this.TargetDataProtoypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("TARGET-DATA-PROTOYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    TargetDataProtoypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "TARGET-DATA-PROTOYPE-REF"
                }
            }
        }

        /// <summary>
        /// Creates the content of the object according to the specified XML reader.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> with which to read.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept. Other attributes are skipped without an error.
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
            // Moves the reader back from the attributes to the element, so the empty-element test
            // applies to the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children. The reader stays on it, the caller's
                // next Read moves past it, and all parts keep their empty defaults.
                return;
            }
            // Moves to the first child. From here each part is optional, but the parts must come
            // in the order WriteAsXml uses; an element seen too late is never consumed and trips
            // the final check.
            xmlReader.Read();

            // Takes zero or more consecutive CONTEXT-COMPONENT-REF elements. Each new reference is
            // added to the collection before it reads its own element, and the Read after it moves
            // to the next sibling.
            while (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
            {
                SwComponentPrototypeObjectRef swComponentPrototypeObjectRef = new SwComponentPrototypeObjectRef(this);
                ContextComponentRefs.Add(swComponentPrototypeObjectRef);
                swComponentPrototypeObjectRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Element names are matched by LocalName only, so the namespace of the child element
            // is not checked.
            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "CONTEXT-PORT-PROTOTYPE-REF")
            {
                this.ContextPortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF")
            {
                RootVariableDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Takes any number of consecutive context data prototype elements, appending each one
            // before reading it.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
            {
                ApplicationCompositeElementDataPrototypeObjectRef applicationCompositeElementDataPrototypeObjectRef = new ApplicationCompositeElementDataPrototypeObjectRef(this);
                ContextDataPrototypeRefs.Add(applicationCompositeElementDataPrototypeObjectRef);
                applicationCompositeElementDataPrototypeObjectRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Matches the element name used by WriteAsXml, so a written document reads back into
            // the same property.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOYPE-REF")
            {
                TargetDataProtoypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reader must now be on this element's end tag, which the caller's following Read
            // steps past. Any leftover or unknown element is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
