/*
 * Pairs an optional reference to a fibex element with an optional variation point, and carries
 * that pair through a visitor and to and from XML. The reference is created on first read of
 * FibexElementRef, so that getter never returns null, while the variation point stays null until
 * it is set, added or read. WriteAsXml and ReadFromXml use the same child order, FIBEX-ELEMENT-REF
 * before VARIATION-POINT. Reading reports a format error if anything other than the closing tag
 * follows those two optional children.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    public class FibexElementRefConditional : AutosarObject, IFibexElementRefConditional {
        private FibexElementObjectRef _fibexElementRef;
        private VariationPoint _variationPoint;
        public FibexElementRefConditional() : base()
        {
        }
        public FibexElementRefConditional(IAutosarObjectBase parent) : base(parent)
        {
        }
        public FibexElementObjectRef FibexElementRef
        {
            get {
                // The reference is created on demand with this object as its parent, so callers
                // can fill in a target without allocating the reference first.
                if ((this._fibexElementRef == null))
                {
                    this._fibexElementRef = new FibexElementObjectRef(this);
                }
                
#line 27 "AUTOSAR_4_0_3.cs"
                return this._fibexElementRef;
#line default
            }
        }
        public VariationPoint VariationPoint
        {
            get {
                
#line 36 "AUTOSAR_4_0_3.cs"
                return this._variationPoint;
#line default
            }
            set {
                // The value is stored before the back link is set, and a null value just clears
                // the slot without touching any parent link.
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
                
            }
        }
        /// <summary>
        /// Any existing variation point is replaced, and going through the setter gives the new one
        /// its parent link.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited first, then the depth rises by one for its children. For
            // example, with CurrentLevel 0 on entry and MaxLevel 1, the level becomes 1, neither
            // check passes, and no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Reading FibexElementRef through the getter creates it, so this check always
                // passes and the reference is visited even when it has no target.
                if ((this.FibexElementRef != null))
                {
                    this.FibexElementRef.AcceptVisitor(visitor);
                }
                
            }
            
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
                
            }
            
            // The depth is restored so the caller's sibling checks see the same level as before
            // this call.
            visitor.CurrentLevel--;
        }
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty or missing target path writes no FIBEX-ELEMENT-REF element, so a reference
            // created only by reading the getter leaves no trace in the output.
            if (((FibexElementRef != null) 
                        && (string.IsNullOrEmpty(FibexElementRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("FIBEX-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                FibexElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are copied; any other attribute on the element is
            // skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    
                }
                
            }
            
            // Going back from the attributes to the element is needed so IsEmptyElement describes
            // the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children to read, and the reader is left on that
            // element.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FIBEX-ELEMENT-REF")))
            {
                // The child reads its own element and stops on its closing tag, and the Read after
                // it moves to the next sibling.
                this.FibexElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // The new variation point is assigned through the setter before it reads, so it
                // already has its parent link.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // After the optional children the reader must be on this element's closing tag, so an
            // unknown or out-of-order child ends up here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            
        }
    }
}
