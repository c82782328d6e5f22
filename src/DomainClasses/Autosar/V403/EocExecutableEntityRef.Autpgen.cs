/*
 * Holds an identifiable model element with an optional component instance reference, one
 * executable reference and a list of successor references to other elements of the same type, and
 * converts it to and from XML. ReadFromXml consumes the common identifiable children and then
 * these three in a fixed order. WriteAsXml emits the inherited part through the base class and
 * then the three children in the same order. AcceptVisitor walks the same children under a depth
 * limit. ExecutableRef and SuccessorRefs are created on first access and so never come back null,
 * while ComponentIref stays null until it is set or read.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;

    
    public class EocExecutableEntityRef : AutosarIdentifiableObject, IEocExecutableEntityRef
    {
        /// <summary>
        /// Null until it is assigned through the property or AddNewComponentIref, or filled while
        /// reading a COMPONENT-IREF element.
        /// </summary>
        private ComponentInCompositionInstanceRef _componentIref;
        /// <summary>
        /// Backing field that ExecutableRef creates on first read, with this element as the owner
        /// passed to the new reference.
        /// </summary>
        private ExecutableEntityObjectRef _executableRef;
        /// <summary>
        /// Created on first read of SuccessorRefs with this element as parent; each entry refers to
        /// another EocExecutableEntityRef.
        /// </summary>
        private IEocExecutableEntityRefObjectRefCollection _successorRefs;

        public EocExecutableEntityRef() : 
                base()
        {
        }

        /// <summary>
        /// Passes the owner to the base class; the string overload passes only the short name.
        /// </summary>
        public EocExecutableEntityRef(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        public EocExecutableEntityRef(string shortName) : 
                base(shortName)
        {
        }

        public ComponentInCompositionInstanceRef ComponentIref
        {
            get
            {
                return this._componentIref;
            }
            set
            {
                // Null is stored as given, but a non-null value is reparented to this element, so
                // an instance ref moved here from elsewhere now reports this element as its
                // parent.
                this._componentIref = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public ExecutableEntityObjectRef ExecutableRef
        {
            get
            {
                // Because the object is created on demand, the getter never returns null; code
                // that needs to know whether a reference was set has to test its TargetPath
                // instead.
                if ((this._executableRef == null))
                {
                    this._executableRef = new ExecutableEntityObjectRef(this);
                }
                return this._executableRef;
            }
        }

        public IEocExecutableEntityRefObjectRefCollection SuccessorRefs
        {
            get
            {
                if ((this._successorRefs == null))
                {
                    this._successorRefs = new EocExecutableEntityRefObjectRefCollection(this);
                }
                return this._successorRefs;
            }
        }

        /// <summary>
        /// Replaces any existing instance ref with a fresh one. Assigning through the property sets
        /// the parent, and the property is read back so the returned object is the one stored.
        /// </summary>
        public ComponentInCompositionInstanceRef AddNewComponentIref()
        {
            this.ComponentIref = new ComponentInCompositionInstanceRef();
            return this.ComponentIref;
        }
        
        #region IAcceptVisitor implementation
        /// <summary>
        /// Calls Visit on this element first, then raises CurrentLevel by one for its children and
        /// lowers it again at the end, so siblings see the same level. A child is visited only
        /// while CurrentLevel is below MaxLevel. For example, with MaxLevel 1 and a visitor
        /// entering at level 0, this element is visited, the level becomes 1 and no child is
        /// reached.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);


            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ComponentIref != null))
                {
                    this.ComponentIref.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Reading ExecutableRef creates its object, so this branch runs whenever the level
                // allows, even for a reference that was never set.
                if ((this.ExecutableRef != null))
                {
                    this.ExecutableRef.AcceptVisitor(visitor);
                }
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Reading SuccessorRefs also creates the empty collection if none existed yet; an
                // empty list is not visited.
                if ((this.SuccessorRefs.Count > 0))
                {
                    this.SuccessorRefs.AcceptVisitor(visitor);
                }
            }


            visitor.CurrentLevel = (visitor.CurrentLevel - 1);

        }
        #endregion



        #region XML serialization
        /// <summary>
        /// Follows the same convention it applies to its children: the surrounding tags are written
        /// by the caller. The base call writes the inherited part, and the three blocks below must
        /// keep the order that ReadFromXml accepts.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            /*
                <xsd:complexType name="EOC-EXECUTABLE-ENTITY-REF">
                    <xsd:sequence>
                        <xsd:element form="qualified" ref="COMPONENT-IREF" minOccurs="0"/>
                        <xsd:element form="qualified" ref="EXECUTABLE-REF" minOccurs="0"/>
                        <xsd:element form="unqualified" ref="SUCCESSOR-REFS" minOccurs="0"/>
                    </xsd:sequence>
                    <xsd:attribute name="S" type="xsd:string" use="optional"/>
                    <xsd:attribute name="T" type="xsd:string" use="optional"/>
                    <xsd:attribute name="UUID" type="xsd:string" use="optional"/>
                </xsd:complexType>
            */

            base.WriteAsXml(xmlWriter);

            // COMPONENT-IREF
            if (this.ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
                ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // EXECUTABLE-REF
            if (this.ExecutableRef != null)
            {
                // The property never yields null, so this emptiness test is what keeps an unset
                // executable reference out of the output.
                if (!(string.IsNullOrEmpty(this.ExecutableRef.TargetPath)))
                {
                    xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.NamespaceUrl);
                    ExecutableRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }

            // SUCCESSOR-REFS
            if (this.SuccessorRefs.Count > 0)
            {
                // One SUCCESSOR-REFS wrapper holds one SUCCESSOR-REF element per entry, in
                // collection order; with no entries the wrapper is left out.
                xmlWriter.WriteStartElement("SUCCESSOR-REFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.SuccessorRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The non-generic enumerator yields objects, so each entry is cast. The entry
                    // then writes its own attributes and path text inside the tag opened here.
                    EocExecutableEntityRefObjectRef item = (EocExecutableEntityRefObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("SUCCESSOR-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag,
        /// which the caller steps past. After the attributes, each optional child is taken only if
        /// it is the current node, in the order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
        /// INTRODUCTION, ANNOTATIONS, COMPONENT-IREF, EXECUTABLE-REF, SUCCESSOR-REFS. An element
        /// out of this order is not consumed and fails the final end-tag check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            /*
                <xsd:complexType name="EOC-EXECUTABLE-ENTITY-REF">
                    <xsd:sequence>
                        <xsd:element form="qualified" ref="COMPONENT-IREF" minOccurs="0"/>
                        <xsd:element form="qualified" ref="EXECUTABLE-REF" minOccurs="0"/>
                        <xsd:element form="unqualified" ref="SUCCESSOR-REFS" minOccurs="0"/>
                    </xsd:sequence>
                    <xsd:attribute name="S" type="xsd:string" use="optional"/>
                    <xsd:attribute name="T" type="xsd:string" use="optional"/>
                    <xsd:attribute name="UUID" type="xsd:string" use="optional"/>
                </xsd:complexType>
            */

            while (xmlReader.MoveToNextAttribute())
            {
                // Attributes other than S, T and UUID are passed over without error.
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

            // Returns from the attribute list to the element node so that IsEmptyElement and Read
            // act on the element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on the start tag.
            if ((xmlReader.IsEmptyElement == true))
            {
                return;
            }

            xmlReader.Read();

            // SHORT-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();	// forward to inner text node
	                // A SHORT-NAME written with separate open and close tags and no text lands
	                // directly on its end tag, which is accepted as well as a text node.
	                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();	// forward to closing tag
            }

            // LONG-NAME
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each complex child parses itself from its start tag to its end tag; the Read
                // after it moves on to the next sibling.
                this.LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // DESC
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // CATEGORY
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();	// forward to inner text node
	                if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();	// forward to closing tag
            }

            // ADMIN-DATA
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // INTRODUCTION
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // ANNOTATIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
	                while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this element as parent and added before
                        // it is parsed. The loop ends at the first node that is not an ANNOTATION
                        // element, and that node must be the ANNOTATIONS end tag.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
	                if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();	// forward to closing tag
            }

            // COMPONENT-IREF
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
            {
                // A new instance ref replaces any earlier one, and the setter reparents it to this
                // element.
                this.ComponentIref = new ComponentInCompositionInstanceRef();
                ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // EXECUTABLE-REF
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REF")
            {
                // Reads into the lazily created reference rather than a new object, so an existing
                // ExecutableRef instance is filled in place.
                ExecutableRef.ReadFromXml(xmlReader);
                xmlReader.Read();	// forward to next element
            }

            // SUCCESSOR-REFS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SUCCESSOR-REFS")
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
	                while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SUCCESSOR-REF")
                    {
                        // Each successor is created with this element as parent and added to the
                        // list before it parses its own attributes and path text.
                        EocExecutableEntityRefObjectRef item = new EocExecutableEntityRefObjectRef(this);
                        this.SuccessorRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
	                if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "SUCCESSOR-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUCCESSOR-REFS'.");
                    }
                }
                xmlReader.Read();	// forward to closing tag
            }

            // After the optional children, only this element's end tag may remain; anything else,
            // such as an unknown or misplaced child, is reported.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion	// XML serialization
    }
}
