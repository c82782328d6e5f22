using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class representing the AUTOSAR 'SWC-BSW-RUNNABLE-MAPPING' element.
    /// Generated from AUTOSAR V4.0.3.0.63
    /// </summary>
    /// <remarks>
    /// Mapping of a RunnableEntity of the SwcBswMapping.
    /// </remarks>
    public class SwcBswRunnableMapping : AutosarObject,
ISwcBswRunnableMapping
    {
        #region Constructors and destructor
        public SwcBswRunnableMapping()
        {
        }

        /// <summary>
        /// Used by the reader; Add or Insert on a collection then re-parents the item to that
        /// collection.
        /// </summary>
        public SwcBswRunnableMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Variables
        /// <summary>
        /// Reference to the BswModuleEntity.
        /// </summary>
        public BswModuleEntityObjectRef BswEntityRef
        {
            get
            {
                // Lazily created, so WriteAsXml decides whether to write it by TargetPath, not by
                // null.
                if (_bswEntityRef == null)
                {
                    _bswEntityRef = new BswModuleEntityObjectRef(this);
                }
                return _bswEntityRef;
            }
        }

        /// <summary>
        /// Reference to the Runnable.
        /// </summary>
        public RunnableEntityObjectRef SwcRunnableRef
        {
            get
            {
                if (_swcRunnableRef == null)
                {
                    _swcRunnableRef = new RunnableEntityObjectRef(this);
                }
                return _swcRunnableRef;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// AUTOSAR model variation point.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        /// <summary>
        /// Creates instance of 'VariationPoint' and sets the
        /// 'VariationPoint'property value.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the setter parents the new one to this
            // mapping.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visitor pattern
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            visitor.CurrentLevel++;
            // Child order matches the XML order: entity ref, runnable ref, variation point.
            if (visitor.CurrentLevel < visitor.MaxLevel && BswEntityRef != null)
            {
                BswEntityRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SwcRunnableRef != null)
            {
                SwcRunnableRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint !=
null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the object members as UTF8 encoded XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base members first, then the children in the order ReadFromXml tests them.
            base.WriteAsXml(xmlWriter);

            // A reference that was never given a path is left out, even though the object always
            // exists.
            if (BswEntityRef != null && !string.IsNullOrEmpty(
                    BswEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-ENTITY-REF",
XmlFormatHelpers.NamespaceUrl);
                BswEntityRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SwcRunnableRef != null && !string.IsNullOrEmpty(
                    SwcRunnableRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SWC-RUNNABLE-REF",
XmlFormatHelpers.NamespaceUrl);
                SwcRunnableRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT",
XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reader object members from a UTF8 encoded XML string.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            // move back to Element in case the were no attributes
            xmlReader.MoveToElement();

            // first check for empty element
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. Each optional child below is accepted only in this order.
            xmlReader.Read();
						// BSW-ENTITY-REF (type 'BswModuleEntityObjectRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "BSW-ENTITY-REF")
            {
                #region Read BSW-ENTITY-REF
                // Reads into the existing lazily created reference, keeping its parent.
                BswEntityRef.ReadFromXml(xmlReader);

                // read to next element ('SWC-RUNNABLE-REF' optional)
                xmlReader.Read();
                #endregion
            }

            // SWC-RUNNABLE-REF (type 'RunnableEntityObjectRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-RUNNABLE-REF")
            {
                #region Read SWC-RUNNABLE-REF
                SwcRunnableRef.ReadFromXml(xmlReader);

                // read to next element ('VARIATION-POINT' optional)
                xmlReader.Read();
                #endregion
            }

            // VARIATION-POINT (type 'VariationPoint')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "VARIATION-POINT")
            {
                #region Read VARIATION-POINT
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);

                // read to next element
                xmlReader.Read();
                #endregion
            }

            // Check for XML format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement )
            {
                // Reached on any unexpected or out-of-order child, or on trailing content before
                // the end tag.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                    "EndElement node expected.");
            }
        }
        #region Private fields
        /// <summary>
        /// Reference to the BswModuleEntity.
        /// </summary>
        private BswModuleEntityObjectRef _bswEntityRef;

        /// <summary>
        /// Reference to the Runnable.
        /// </summary>
        private RunnableEntityObjectRef _swcRunnableRef;

        /// <summary>
        /// AUTOSAR model variation point.
        /// </summary>
        private VariationPoint _variationPoint;
        #endregion
    }
}
