/*
 * Holds a parameter reference and an instance reference and converts them to and from XML. The
 * setter, the factory and ReadFromXml each replace the parameter object wholesale and link the new
 * one back to this proxy. The instance reference, by contrast, is created once on first access and
 * then reused. Writing emits AR-PARAMETER before MC-DATA-INSTANCE-REF, and reading expects that
 * same order. AcceptVisitor visits both references under the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Linq;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 618

    public class SwCalprmRefProxy : AutosarObject, ISwCalprmRefProxy
    {
        #region Fields

        /// <summary>
        /// May be null; unlike _mcDataInstanceRef, no default object is created for it.
        /// </summary>
        private AutosarParameterRef _arParameter;
        /// <summary>
        /// Built on the first access of McDataInstanceRef, with this proxy as parent.
        /// </summary>
        private McDataInstanceObjectRef _mcDataInstanceRef;

        #endregion

        #region Constructor
            
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmRefProxy"/> class.
        /// </summary>
        public SwCalprmRefProxy()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmRefProxy"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwCalprmRefProxy(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion
        #region ArParameter
        
        /// <summary>
        /// <b>Multiplicity</b>: 1
        /// </summary>
        public AutosarParameterRef ArParameter
        {
            get
            {
                return _arParameter;
            }
            set
            {
                _arParameter = value;
                if (_arParameter != null)
                {
                    // Links the new reference to this proxy; assigning null only clears the field.
                    _arParameter.ParentElement = this;
                }
            }
        }
        #endregion

        #region McDataInstanceRef

        public McDataInstanceObjectRef McDataInstanceRef
        {
            get
            {
                if(_mcDataInstanceRef == null)
                {
                    // Because the getter always returns an object, an unset reference is one whose
                    // TargetPath is empty.
                    _mcDataInstanceRef = new McDataInstanceObjectRef(this);
                }
                return _mcDataInstanceRef;
            }
        }
        #endregion

        #region Factory-Methods
        /// <summary>
        /// Creates a new 'ArParameter' instance and sets it to 'ArParameter' property.
        /// </summary>
        /// <returns>The created 'ArParameter' instance.</returns>
        public AutosarParameterRef AddNewArParameter()
        {
            // Discards any existing parameter reference and installs an empty one, linked to this
            // proxy through the setter.
            this.ArParameter = new AutosarParameterRef();
            return this.ArParameter;
        }
        #endregion

        #region IVisitableObject Members
        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            // With MaxLevel 1 and CurrentLevel 0, the level becomes 1 and neither child is
            // visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && (this.ArParameter!= null))
            {
                this.ArParameter.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.McDataInstanceRef != null)
            {
                this.McDataInstanceRef.AcceptVisitor(visitor);
            }
            // Restores the depth for the caller's next sibling.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IXmlFormat Members
        /// <summary>
        /// Writes the object as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The parameter element is written whenever an object exists, even one with no
            // content.
            if (this.ArParameter != null)
            {
                xmlWriter.WriteStartElement("AR-PARAMETER", XmlFormatHelpers.NamespaceUrl);
                this.ArParameter.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test cannot fail after the lazy getter, so the TargetPath test alone
            // decides whether this element appears.
            if (this.McDataInstanceRef != null && !String.IsNullOrEmpty(this.McDataInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("MC-DATA-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                this.McDataInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read the content of an object from XML reader.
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

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PARAMETER")
            {
                // A fresh reference replaces any existing one and is linked by the setter before
                // it reads its element.
                this.ArParameter = new AutosarParameterRef();
                this.ArParameter.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-REF")
            {
                // Reads into the existing or newly created instance reference instead of a new
                // object.
                this.McDataInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Both children are optional but must come in this order; any other node left at this
            // point is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
#pragma warning restore 618
}
