using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Holds a port reference, a role and an optional variation point. The child order is
    /// PORT-PROTOTYPE-REF, ROLE, VARIATION-POINT.
    /// </summary>
    public class RoleBasedPortAssignment : AutosarObject, IRoleBasedPortAssignment
    {
        private PortPrototypeObjectRef _portPrototypeRef;
        private string _role;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Constructs a new object with a parent element.
        /// </summary>
        public RoleBasedPortAssignment(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object. (This property is required for serialization.)
        /// </summary>
        public RoleBasedPortAssignment()
        {
        }

        #region Properties

        /// <summary>
        /// Gets a reference to the PortPrototype.
        /// </summary> 
        public PortPrototypeObjectRef PortPrototypeRef
        {
            get
            {
                // Created lazily, so the port reference is never null and a missing port shows as
                // an empty target path.
                if (_portPrototypeRef == null)
                {
                    _portPrototypeRef = new PortPrototypeObjectRef(this);
                }

                return _portPrototypeRef;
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
                // ROLE read from XML also goes through this check and throws if the value is
                // invalid.
                bool valueFormatIsOk =
                  DomainClassHelpers.CheckIdentifierFacets(value);

                if (!valueFormatIsOk)
                {
                    throw new AutosarArgumentOutOfRangeException(
                      "The value for property RoleBasedPortAssignment.Role is invalid or out of range.");
                }

                _role = value;
            }
        }

        /// <summary>
        /// Gets or sets the VariationPoint.
        /// </summary> 
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Setting null removes the variation point from the visitor walk and from the
                // output.
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        /// <summary>
        /// Creates a new <see cref="VariationPoint" />.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point. The setter reparents the new one, which is
            // then returned through the getter.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        // IVisitee interface implementation:

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // Both children are compared against the raised level. The decrement must stay paired
            // with this increment.
            visitor.CurrentLevel++;
            {
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.PortPrototypeRef != null)
                    {
                        PortPrototypeRef.AcceptVisitor(visitor);
                    }
                }
                if (visitor.CurrentLevel < visitor.MaxLevel)
                {
                    if (this.VariationPoint != null)
                    {
                        VariationPoint.AcceptVisitor(visitor);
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

            // A lazily created port reference with no target is not written.
            if (PortPrototypeRef != null && !String.IsNullOrEmpty(PortPrototypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-REF", XmlFormatHelpers.NamespaceUrl);
                {
                    PortPrototypeRef.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }


            // Tests the field, so an empty role string is still written.
            if (_role != null)
            {
                xmlWriter.WriteStartElement("ROLE", XmlFormatHelpers.NamespaceUrl);
                {
                    xmlWriter.WriteString(Role);
                }
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                {
                    VariationPoint.WriteAsXml(xmlWriter);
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


            // Read attributes of element "ROLE-BASED-PORT-ASSIGNMENT".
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

            xmlReader.Read();

            // Read child elements of "ROLE-BASED-PORT-ASSIGNMENT".
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "PORT-PROTOTYPE-REF")
            {
                PortPrototypeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ROLE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty ROLE with separate open and close tags reaches an EndElement here,
                    // and the role is set to an empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Role = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new variation point replaces any earlier one before its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // Any child that is not recognised, or is out of order, is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
    }
}
