/*
 * Models one conditional reference to a BSW module entry: an entry reference that is created on
 * first access and an optional variation point. ReadFromXml expects the children in a fixed order,
 * the entry reference before the variation point, and WriteAsXml writes them in that same order so
 * its output reads back. AcceptVisitor walks the same two children, and both the setter and the
 * reader attach a variation point to this object as its parent.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Autosar element: BSW-MODULE-ENTRY-REF-CONDITIONAL.
    /// </summary>
	public class BswModuleEntryRefConditional : AutosarObject, IBswModuleEntryRefConditional
	{
        #region Private fields
        /// <summary>
        /// Created on first access of BswModuleEntryRef, so that getter never returns null.
        /// </summary>
        private BswModuleEntryObjectRef _bswModuleEntryRef;
        private VariationPoint _variationPoint;
        #endregion

		#region constructors
		public BswModuleEntryRefConditional()
			: base()
		{
		}
		
		public BswModuleEntryRefConditional(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

        #region Element access methods
        // BswModuleEntryRef
        public BswModuleEntryObjectRef BswModuleEntryRef
        {
            get
            {
                if (_bswModuleEntryRef == null)
                    _bswModuleEntryRef = new BswModuleEntryObjectRef(this);
                return _bswModuleEntryRef;
            }
        }
        // VariationPoint
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A non-null value is given this object as its parent; setting null does not
                // change the ParentElement of the replaced child.
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// Creates a new VariationPoint object and sets it as current VariationPoint object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the setter so the new object gets this object as its parent, and any
            // earlier variation point is replaced.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        #endregion

        #region Visitor method
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<BswModuleEntryRefConditional>(this);
            // Depth goes up before the children and down at the end, so children are visited only
            // while below MaxLevel and the caller sees its own depth again.
            visitor.CurrentLevel += 1;
            // go down the hierarchy
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // accept visitor for child element 'BswModuleEntryRef'
                if (BswModuleEntryRef != null)
                    BswModuleEntryRef.AcceptVisitor(visitor);
                // accept visitor for child element 'VariationPoint'
                if (VariationPoint != null)
                     VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region Public methods
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // BswModuleEntryRef
            if ((BswModuleEntryRef != null) && (!string.IsNullOrEmpty(BswModuleEntryRef.TargetPath)))
            {
                // Skipped when TargetPath is empty; the wrapper tag is written here and the
                // reference object writes only its contents, and reading the property above
                // creates the reference if it did not exist.
                xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF", XmlFormatHelpers.NamespaceUrl);
                BswModuleEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // VariationPoint
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
             // read attributes
            while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
				else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
			}
            xmlReader.MoveToElement();
            // check for empty element and return, if found
            if (xmlReader.IsEmptyElement)
            {
                { return; }
            }
            // Moves onto the first child; each matched child is followed by Read so the next check
            // sees the following sibling.
            xmlReader.Read();
            // BswModuleEntryRef
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-MODULE-ENTRY-REF"))
            {
                BswModuleEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A new object replaces any existing variation point, and the setter attaches it
                // to this object.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the two optional children the reader must be on this element's end tag; an
            // unknown or out-of-order child goes to the format error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
	}
}
