/*
 * Models an external triggering point with an optional trigger instance reference and an optional
 * variation point. It also defines the wrapper type for that reference and a collection of
 * triggering points. Owners attach children by pointing their ParentElement back at themselves.
 * AcceptVisitor walks children with a depth limit, WriteAsXml writes them after the base content,
 * and ReadFromXml reads the same child elements back in the same fixed order. The collection sets
 * each item it adds or inserts to have the collection itself as ParentElement.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ExternalTriggeringPoint : AutosarObject, IExternalTriggeringPoint
    {
        private ExternalTriggeringPoint_TriggerIref _triggerIref;
        private VariationPoint _variationPoint;

        public ExternalTriggeringPoint()
        {
        }

        public ExternalTriggeringPoint(IAutosarObjectBase parent)
            : base(parent)
        {
            
        }

        public ExternalTriggeringPoint_TriggerIref TriggerIref
        {
            get
            {
                return _triggerIref;
            }
            set
            {
                // Assigning a child sets its ParentElement to this point; assigning null only
                // clears the field.
                _triggerIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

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

        /// <summary>
        /// Replaces any existing trigger reference with a new, parented one and returns it;
        /// AddNewVariationPoint does the same for the variation point.
        /// </summary>
        public ExternalTriggeringPoint_TriggerIref AddNewTriggerIref()
        {
            TriggerIref = new ExternalTriggeringPoint_TriggerIref();
            return TriggerIref;
        }

        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Implementation of the Visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Children are visited only while the raised level stays below MaxLevel, and the level
            // is restored on exit so siblings keep their depth.
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.TriggerIref != null)
            {
                this.TriggerIref.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // TRIGGER-IREF is written before VARIATION-POINT, the order in which ReadFromXml
            // matches them.
            base.WriteAsXml(xmlWriter);
            if(this.TriggerIref != null)
            {
                xmlWriter.WriteStartElement("TRIGGER-IREF", XmlFormatHelpers.NamespaceUrl);
                this.TriggerIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken for this type; there is no UUID handling here.
            while (xmlReader.MoveToNextAttribute())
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
            xmlReader.MoveToElement();
            // A self-closing element has no children to read.
            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-IREF")
            {
                TriggerIref = new ExternalTriggeringPoint_TriggerIref();
                TriggerIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A child other than the two known ones, or one out of order, leaves the reader off
            // the end tag and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    /// <summary>
    /// Holds a single instance reference, written and read as one nested element.
    /// </summary>
    public class ExternalTriggeringPoint_TriggerIref : AutosarObject
    {
        private PTriggerInAtomicSwcTypeInstanceRef _pTriggerInAtomicSwcTypeInstanceRef;

        public ExternalTriggeringPoint_TriggerIref()
        {
        }

        public ExternalTriggeringPoint_TriggerIref(IAutosarObjectBase parent)
            : base(parent)
        {
            
        }

        public PTriggerInAtomicSwcTypeInstanceRef PTriggerInAtomicSwcTypeInstanceRef
        {
            get
            {
                return _pTriggerInAtomicSwcTypeInstanceRef;
            }
            set
            {
                _pTriggerInAtomicSwcTypeInstanceRef = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Implementation of the Visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.PTriggerInAtomicSwcTypeInstanceRef != null)
            {
                this.PTriggerInAtomicSwcTypeInstanceRef.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The inner element is written unconditionally, so PTriggerInAtomicSwcTypeInstanceRef
            // must be assigned before writing.
            xmlWriter.WriteStartElement("P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
            this.PTriggerInAtomicSwcTypeInstanceRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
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
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;
            xmlReader.Read();
            // The inner reference is optional when reading; if it is absent, the property keeps
            // its current value.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF")
            {
                PTriggerInAtomicSwcTypeInstanceRef = new PTriggerInAtomicSwcTypeInstanceRef();
                PTriggerInAtomicSwcTypeInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    public class ExternalTriggeringPointCollection : AutosarObjectCollection<ExternalTriggeringPoint>, IExternalTriggeringPointCollection
    {
        public ExternalTriggeringPointCollection()
        {}

        public ExternalTriggeringPointCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Hides the base Add with new, so reparenting happens only when the call goes through this
        /// class type; a call through a base-class reference runs the base method. Items get the
        /// collection, not its owner, as ParentElement.
        /// </summary>
        public new void Add(ExternalTriggeringPoint item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ExternalTriggeringPoint AddNew()
        {
            // Creates the item without a parent, adds it through base.Add, then parents it to the
            // collection, the same as Add.
            var item = new ExternalTriggeringPoint();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, ExternalTriggeringPoint item)
        {
            // Inserts at the given index, then reparents the item as Add does; like Add, it hides
            // the base method.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
