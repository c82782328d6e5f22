/*
 * Holds an optional main-function cycle time with a Has flag, a lazily created ECU instance
 * reference, and an optional variation point that this object parents. WriteAsXml and ReadFromXml
 * handle the three child elements in one fixed order, and reading accepts each at most once.
 * AcceptVisitor descends into the reference and the variation point until the visitor's MaxLevel
 * is reached.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    public class CanTpEcu : AutosarObject, ICanTpEcu, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private double _cycleTimeMainFunction;
        /// <summary>
        /// Presence flag for _cycleTimeMainFunction. The setter raises it, and the getter and
        /// WriteAsXml check it.
        /// </summary>
        private bool _hasCycleTimeMainFunction;
        private EcuInstanceObjectRef _ecuInstanceRef;
        private VariationPoint _variationPoint;

        public CanTpEcu()
        {
        }

        public CanTpEcu(IAutosarObjectBase parent) : base(parent)
        {
        }

        public double CycleTimeMainFunction
        {
            get
            {
                // Throws until a value is assigned or HasCycleTimeMainFunction is raised. Zero
                // counts as a real value once assigned.
                if ((!this.HasCycleTimeMainFunction))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'CanTpEcu.CycleTimeMainFunction\' failed. A value must be assigned first.");
                }
                return this._cycleTimeMainFunction;
            }
            set
            {
                this._cycleTimeMainFunction = value;
                this.HasCycleTimeMainFunction = true;
            }
        }

        public bool HasCycleTimeMainFunction
        {
            get
            {
                return this._hasCycleTimeMainFunction;
            }
            set
            {
                this._hasCycleTimeMainFunction = value;
            }
        }

        public EcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                // Created on first read, so the property never returns null. WriteAsXml skips it
                // while its TargetPath is null or empty.
                if ((this._ecuInstanceRef == null))
                {
                    this._ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return this._ecuInstanceRef;
            }
        }

        /// <summary>
        /// Unlike the reference, this is not created on demand and stays null until assigned. Null
        /// means no VARIATION-POINT element is written or visited.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Assigning null clears the variation point without changing the ParentElement of
                // the object it held.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new, empty one whose parent is this object.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<CanTpEcu>(this);
            visitor.CurrentLevel += 1;
            // The EcuInstanceRef getter allocates the reference if needed, so this check always
            // passes. The variation point's null check is the one that can skip a child.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuInstanceRef != null))
            {
                this.EcuInstanceRef.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if ((this.HasCycleTimeMainFunction))
            {
                xmlWriter.WriteStartElement("CYCLE-TIME-MAIN-FUNCTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.CycleTimeMainFunction));
                xmlWriter.WriteEndElement();
            }
            if ((this.EcuInstanceRef != null) && (!string.IsNullOrEmpty(this.EcuInstanceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                this.EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Null is the only test, so an assigned variation point is always written, whatever it
            // contains.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ((xmlReader.LocalName == "T"))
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
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CYCLE-TIME-MAIN-FUNCTION")))
            {
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parsed by XML Schema rules independent of culture. The setter also raises
                    // HasCycleTimeMainFunction.
                    this.CycleTimeMainFunction = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ECU-INSTANCE-REF")))
            {
                this.EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // A fresh object replaces any existing one before reading, and the setter makes
                // this ECU its parent.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // An unexpected or out-of-order child ends up here and is reported. On success the
            // reader rests on the CanTpEcu end tag, for the caller to pass.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
