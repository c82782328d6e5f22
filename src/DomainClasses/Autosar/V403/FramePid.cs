/*
 * Holds an index and a PID as strings that are checked by helper functions whenever they are set,
 * and reads and writes them as INDEX and PID child elements in that order. A value that fails its
 * check is rejected with an exception in the setter, so the reader cannot store it either. Either
 * part may be missing in the XML, and a missing part is left out again when writing.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;

    public class FramePid : AutosarObject, IFramePid, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private string _index;
        private string _pid;

        public FramePid()
        {
        }

        public FramePid(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Expects the reader on this element and leaves it on its end tag; INDEX must come before
        /// PID.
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
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
                {
                    // For an empty INDEX element the property is left unchanged and the single
                    // Read below steps past the element.
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // Assignment goes through the validating setter, so a malformed number in
                        // the file raises AutosarArgumentOutOfRangeException here; on text
                        // content, ReadContentAsString also moves the reader onto INDEX's end tag.
                        this.Index = xmlReader.ReadContentAsString();
                    }
                    // Moves past INDEX's end tag, or past the empty element, onto the next
                    // sibling.
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PID"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        this.Pid = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
                }
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Tests the backing fields rather than the properties; the values are the same, and a
            // part that was never set produces no element.
            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }
            if (this._pid != null)
            {
                xmlWriter.WriteStartElement("PID", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Pid);
                xmlWriter.WriteEndElement();
            }
        }

        public string Index
        {
            get
            {
                return this._index;
            }
            set
            {
                // The field is set only after the check passes, so a rejected value leaves the
                // previous index in place.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property FramePid.Index is invalid or out of range.");
                }
                this._index = value;
            }
        }

        public string Pid
        {
            get
            {
                return this._pid;
            }
            set
            {
                // Uses the positive-integer check, which is separate from the one applied to
                // Index; if the check fails, the previous PID remains.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property FramePid.Pid is invalid or out of range.");
                }
                this._pid = value;
            }
        }
    }
}
