using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class representing the AUTOSAR 'SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE' element.
    /// Generated from AUTOSAR V4.0.3.0.63
    /// </summary>
    /// <remarks>
    /// Mapping between BSW ModeDeclarationGroupPrototypes and AtomicSwc
    /// ModeDeclarationGroupPrototypes.
    /// </remarks>
    public class SwcBswSynchronizedModeGroupPrototype : AutosarObject,
ISwcBswSynchronizedModeGroupPrototype
    {
        #region Constructors and destructor
        public SwcBswSynchronizedModeGroupPrototype()
        {
        }

        /// <summary>
        /// Used by the reader; adding to a collection then re-parents the item.
        /// </summary>
        public SwcBswSynchronizedModeGroupPrototype(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Variables
        /// <summary>
        /// Reference to the BSW ModeGroup whose ModeDeclarations are to be
        /// mapped to those of the SwcModeGroup.
        /// </summary>
        public ModeDeclarationGroupPrototypeObjectRef BswModeGroupRef
        {
            get
            {
                // Lazily created, so this getter never returns null; WriteAsXml uses TargetPath to
                // decide whether to write it.
                if (_bswModeGroupRef == null)
                {
                    _bswModeGroupRef = new
ModeDeclarationGroupPrototypeObjectRef(this);
                }
                return _bswModeGroupRef;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reference to the AtomicSwc version of the ModeGroup. This mode group
        /// is supposed to contain all ModeDeclarations used in SwcModeManagerErrors
        /// or by the BSW Module.
        /// </summary>
        public PModeGroupInAtomicSwcInstanceRef SwcModeGroupIref
        {
            get
            {
                return _swcModeGroupIref;
            }
            set
            {
                // Unlike BswModeGroupRef this is a plain property: it stays null until set, and
                // null means no SWC-MODE-GROUP-IREF is written.
                _swcModeGroupIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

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
        /// Creates instance of 'PModeGroupInAtomicSwcInstanceRef' and sets the
        /// 'SwcModeGroupIref'property value.
        /// </summary>
        public PModeGroupInAtomicSwcInstanceRef AddNewSwcModeGroupIref()
        {
            // Replaces any existing instance reference and parents the new one to this object.
            SwcModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
            return SwcModeGroupIref;
        }

        /// <summary>
        /// Creates instance of 'VariationPoint' and sets the
        /// 'VariationPoint'property value.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point.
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

            // Children go one level deeper; with MaxLevel 1 only this node is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && BswModeGroupRef != null)
            {
                BswModeGroupRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SwcModeGroupIref !=
null)
            {
                SwcModeGroupIref.AcceptVisitor(visitor);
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
            base.WriteAsXml(xmlWriter);

            // An unset mode group reference is left out because the getter always creates an
            // object.
            if (BswModeGroupRef != null && !string.IsNullOrEmpty(
                    BswModeGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-MODE-GROUP-REF",
XmlFormatHelpers.NamespaceUrl);
                BswModeGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Written whenever present, even if its content is empty.
            if (SwcModeGroupIref != null)
            {
                xmlWriter.WriteStartElement("SWC-MODE-GROUP-IREF",
XmlFormatHelpers.NamespaceUrl);
                SwcModeGroupIref.WriteAsXml(xmlWriter);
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

            // Moves to the first child; the children below must appear in this order.
            xmlReader.Read();
						// BSW-MODE-GROUP-REF (type 'ModeDeclarationGroupPrototypeObjectRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "BSW-MODE-GROUP-REF")
            {
                #region Read BSW-MODE-GROUP-REF
                // Reads into the existing lazily created reference.
                BswModeGroupRef.ReadFromXml(xmlReader);

                // read to next element ('SWC-MODE-GROUP-IREF' optional)
                xmlReader.Read();
                #endregion
            }

            // SWC-MODE-GROUP-IREF (type 'PModeGroupInAtomicSwcInstanceRef')
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName
== "SWC-MODE-GROUP-IREF")
            {
                #region Read SWC-MODE-GROUP-IREF
                // A new instance replaces any previous one, and the setter parents it to this
                // object.
                SwcModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
                SwcModeGroupIref.ReadFromXml(xmlReader);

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
                // Raised for an unknown or out-of-order child, as the end tag is expected here.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,
                    "EndElement node expected.");
            }
        }
        #region Private fields
        /// <summary>
        /// Reference to the BSW ModeGroup whose ModeDeclarations are to be
        /// mapped to those of the SwcModeGroup.
        /// </summary>
        private ModeDeclarationGroupPrototypeObjectRef _bswModeGroupRef;

        /// <summary>
        /// Reference to the AtomicSwc version of the ModeGroup. This mode group
        /// is supposed to contain all ModeDeclarations used in SwcModeManagerErrors
        /// or by the BSW Module.
        /// </summary>
        private PModeGroupInAtomicSwcInstanceRef _swcModeGroupIref;

        /// <summary>
        /// AUTOSAR model variation point.
        /// </summary>
        private VariationPoint _variationPoint;
        #endregion
    }
}
