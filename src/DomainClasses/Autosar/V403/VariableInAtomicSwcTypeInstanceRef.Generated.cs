/*
 * Models a reference to a variable in four parts: a port prototype reference, a root variable data
 * prototype reference, a list of context data prototype references and a target data prototype
 * reference. Each part is created empty on the first read of its property, with this object as
 * parent, so none of the properties returns null. AcceptVisitor, WriteAsXml and ReadFromXml all
 * handle the parts in that same order. Reading relies on the XML keeping this order, and it
 * reports anything left over through XmlFormatHelpers.HandleXmlFormatError.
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
    // Autosar::V403::VariableInAtomicSwcTypeInstanceRef
    //
    public class VariableInAtomicSwcTypeInstanceRef : AutosarObject, IVariableInAtomicSwcTypeInstanceRef
    {
        // Default constructor
        public VariableInAtomicSwcTypeInstanceRef()
            : base()
        {
        }

        // Constructor with parent parameter
        public VariableInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        // public properties

        private PortPrototypeObjectRef _portPrototypeRef;
        /// <summary>
        /// Gets the value of the PortPrototypeRef property.
        /// </summary>
        /// <value>Type: PortPrototypeObjectRef</value>
        public PortPrototypeObjectRef PortPrototypeRef
        {
            // The first read creates an empty reference owned by this object, so callers can set
            // its target without a null check. Every later read returns that same instance.
            get
            {
                if (_portPrototypeRef == null)
                {
                    _portPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return _portPrototypeRef;
            }
        }

        private VariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
        /// <summary>
        /// Gets the value of the RootVariableDataPrototypeRef property.
        /// </summary>
        /// <value>Type: VariableDataPrototypeObjectRef</value>
        public VariableDataPrototypeObjectRef RootVariableDataPrototypeRef
        {
            // Uses the same create-on-first-read rule as PortPrototypeRef. A reference that never
            // gets a TargetPath is left out by WriteAsXml.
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
            // The collection is created empty on first read. ReadFromXml only appends to it, so
            // reading into an object that already holds entries adds to them instead of replacing
            // them.
            get
            {
                if (_contextDataPrototypeRefs == null)
                {
                    _contextDataPrototypeRefs = new ApplicationCompositeElementDataPrototypeObjectRefCollection(this);
                }
                return _contextDataPrototypeRefs;
            }
        }

        private DataPrototypeObjectRef _targetDataPrototypeRef;
        /// <summary>
        /// Gets the value of the TargetDataPrototypeRef property.
        /// </summary>
        /// <value>Type: DataPrototypeObjectRef</value>
        public DataPrototypeObjectRef TargetDataPrototypeRef
        {
            // Uses the same create-on-first-read rule. This reference is the last child element
            // written and the last one ReadFromXml looks for.
            get
            {
                if (_targetDataPrototypeRef == null)
                {
                    _targetDataPrototypeRef = new DataPrototypeObjectRef(this);
                }
                return _targetDataPrototypeRef;
            }
        }

        // Implementation of abstract methods and events.

        public override void AcceptVisitor(IVisitor visitor)
        {
            // The object itself is visited before any depth test; MaxLevel limits only its
            // children.
            visitor.Visit(this);
            // The level is raised for the children and lowered again at the end, so the visitor
            // leaves at the level it entered with. Example: entering at CurrentLevel 0 with
            // MaxLevel 1 raises the level to 1, every 1 < 1 test below fails, and only this object
            // is visited.
            visitor.CurrentLevel++;
            // Reading the property creates the reference on demand, so it is visited even when it
            // has no target yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && PortPrototypeRef != null)
            {
                PortPrototypeRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && RootVariableDataPrototypeRef != null)
            {
                RootVariableDataPrototypeRef.AcceptVisitor(visitor);
            }
            // An empty collection is not handed to the visitor at all.
            if (visitor.CurrentLevel < visitor.MaxLevel && ContextDataPrototypeRefs.Count > 0)
            {
                ContextDataPrototypeRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TargetDataPrototypeRef != null)
            {
                TargetDataPrototypeRef.AcceptVisitor(visitor);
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
            // XmlWriter accepts attributes only before child content.
            base.WriteAsXml(xmlWriter);
            if (this.PortPrototypeRef != null)
            {
                // A reference with a null or empty TargetPath writes nothing, so a reference
                // created only by reading the property leaves no trace in the output.
                if (!string.IsNullOrEmpty(this.PortPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    PortPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "PORT-PROTOTYPE-REF"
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
            // Each entry becomes its own CONTEXT-DATA-PROTOTYPE-REF element directly under this
            // element, with no wrapper. ReadFromXml's loop gathers such consecutive siblings back
            // into the collection.
            if (ContextDataPrototypeRefs.Count > 0)
            {
                IEnumerator enumerator = ContextDataPrototypeRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every entry to be the concrete
                    // ApplicationCompositeElementDataPrototypeObjectRef; an entry of any other
                    // type throws InvalidCastException here.
                    ApplicationCompositeElementDataPrototypeObjectRef applicationCompositeElementDataPrototypeObjectRef = (ApplicationCompositeElementDataPrototypeObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    applicationCompositeElementDataPrototypeObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "CONTEXT-DATA-PROTOTYPE-REF"
                }
            }
            if (this.TargetDataPrototypeRef != null)
            {
                if (!string.IsNullOrEmpty(this.TargetDataPrototypeRef.TargetPath))
                {
                    xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement(); // "TARGET-DATA-PROTOTYPE-REF"
                }
            }
        }

        /// <summary>
        /// Creates the content of the object according to the specified XML reader.
        /// </summary>
        /// <param name="xmlReader">The <see cref="XmlReader"/> with which to read.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept. Any other attribute is passed over without an
            // error.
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
            // Moves the reader from the attributes back to the element, so that IsEmptyElement and
            // Read refer to the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, so the reader stays on it and the
                // caller's next Read moves past it. All parts keep their empty defaults.
                return;
            }
            // Steps to the first child node. Each branch below expects its element in WriteAsXml's
            // order, so an element out of order is not consumed and ends up at the final
            // EndElement check.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element
                && xmlReader.LocalName == "PORT-PROTOTYPE-REF")
            {
                // The reference reads its own element, and the Read after it moves on to the next
                // sibling.
                this.PortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF")
            {
                RootVariableDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Takes any number of consecutive context elements, including none. Each new reference
            // is added before it is read, so it is already in the collection if reading it stops
            // partway.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
            {
                ApplicationCompositeElementDataPrototypeObjectRef applicationCompositeElementDataPrototypeObjectRef = new ApplicationCompositeElementDataPrototypeObjectRef(this);
                ContextDataPrototypeRefs.Add(applicationCompositeElementDataPrototypeObjectRef);
                applicationCompositeElementDataPrototypeObjectRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF")
            {
                TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the last optional child, the reader must be on this element's end tag, which
            // the caller's next Read steps past. An unknown or misplaced element is caught here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
