using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Holds a role name and a reference to a module entry. Reading and writing follow the same
    /// child order: ASSIGNED-ENTRY-REF, then ROLE.
    /// </summary>
    public class RoleBasedBswModuleEntryAssignment : AutosarObject, IRoleBasedBswModuleEntryAssignment
    {
        private BswModuleEntryObjectRef _assignedEntryRef;
        private string _role;

        /// <summary>
        /// Constructs a new object with a parent element.
        /// </summary>
        public RoleBasedBswModuleEntryAssignment(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object. (This property is required for serialization.)
        /// </summary>
        public RoleBasedBswModuleEntryAssignment()
        {
        }

        #region Properties

        /// <summary>
        /// Gets a reference to the BSW Module Entry.
        /// </summary> 
        public BswModuleEntryObjectRef AssignedEntryRef
        {
            get
            {
                // The reference is created on first access, so this getter never returns null. The
                // null checks in the visitor and the writer therefore always pass.
                if (_assignedEntryRef == null)
                {
                    _assignedEntryRef = new BswModuleEntryObjectRef(this);
                }

                return _assignedEntryRef;
            }
        }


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
                // Every assignment goes through the identifier check, including the value read
                // from XML. A bad ROLE text in a file throws here and stops the read.
                bool valueFormatIsOk =
                  DomainClassHelpers.CheckIdentifierFacets(value);

                if (!valueFormatIsOk)
                {
                    throw new AutosarArgumentOutOfRangeException(
                      "The value for property RoleBasedBswModuleEntryAssignment.Role is invalid or out of range.");
                }

                _role = value;
            }
        }

        #endregion

        // IVisitee interface implementation:

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level goes up before the children are checked, so they are compared against
            // MaxLevel one level deeper. The matching decrement below keeps the count balanced for
            // the siblings that follow.
            visitor.CurrentLevel++;
            {
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.AssignedEntryRef != null)
                    {
                        AssignedEntryRef.AcceptVisitor(visitor);
                    }
                }
            }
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

            // A reference with an empty or null target path is skipped. The lazily created empty
            // reference therefore never produces an empty ASSIGNED-ENTRY-REF element.
            if (AssignedEntryRef != null && !String.IsNullOrEmpty(AssignedEntryRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ASSIGNED-ENTRY-REF", XmlFormatHelpers.NamespaceUrl);
                {
                    AssignedEntryRef.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }


            // This tests the field, not the getter, so an empty string is still written. Only null
            // leaves ROLE out.
            if (_role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.NamespaceUrl);
                {
                    xmlWriter.WriteString(Role);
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


            // Read attributes of element "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT".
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

            //Move back to element node if we left it before during the preceding processing because no attributes were available anymore.
            xmlReader.MoveToElement();

            #region Element is empty no need to process content
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            #endregion

            // Steps into the first child. Each optional child is then matched in the fixed schema
            // order, and a child out of that order falls through to the EndElement check.
            xmlReader.Read();

            // Read child elements of "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT".
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ASSIGNED-ENTRY-REF")
            {
                AssignedEntryRef.ReadFromXml(xmlReader);
                // Steps past the reference's end element to the next sibling. The reference's own
                // reader is expected to leave the reader on that end element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ROLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is accepted here as well as Text. In that case
                    // ReadContentAsString returns an empty string and the reader stays on the end
                    // tag for the Read that follows.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Role = xmlReader.ReadContentAsString();
                }
                // Steps past the ROLE end tag, or past the empty element when ROLE has no content.
                xmlReader.Read();
            }


            // After the known children the reader must be on this element's end tag. Any unknown
            // or misordered child is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
    }
}
