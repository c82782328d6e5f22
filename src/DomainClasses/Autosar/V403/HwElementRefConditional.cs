/*
 * Models a hardware element reference paired with an optional variation point, and handles its XML
 * form. The reference object is created on first access and is reused by ReadFromXml instead of
 * being replaced. The variation point is set through a property that points its ParentElement back
 * here. WriteAsXml omits the reference while it has no target path, and ReadFromXml reads the
 * reference, then the variation point, in that order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Data Model

    /// <summary>
    /// HwElementRefConditional
    /// </summary>
    public class HwElementRefConditional : AutosarObject, IHwElementRefConditional
    {

        /// <summary>
        /// Filled on first read of HwElementRef, with this object as its parent.
        /// </summary>
        private HwElementObjectRef _hwElementRef;

        private VariationPoint _variationPoint;

        // Constructors
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public HwElementRefConditional()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwElementRefConditional(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        /// <summary>
        /// The getter has no setter and creates the reference on first read, so callers change the
        /// existing object instead of assigning a new one.
        /// </summary>
        public HwElementObjectRef HwElementRef
        {
            get
            {
                if (this._hwElementRef == null)
                {
                    this._hwElementRef = new HwElementObjectRef(this);
                }
                return this._hwElementRef;
            }
         
        }


        /// <summary>
        /// Gets or sets the VariationPoint element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
         
            set
            {
                // Assigning null clears the field and leaves the old variation point's
                // ParentElement unchanged.
                this._variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }



        // Public Methods
        #region Public Methods 
        /// <summary>
        /// Creates a new element of the type 'VariationPoint'
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point, and the setter links the new one's
            // ParentElement to this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion // Public members

        #region IAutosarObject Members

        /// <summary>
        /// See <see cref="IAutosarObject.AcceptVisitor"/> for a description of this member.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised before the children are checked. With MaxLevel 1 and
            // CurrentLevel 0, only this node is visited.
            visitor.CurrentLevel += 1;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwElementRef != null))
            {
                this.HwElementRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Restores the level so sibling nodes are measured from the same depth.
            visitor.CurrentLevel -= 1;
        }

        #endregion // IAutosarObject Members

        #region IXmlFormat Members

        /// <summary>
        /// See <see cref="IXmlFormat.WriteAsXml"/> for a description of this member.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Write child elements...
            if ((this.HwElementRef != null) && (!string.IsNullOrEmpty(this.HwElementRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();

            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See <see cref="IXmlFormat.ReadFromXml"/> for a description of this member.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                // Read all attributes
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

                // A self-closing element has no children and no end tag, so reading stops here.
                if (xmlReader.IsEmptyElement)
                {    return;    }

            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
            {
                // Reads into the lazily created reference, so its parent link stays the one set
                // when the getter created it.
                this.HwElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The variation point is accepted only after the reference. A VARIATION-POINT element
            // that comes first leaves a later HW-ELEMENT-REF unmatched and ends in the end-tag
            // check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Check for the close element tag...
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Reached when anything other than this element's end tag follows the recognised
                // children.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }

        #endregion // IXmlFormat Members

        #region IComparable Members
        #endregion // IComparable Members
    }

    #endregion // Data Model
}
