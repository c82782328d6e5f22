/*
 * Compiler maps a set of optional string elements (name, options, vendor and version), plus the
 * identifiable content it inherits, between XML and memory. ReadFromXml is called with the reader
 * on this object's start tag. It reads the attributes, then the child elements in one fixed order,
 * and stops on the matching end tag. WriteAsXml writes the inherited content first, then each of
 * the four strings that is not null, in the same order the reader expects them. AcceptVisitor
 * hands the object to a visitor and then walks its inherited children, but only as deep as the
 * visitor's level limit allows.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// Autosar code generator 3.1.0.27
    /// </summary>
    public class Compiler : AutosarIdentifiableObject, ICompiler {
        /// <summary>
        /// Element.
        /// </summary>
        private string _name;
        /// <summary>
        /// Element.
        /// </summary>
        private string _options;
        /// <summary>
        /// Element.
        /// </summary>
        private string _vendor;
        /// <summary>
        /// Element.
        /// </summary>
        private string _version;
		/// <summary>
		/// All four strings start as null, so WriteAsXml emits none of them until they are set.
		/// </summary>
		public Compiler() : base() {
		}

		public Compiler(IAutosarObjectBase parent) : base(parent) {
		}

		public Compiler(string shortName) : base(shortName) {
		}

        #region elements
        /// <summary>
        /// Accessor for the element 'name'.
        /// </summary>
        public string Name {
            get {
                return _name;
            }
            // A null value makes WriteAsXml leave the NAME element out, while an empty string is
            // still written as an empty element.
            set {
                _name = value;
            }
        }
        /// <summary>
        /// Accessor for the element 'options'.
        /// </summary>
        public string Options {
            get {
                return _options;
            }
            set {
                _options = value;
            }
        }
        /// <summary>
        /// Accessor for the element 'vendor'.
        /// </summary>
        public string Vendor {
            get {
                return _vendor;
            }
            set {
                _vendor = value;
            }
        }
        /// <summary>
        /// Accessor for the element 'version'.
        /// </summary>
        public string Version {
            get {
                return _version;
            }
            set {
                _version = value;
            }
        }
        #endregion

        /// <summary>
        /// Accepts a IVisitor derived visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor to accept.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor) {
            // This object is visited at the caller's level, before the level is raised, so its
            // children are reported one level deeper than it is.
            visitor.Visit(this);
            // With MaxLevel 1 and CurrentLevel 0, the level becomes 1 here and every child check
            // below fails, so only this object itself is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) {
                AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) {
                Introduction.AcceptVisitor(visitor);
            }
            // Annotations is read without a null check, so it is expected to always exist, and an
            // empty collection is skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
                Annotations.AcceptVisitor(visitor);
            }
            // Putting the level back lets later siblings of this object be visited at the same
            // depth as this one.
            visitor.CurrentLevel--;
        }
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Calling the base first keeps the inherited content ahead of NAME, OPTIONS, VENDOR
            // and VERSION, which is the order ReadFromXml reads them back in.
            base.WriteAsXml(xmlWriter);
            // Only null is skipped here, so an empty string round-trips as an empty element
            // instead of vanishing.
            if (_name != null) {
                xmlWriter.WriteStartElement("NAME", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(Name);
                xmlWriter.WriteEndElement();
            }
            if (_options != null) {
                xmlWriter.WriteStartElement("OPTIONS", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(Options);
                xmlWriter.WriteEndElement();
            }
            if (_vendor != null) {
                xmlWriter.WriteStartElement("VENDOR", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(Vendor);
                xmlWriter.WriteEndElement();
            }
            if (_version != null) {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(Version);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only the three listed attributes are taken, and any other attribute is passed over
            // without error.
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID") {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // After the attribute loop the reader sits on an attribute, so it must go back to the
            // element before IsEmptyElement can describe the element.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so reading ends here with the
            // reader still on the start tag.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // This moves from the start tag onto the first child, which every check below compares
            // against.
            xmlReader.Read();
            // Each child is optional but must come in this fixed position. A child that is missing
            // is simply skipped, and a child that is out of order is never matched here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        // An element with content must hold text. An immediate end tag is allowed
                        // and yields an empty string.
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // ReadContentAsString stops on the child's end tag, and the Read that
                        // follows steps past it to the next sibling. For a self-closing child that
                        // Read alone moves on.
                        ShortName = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
                    // Complex children parse themselves and are left on their own end tag, so one
                    // Read is needed to reach the next sibling.
                    LongName = new MultilanguageLongName();
                    LongName.ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
                    Desc = new MultiLanguageOverviewParagraph();
                    Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        Category = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
                    AdminData = new AdminData();
                    AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
                    Introduction = new DocumentationBlock();
                    Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
                            // The annotation gets this object as its parent and is added to the
                            // collection before its content is read.
                            Annotation collectionItem = new Annotation(this);
                            Annotations.Add(collectionItem);
                            collectionItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // Anything other than the closing ANNOTATIONS tag after the loop means the
                        // list held an unexpected element.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    xmlReader.Read();
            }
            // For `<NAME></NAME>` the name becomes an empty string, while `<NAME/>` leaves it
            // unchanged, which is null on a new object.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAME") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        Name = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONS") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        Options = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VENDOR") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        Vendor = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION") {
                    if (!xmlReader.IsEmptyElement) {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        Version = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
            }
            // Unknown or out-of-order children fall through every check above and reach this point
            // while the reader is still on an element, so they are reported here. On success the
            // reader stays on this object's end tag for the caller to step past.
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    }
} // torneTec.DomainClasses.Autosar.V403
