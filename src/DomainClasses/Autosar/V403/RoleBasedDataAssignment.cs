/*
 * Holds one role-based assignment that links a role identifier to a variable, a parameter or a
 * per-instance-memory reference, and moves it between memory and XML. The setters of the two
 * replaceable references attach the assigned object to this one as parent. The memory reference is
 * instead created on demand and kept for the object's lifetime. ReadFromXml expects the children
 * in the same fixed order that WriteAsXml emits them (ROLE, USED-DATA-ELEMENT,
 * USED-PARAMETER-ELEMENT, USED-PIM-REF), so a change to one method needs the matching change in
 * the other.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class RoleBasedDataAssignment : AutosarObject, IRoleBasedDataAssignment
    {
        /// <summary>
        /// Null until set; WriteAsXml omits the ROLE element while it is null.
        /// </summary>
        private string _role;
        /// <summary>
        /// Replaced through the setter or AddNewUsedDataElement; while null, no USED-DATA-ELEMENT
        /// is written or visited.
        /// </summary>
        private AutosarVariableRef _usedDataElement;
        private AutosarParameterRef _usedParameterElement;
        /// <summary>
        /// Has no setter; the UsedPimRef getter creates it with this object as parent on first
        /// access.
        /// </summary>
        private PerInstanceMemoryObjectRef _usedPimRef;

        /// <summary>
        /// Constructs a new object with a parent element.
        /// </summary>
        public RoleBasedDataAssignment(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object. (This property is required for serialization.)
        /// </summary>
        public RoleBasedDataAssignment()
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Role.
        /// </summary>
        /// <exception cref=
        /// "System.ArgumentOutOfRangeException">
        /// Value is invalid or out of range.</exception>
        public string Role
        {
            get
            {
                return _role;
            }
            set
            {
                // The value is stored only after the identifier check passes. On failure the
                // exception leaves the previous role in place, and because ReadFromXml assigns
                // through this setter too, a rejected ROLE text ends reading with that exception.
                bool valueFormatIsOk =
                  DomainClassHelpers.CheckIdentifierFacets(value);

                if (!valueFormatIsOk)
                {
                    throw new AutosarArgumentOutOfRangeException(
                      "The value for property RoleBasedDataAssignment.Role is invalid or out of range.");
                }

                _role = value;
            }
        }

        /// <summary>
        /// Gets or sets a reference to the AutosarVariable.
        /// </summary> 
        public AutosarVariableRef UsedDataElement
        {
            get
            {
                return _usedDataElement;
            }
            set
            {
                // The field is set before the parent link; a null value just clears the reference
                // and leaves the previously held object untouched.
                _usedDataElement = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
                /// <summary>
        /// Gets or sets a reference to the AutosarParameter.
        /// </summary> 
        public AutosarParameterRef UsedParameterElement
        {
            get
            {
                return _usedParameterElement;
            }
            set
            {
                // Same pattern as UsedDataElement: a new reference is given this object as parent,
                // and null clears it.
                _usedParameterElement = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets a reference to the PerInstanceMemory.
        /// </summary> 
        public PerInstanceMemoryObjectRef UsedPimRef
        {
            get
            {
                // Lazy creation means this getter never returns null, and merely reading it
                // creates a reference. WriteAsXml therefore tests TargetPath rather than null.
                if (_usedPimRef == null)
                {
                    _usedPimRef = new PerInstanceMemoryObjectRef(this);
                }

                return _usedPimRef;
            }
        }

        #endregion


        /// <summary>
        /// Creates a new <see cref="AutosarVariableRef" />.
        /// </summary>
        public AutosarVariableRef AddNewUsedDataElement()
        {
            // Any existing data-element reference is replaced; going through the property setter
            // is what attaches the new item to this object.
            AutosarVariableRef item = new AutosarVariableRef();
            this.UsedDataElement = item;

            return item;
        }

        /// <summary>
        /// Creates a new <see cref="AutosarParameterRef" />.
        /// </summary>
        public AutosarParameterRef AddNewUsedParameterElement()
        {
            AutosarParameterRef item = new AutosarParameterRef();
            this.UsedParameterElement = item;

            return item;
        }

        // IVisitee interface implementation:

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // Depth is raised before children are considered, so they are compared against
            // MaxLevel one level deeper. Example: entering at level 0 with MaxLevel 2, the level
            // becomes 1, so children are visited, and each child's own increment to 2 stops
            // recursion below them.
            visitor.CurrentLevel++;
            {
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.UsedDataElement != null)
                    {
                        UsedDataElement.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.UsedParameterElement != null)
                    {
                        UsedParameterElement.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    // Reading UsedPimRef here creates a reference if none exists, so the visitor
                    // reaches one even when no memory was assigned.
                    if (this.UsedPimRef != null)
                    {
                        UsedPimRef.AcceptVisitor(visitor);
                    }
                }
            }
            // Restoring the level lets the caller visit its next sibling at the same depth.
            visitor.CurrentLevel--;
        }

        // IXmlFormat interface implementation:

        /// <summary>
        /// Generates XML code representing this object.
        /// </summary>
        /// <param name="xmlWriter">Used to write the XML to.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (_role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.NamespaceUrl);
                {
                    xmlWriter.WriteString(Role);
                }
                xmlWriter.WriteEndElement();
            }
            
            if (UsedDataElement != null)
            {
                xmlWriter.WriteStartElement("USED-DATA-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                {
                    UsedDataElement.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
            
            if (UsedParameterElement != null)
            {
                xmlWriter.WriteStartElement("USED-PARAMETER-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                {
                    UsedParameterElement.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }

            // Only a reference with a non-empty TargetPath is written, since the getter may have
            // created one that was never given a path.
            if (UsedPimRef != null && !String.IsNullOrEmpty(UsedPimRef.TargetPath))
            {
                xmlWriter.WriteStartElement("USED-PIM-REF", XmlFormatHelpers.NamespaceUrl);
                {
                    UsedPimRef.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Initializes an object with an XML Element.
        /// </summary>
        /// <param name="xmlReader">Used to read the XML Element.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {


            // Read attributes of element "ROLE-BASED-DATA-ASSIGNMENT".
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are read; any other attribute is passed over without
                // error.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();

                }
            }

            //Move back to element node if we left it before during the preceding processing because no attributes were available anymore.
            xmlReader.MoveToElement();

            #region Element is empty no need to process content
            // For a self-closing element the reader stays on the start tag, and the caller's
            // following Read moves past it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            #endregion

            // Moves from the start tag onto the first child node.
            xmlReader.Read();

            // Read child elements of "ROLE-BASED-DATA-ASSIGNMENT".
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ROLE")
            {
                // A self-closing ROLE leaves the role unchanged. An empty ROLE element with
                // separate start and end tags puts the reader on the end tag and yields an empty
                // string that still goes through the Role setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text and leaves the reader on the ROLE end
                    // tag, which the next Read steps past.
                    Role = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "USED-DATA-ELEMENT")
            {
                // A fresh reference is assigned through the setter before reading so that it is
                // parented to this object; any previous one is dropped.
                this.UsedDataElement = new AutosarVariableRef();
                this.UsedDataElement.ReadFromXml(xmlReader);
                // The child's ReadFromXml ends on its own end tag, and this Read advances to the
                // next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "USED-PARAMETER-ELEMENT")
            {
                this.UsedParameterElement = new AutosarParameterRef();
                this.UsedParameterElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "USED-PIM-REF")
            {
                // The existing lazily created reference is filled in place rather than replaced.
                UsedPimRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // A child that is out of the expected order or has an unknown name is never matched
            // above and is reported here as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }



        }
    }
}
