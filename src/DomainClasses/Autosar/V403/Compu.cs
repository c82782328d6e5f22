/*
 * Models a computation made of an ordered list of scales plus an optional default value. It moves
 * between objects and XML in the COMPU-SCALES then COMPU-DEFAULT-VALUE layout. The scale
 * collection is built on first access, with this object as its parent. The default value setter
 * attaches whatever is assigned to this object. Visiting, writing and reading all walk the same
 * two children in the same order, so the content WriteAsXml produces is what ReadFromXml expects
 * back.
 */
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class Compu : AutosarObject, ICompu
    {
        public Compu()
            : base()
        {
        }

        public Compu(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Null until the getter first runs, so callers go through CompuScalesCollection rather
        /// than this field.
        /// </summary>
        private ICompuScaleCollection _compuScalesCollection;
        public ICompuScaleCollection CompuScalesCollection
        {
            get
            {
                if (_compuScalesCollection == null)
                {
                    _compuScalesCollection = new CompuScaleCollection(this);
                }

                return _compuScalesCollection;
            }
        }

        private CompuConst _compuDefaultValue;
        public CompuConst CompuDefaultValue
        {
            get
            {
                return _compuDefaultValue;
            }

            set
            {
                _compuDefaultValue = value;

                if (value != null)
                {
                    // Re-parents the assigned value, so a CompuConst created without a parent
                    // still ends up linked to this object.
                    value.ParentElement = this;
                }
            }
        }

        public CompuConst AddNewCompuDefaultValue()
        {
            // Replaces any existing default value rather than adding a second one.
            CompuDefaultValue = new CompuConst();
            return CompuDefaultValue;
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before children are visited and lowered afterwards, so sibling
            // children see the same level. With MaxLevel 1 and a start level of 0, the level
            // becomes 1, which is not below 1, so neither child is visited.
            visitor.CurrentLevel += 1;

            // call AcceptVisitor of contained models and references
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuScalesCollection.Count > 0)
            {
                this.CompuScalesCollection.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.CompuDefaultValue != null)
            {
                this.CompuDefaultValue.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The wrapper is left out for an empty collection. ReadFromXml then sees no
            // COMPU-SCALES element and leaves the collection empty.
            if (this.CompuScalesCollection.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPU-SCALES", XmlFormatHelpers.NamespaceUrl);

                IEnumerator enumerator = this.CompuScalesCollection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    CompuScale subElement = (CompuScale)enumerator.Current;

                    // Each scale writes only its own content, so this loop supplies the
                    // COMPU-SCALE element around it.
                    xmlWriter.WriteStartElement("COMPU-SCALE", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (this.CompuDefaultValue != null)
            {
                xmlWriter.WriteStartElement("COMPU-DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
                this.CompuDefaultValue.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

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

            // Children must appear in the order COMPU-SCALES then COMPU-DEFAULT-VALUE. Each check
            // looks only at the current node, so an element out of that order is not read and
            // falls through to the end-of-element check.
            xmlReader.Read();

            // COMPU-SCALES
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-SCALES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-SCALE")
                    {
                        CompuScale subElement = new CompuScale(this);
                        // The scale is added to the collection before its content is read.
                        this.CompuScalesCollection.Add(subElement);
                        subElement.ReadFromXml(xmlReader);
                        // Each child's ReadFromXml leaves the reader on that child's end tag, so
                        // this Read moves to the next sibling.
                        xmlReader.Read();
                    }

                    // end of COMPU-SCALES
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPU-SCALES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPU-SCALES'.");
                    }
                }

                // Steps past the COMPU-SCALES end tag, or past the whole element when it was
                // self-closing.
                xmlReader.Read();
            }

            // COMPU-DEFAULT-VALUE
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-DEFAULT-VALUE")
            {
                CompuDefaultValue = new CompuConst();
                CompuDefaultValue.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // end of element
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// The computation scales; the same as <see cref="CompuScalesCollection" />.
        /// </summary>
        public ICompuScaleCollection CompuScales
        {
            get { return CompuScalesCollection; }
        }
    }
}
