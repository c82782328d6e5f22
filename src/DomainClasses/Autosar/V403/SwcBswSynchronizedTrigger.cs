/*
 * Models a synchronized trigger that holds up to three children: a BSW trigger reference, an SWC
 * trigger instance reference and a variation point. The same three children, in that fixed order,
 * are used by the visitor walk, by XML writing and by XML reading. The BSW reference is created on
 * demand and its parent is set at creation. The other two children are optional and get their
 * parent link through their property setters. Reading accepts each child only in that order and
 * expects the parent's end tag right after the last one it finds.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class SwcBswSynchronizedTrigger : AutosarObject, ISwcBswSynchronizedTrigger
    {
        #region Member variables

        /// <summary>
        /// Stays null until BswTriggerRef is first read. The getter then creates the reference with
        /// this element as its parent.
        /// </summary>
        TriggerObjectRef _bswTriggerRef = null;
        PTriggerInAtomicSwcTypeInstanceRef _swcTriggerIref = null;
        VariationPoint _variationPoint = null;
        #endregion
        #region Construction

        public SwcBswSynchronizedTrigger()
            : base()
        {
        }

        public SwcBswSynchronizedTrigger(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Never returns null, because a missing reference is created on first access. The null
        /// checks on it in AcceptVisitor and WriteAsXml are therefore always true; WriteAsXml uses
        /// TargetPath to decide whether to write it.
        /// </summary>
        public TriggerObjectRef BswTriggerRef
        {
            get
            {
                if (_bswTriggerRef == null)
                {
                    _bswTriggerRef = new TriggerObjectRef(this);
                }
                return _bswTriggerRef;
            }
        }
        
        public PTriggerInAtomicSwcTypeInstanceRef SwcTriggerIref
        {
            get { return _swcTriggerIref; }
            // Assigning a value also makes this element its ParentElement. Assigning null clears
            // the field and leaves the previous child's parent link unchanged.
            set
            {
                _swcTriggerIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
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

        #region Public Methods

        /// <summary>
        /// Replaces any existing instance reference with a new empty one, whose parent is set by
        /// the setter. The replaced reference keeps its old ParentElement.
        /// </summary>
        public PTriggerInAtomicSwcTypeInstanceRef AddNewSwcTriggerIref()
        {    
            this.SwcTriggerIref = new PTriggerInAtomicSwcTypeInstanceRef();
            
            return this.SwcTriggerIref;
        }

        public VariationPoint AddNewVariationPoint()
        {    
            this.VariationPoint = new VariationPoint();
            
            return this.VariationPoint;
        }

        #region Overrides of Base
        
        /// <summary>
        /// This element is visited at the caller's level, then its children are visited one level
        /// deeper, and only while that deeper level is below MaxLevel. Example: with CurrentLevel 0
        /// and MaxLevel 1, the level becomes 1 after the increment, 1 &lt; 1 is false, and no child
        /// is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.BswTriggerRef != null)
            {
                this.BswTriggerRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwcTriggerIref != null)
            {
                this.SwcTriggerIref.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restoring the level means the caller's next sibling is visited at the same depth as
            // this element.
            visitor.CurrentLevel -= 1; 
        }
        
        /// <summary>
        /// Writes the current element as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {    
            // write base element info.
            base.WriteAsXml(xmlWriter);
            
            // A reference created on demand but never given a target path produces no
            // BSW-TRIGGER-REF element, so reading the getter alone adds nothing to the output.
            if (this.BswTriggerRef != null && !string.IsNullOrEmpty(this.BswTriggerRef.TargetPath))
            {
                xmlWriter.WriteStartElement("BSW-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
                this.BswTriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Each child's start and end tags are written here, and the child writes only its own
            // content between them.
            if (this.SwcTriggerIref != null)
            {
                xmlWriter.WriteStartElement("SWC-TRIGGER-IREF", XmlFormatHelpers.NamespaceUrl);
                this.SwcTriggerIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            // Variation Point
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads this instance from xml.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {    
            // read attributes of base
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are taken; any other attribute is skipped without
                // error.
                switch (xmlReader.LocalName)
                {
                    case "S":
                        this.S = xmlReader.ReadContentAsString();
                        break;
                    case "T":
                        this.T = xmlReader.ReadContentAsString();
                        break;
                }
            }
            
            // move to element so the Content of parent is accessable
            xmlReader.MoveToElement();
            
            // A self-closing element has no children and no end tag, so the method returns after
            // reading its attributes.
            if (xmlReader.IsEmptyElement)
            {
                // exit because element doesn't contain any child elements
                return;
            }
            
            // Moves the reader from the start tag to the first child node, which the checks below
            // test in turn.
            xmlReader.Read();
            
            // Bsw-Trigger
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-TRIGGER-REF")
            {    
                // Reads into the reference returned by the getter, which creates it on demand, so
                // the child always exists here.
                this.BswTriggerRef.ReadFromXml(xmlReader);

                // read to next node
                xmlReader.Read();
            }
            
            // Swc-Trigger
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TRIGGER-IREF")
            {    
                // A fresh instance replaces any earlier one, and the setter makes this element its
                // parent before its content is read.
                this.SwcTriggerIref = new PTriggerInAtomicSwcTypeInstanceRef();
                this.SwcTriggerIref.ReadFromXml(xmlReader);

                // read to next node
                xmlReader.Read();
            }
                      
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {    
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);

                // read to next node
                xmlReader.Read();
            }
                       
            // After the optional children, the reader must be on this element's end tag. An
            // unknown child or a child out of order ends up here and is reported. The end tag
            // itself is not consumed; the caller has to read past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
        
        #endregion
    }
}
