/*
 * Holds the list of compu scales and moves it to and from XML as a COMPU-SCALES element with one
 * COMPU-SCALE per entry. The collection is created on first access, so callers never see it null.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections;
    using System.Xml;

    public class CompuScales : AutosarObject, ICompuScales, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private ICompuScaleCollection _compuScalesCollection;

        public CompuScales()
        {
        }

        public CompuScales(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ICompuScaleCollection CompuScalesCollection
        {
            get
            {
                // Created lazily with this object as parent. Even the Count checks in
                // AcceptVisitor and WriteAsXml create it.
                if (this._compuScalesCollection == null)
                {
                    this._compuScalesCollection = new CompuScaleCollection(this);
                }
                return this._compuScalesCollection;
            }
        }

        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<CompuScales>(this);
            visitor.CurrentLevel++;
            // The collection is visited as one child, and only when it has at least one scale.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CompuScalesCollection.Count > 0))
            {
                this.CompuScalesCollection.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty list writes no COMPU-SCALES element at all, so on output it cannot be told
            // apart from a missing one.
            if (this.CompuScalesCollection.Count > 0)
            {
                xmlWriter.WriteStartElement("COMPU-SCALES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.CompuScalesCollection.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Every entry is written inside its own COMPU-SCALE wrapper, because
                    // CompuScale.WriteAsXml writes only the content.
                    CompuScale current = (CompuScale) enumerator.Current;
                    xmlWriter.WriteStartElement("COMPU-SCALE", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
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
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-SCALES"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        // Reads consecutive COMPU-SCALE siblings in document order. Each new scale
                        // is added before it reads itself, and the entries are appended to any
                        // scales already in the collection.
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMPU-SCALE"))
                        {
                            CompuScale item = new CompuScale(this);
                            this.CompuScalesCollection.Add(item);
                            item.ReadFromXml(xmlReader);
                            // Moves past the closing tag of the scale just read, or past its start
                            // tag if it was empty.
                            xmlReader.Read();
                        }
                        // The list must end with the COMPU-SCALES closing tag. Any other element
                        // between the scales stops the loop and is reported here.
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMPU-SCALES"))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPU-SCALES'.");
                        }
                    }
                    // Moves past the closing tag of COMPU-SCALES, or past the tag itself when it
                    // was empty.
                    xmlReader.Read();
                }
                // COMPU-SCALES is the only child accepted, so anything else is reported as a
                // format error.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }
    }
}
