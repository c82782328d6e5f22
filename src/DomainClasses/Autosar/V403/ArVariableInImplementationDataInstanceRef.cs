/*
 * Holds a reference path made of a port prototype ref, a root variable data prototype ref, an
 * ordered list of context refs and a target ref, and reads it from and writes it to XML. The three
 * single refs and the list are created on first access with this object as parent and have no
 * setters, so they are always non-null and are changed in place. WriteAsXml therefore decides by
 * TargetPath whether to write a single ref, not by null. ReadFromXml fills the existing ref
 * objects rather than replacing them, and expects the children in the same order that WriteAsXml
 * writes them.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;


// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Automatically generated class definition.
    /// </summary>
    public class ArVariableInImplementationDataInstanceRef : AutosarObject, IArVariableInImplementationDataInstanceRef
    {
        /// <summary>
        /// Created on first read of PortPrototypeRef; there is no setter, so callers change the
        /// object this field holds.
        /// </summary>
        private PortPrototypeObjectRef _portPrototypeRef;
        private VariableDataPrototypeObjectRef _rootVariableDataPrototypeRef;
        /// <summary>
        /// The list order is kept, since WriteAsXml writes the entries in collection order and
        /// ReadFromXml adds them in document order.
        /// </summary>
        private IImplementationDataTypeElementObjectRefCollection _contextDataPrototypeRefs;
        private ImplementationDataTypeElementObjectRef _targetDataPrototypeRef;
        
        /// <summary>
        /// Constructor for class ArVariableInImplementationDataInstanceRef.
        /// </summary>
        public ArVariableInImplementationDataInstanceRef() { }
        
        /// <summary>
        /// Constructor for class ArVariableInImplementationDataInstanceRef.
        /// </summary>
        /// <param name="parent">The parent autosar object.</param>
        public ArVariableInImplementationDataInstanceRef(IAutosarObjectBase parent) : base(parent) { }
        
        /// <summary>
        /// Gets the value of the PortPrototypeRef child element.
        /// </summary>
        public PortPrototypeObjectRef PortPrototypeRef
        {
            // The ref is created and kept on first read, so the getter never returns null and
            // reading it is enough to create it.
            get
            {
                if (_portPrototypeRef == null)
                {
                    _portPrototypeRef = new PortPrototypeObjectRef(this);
                }
                return _portPrototypeRef;
            }
        }

        /// <summary>
        /// Gets the value of the RootVariableDataPrototypeRef child element.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.VariableDataPrototypeObjectRef RootVariableDataPrototypeRef
        {
            get
            {
                if (_rootVariableDataPrototypeRef == null)
                {
                    _rootVariableDataPrototypeRef = new VariableDataPrototypeObjectRef(this);
                }
                return _rootVariableDataPrototypeRef;
            }
        }

        /// <summary>
        /// Gets the collection of ContextDataPrototypeRefs child elements.
        /// </summary>
        public IImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs
        {
            get
            {
                if (_contextDataPrototypeRefs == null)
                {
                    _contextDataPrototypeRefs = new ImplementationDataTypeElementObjectRefCollection(this);
                }
                return _contextDataPrototypeRefs;
            }
        }

        /// <summary>
        /// Gets the value of the TargetDataPrototypeRef child element.
        /// </summary>
        public ImplementationDataTypeElementObjectRef TargetDataPrototypeRef
        {
            get
            {
                if (_targetDataPrototypeRef == null)
                {
                    _targetDataPrototypeRef = new ImplementationDataTypeElementObjectRef(this);
                }
                return _targetDataPrototypeRef;
            }
        }

        /// <summary>
        /// Visitor to iterate through the AutosarObjectHierarchy.
        /// </summary>
        public override void AcceptVisitor( IVisitor visitor )
        {
            // This object is visited first and then its refs one level deeper, as a pre-order
            // walk.
            visitor.Visit(this);

            // The level is raised once for all children. For example, if CurrentLevel is 0 on
            // entry and MaxLevel is 1, no ref is visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The getter never returns null, so within the depth limit this ref is always
                // visited, even when its TargetPath is empty.
                if( PortPrototypeRef != null )
                {
                    PortPrototypeRef.AcceptVisitor( visitor );
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if( RootVariableDataPrototypeRef != null )
                {
                    RootVariableDataPrototypeRef.AcceptVisitor( visitor );
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Unlike the single refs, the list is visited only when it has entries.
                if( ContextDataPrototypeRefs.Count > 0 )
                {
                    ContextDataPrototypeRefs.AcceptVisitor( visitor );
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if( TargetDataPrototypeRef != null )
                {
                    TargetDataPrototypeRef.AcceptVisitor( visitor );
                }
            }
			// Restores the caller's level so the nodes visited after this one are at the depth
			// they expect.
			--visitor.CurrentLevel;
        }

        /// <summary>
        /// Return the object content as Xml.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to whom the object data is appended.</param>
        public override void WriteAsXml( XmlWriter xmlWriter )
        {
            // Inherited content is written first so the refs follow it in the order ReadFromXml
            // expects.
            base.WriteAsXml( xmlWriter );
            // A ref whose TargetPath is null or empty is left out, so a ref that was created only
            // by reading the property produces no element.
            if( PortPrototypeRef != null && !string.IsNullOrEmpty( PortPrototypeRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                PortPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if( RootVariableDataPrototypeRef != null && !string.IsNullOrEmpty( RootVariableDataPrototypeRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement("ROOT-VARIABLE-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                RootVariableDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Entries in the list are written without checking their TargetPath, unlike the three
            // single refs.
            if( ContextDataPrototypeRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REFS", XmlFormatHelpers.NamespaceUrl);
                
                IEnumerator elementTypeEnumerator = ContextDataPrototypeRefs.GetEnumerator();
                while (elementTypeEnumerator.MoveNext())
                {
                    // Every entry must be an ImplementationDataTypeElementObjectRef; an entry of
                    // another type throws InvalidCastException during the write.
                    ImplementationDataTypeElementObjectRef inner_data = (ImplementationDataTypeElementObjectRef) elementTypeEnumerator.Current;
                    xmlWriter.WriteStartElement("CONTEXT-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
        
                    inner_data.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if( TargetDataPrototypeRef != null && !string.IsNullOrEmpty( TargetDataPrototypeRef.TargetPath ) )
            {
                xmlWriter.WriteStartElement("TARGET-DATA-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                TargetDataPrototypeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the object data from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object from whom the attribute data is read.</param>
        public override void ReadFromXml( XmlReader xmlReader )
        {
            // Only S and T are read here; any other attribute is skipped without error.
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
                else
                {
                    // Additional unknown attribute, ignoring.
                }
            }
            xmlReader.MoveToElement();
            
            // A self-closing element leaves every ref as it is and keeps the reader on the element
            // for the caller.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-REF" )
            {
                // Reads into the ref object that already exists instead of creating a new one; the
                // ref leaves the reader on its end tag, and the Read below moves to the next
                // sibling.
                PortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-VARIABLE-DATA-PROTOTYPE-REF" )
            {
                RootVariableDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REFS" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-DATA-PROTOTYPE-REF")
                    {
                        // Each context ref gets this object as parent and is added before it reads
                        // its content, so the list keeps document order.
                        ImplementationDataTypeElementObjectRef newRef = new ImplementationDataTypeElementObjectRef(this);
                        ContextDataPrototypeRefs.Add(newRef);
                        newRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any node inside the wrapper other than a CONTEXT-DATA-PROTOTYPE-REF element
                    // stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONTEXT-DATA-PROTOTYPE-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONTEXT-DATA-PROTOTYPE-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-DATA-PROTOTYPE-REF" )
            {
                // TARGET-DATA-PROTOTYPE-REF is the last optional child; after it only this
                // element's end tag may follow.
                TargetDataPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An unknown or out-of-order child leaves the reader on that child instead of the end
            // tag, and the error is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
