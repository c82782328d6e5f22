/*
 * Models a mapping from a source frame reference to a target frame reference, with an optional
 * introduction and variation point, and moves it through XML and visitors. The two frame
 * references are created on first access, so their getters never return null, and reading fills
 * those existing instances in place. Reading expects the children in the order INTRODUCTION,
 * SOURCE-FRAME-REF, TARGET-FRAME-REF, VARIATION-POINT, and writing uses the same order. A
 * reference is written only when its TargetPath is non-empty.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class FrameMapping : AutosarObject, IFrameMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private DocumentationBlock _introduction;
        private FrameTriggeringObjectRef _sourceFrameRef;
        private FrameTriggeringObjectRef _targetFrameRef;
        private VariationPoint _variationPoint;

        public FrameMapping()
        {
        }

        public FrameMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Visits this object, then its parts one level deeper if the depth limit allows, and
        /// restores the level afterwards.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<FrameMapping>(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
                // The getter creates the reference when it is missing, so this test always passes
                // and visiting creates both references as a side effect.
                if (this.SourceFrameRef != null)
                {
                    this.SourceFrameRef.AcceptVisitor(visitor);
                }
                if (this.TargetFrameRef != null)
                {
                    this.TargetFrameRef.AcceptVisitor(visitor);
                }
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        public DocumentationBlock AddNewIntroduction()
        {
            this.Introduction = new DocumentationBlock();
            return this.Introduction;
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Expects the reader on this element and leaves it on its end tag; parts must appear in
        /// the fixed order, or they end up at the final check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-FRAME-REF"))
                {
                    // Reads into the lazily created reference instead of replacing it, so the
                    // existing instance, already owned by this object, keeps the parsed data.
                    this.SourceFrameRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TARGET-FRAME-REF"))
                {
                    this.TargetFrameRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // Any child left over here is either unknown or out of order.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test is always true because of the lazy getter; the real filter is the
            // path, so a reference that was never read or set is left out instead of being written
            // as an empty tag.
            if ((this.SourceFrameRef != null) && !string.IsNullOrEmpty(this.SourceFrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                this.SourceFrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.TargetFrameRef != null) && !string.IsNullOrEmpty(this.TargetFrameRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetFrameRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public DocumentationBlock Introduction
        {
            get
            {
                return this._introduction;
            }
            set
            {
                this._introduction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty reference owned by this mapping, and
        /// there is no setter, so the instance is fixed once created.
        /// </summary>
        public FrameTriggeringObjectRef SourceFrameRef
        {
            get
            {
                if (this._sourceFrameRef == null)
                {
                    this._sourceFrameRef = new FrameTriggeringObjectRef(this);
                }
                return this._sourceFrameRef;
            }
        }

        public FrameTriggeringObjectRef TargetFrameRef
        {
            get
            {
                if (this._targetFrameRef == null)
                {
                    this._targetFrameRef = new FrameTriggeringObjectRef(this);
                }
                return this._targetFrameRef;
            }
        }

        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
    }
}
