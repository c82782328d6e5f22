/*
 * Models a signal group that holds an optional variation point and a list of references to system
 * signals, and moves it between memory, visitors and AUTOSAR XML. Child objects get this group as
 * their parent when they are assigned or read. The reference list is created on first access.
 * AcceptVisitor walks the descriptive parts and then the two group-specific parts, within the
 * visitor's depth limit. ReadFromXml expects the reader on the group's start element, reads the
 * children in one fixed order and leaves the reader on the group's end element.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
    public class SystemSignalGroup : AutosarIdentifiableObject, ISystemSignalGroup, IArPackage_Element {
        private VariationPoint _variationPoint;
        private ISystemSignalObjectRefCollection _systemSignalRefs;

        public SystemSignalGroup() {
        }

        public SystemSignalGroup(IAutosarObjectBase parent) : base(parent) {
        }

        public SystemSignalGroup(string shortName) : base(shortName) {
        }

        public VariationPoint VariationPoint {
            get { return _variationPoint; } 
            // Sets this group as the new point's parent, which AddNewVariationPoint and
            // ReadFromXml both rely on; null just clears the field.
            set { 
                _variationPoint = value; 
                if (value != null) {
                    value.ParentElement = this;
                } 
            }
        }

        public ISystemSignalObjectRefCollection SystemSignalRefs { 
            get {
                // Created on first access, so even reading Count in AcceptVisitor or WriteAsXml
                // leaves an empty collection owned by this group.
                if (_systemSignalRefs == null) {
                   _systemSignalRefs = new SystemSignalObjectRefCollection((IAutosarObjectBase)this);
                }
                return _systemSignalRefs;
            }
        }

        /// <summary>
        /// Adds a new VariationPoint and takes ownership of it.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this group, then raises the depth for its children and lowers it again at the
        /// end, so anything visited after this group sees the original level. Children are visited
        /// only while CurrentLevel &lt; MaxLevel: with MaxLevel 1 and CurrentLevel 0 the increment
        /// gives 1 and no child is visited, while with MaxLevel 2 each present child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor) {
            visitor.Visit(this);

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
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && SystemSignalRefs.Count > 0) {
                SystemSignalRefs.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }


        #region AUTOSAR XML File support

        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);

            if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty list writes nothing, not even an empty SYSTEM-SIGNAL-REFS element. Each
            // reference writes only its attributes and path text, and the SYSTEM-SIGNAL-REF
            // element around it is opened and closed here.
            if (SystemSignalRefs.Count > 0) {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (SystemSignalObjectRef sig in SystemSignalRefs) {
                    xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                    sig.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Only the S, T and UUID attributes are taken and others are skipped. On return the reader
        /// sits on the group's end element, or on the start element itself when it is empty, so the
        /// caller must step past it, as this method does after each nested ReadFromXml.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Read attributes
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") {
                    S = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                } else if (xmlReader.LocalName == "UUID") {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // read child elements (if any present)
            xmlReader.Read();
            // Each optional child is checked in schema order, and each branch ends with Read to
            // step past that child. A child out of order matches no later branch and ends up at
            // the final end-element check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
                // For <SHORT-NAME>abc</SHORT-NAME>, the inner Read lands on the text,
                // ReadContentAsString returns abc and stops on the end element, and the outer Read
                // moves past it. For <SHORT-NAME></SHORT-NAME> ShortName becomes an empty string,
                // and an empty <SHORT-NAME/> leaves it unchanged.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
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
                    // Each annotation is parented to this group and added before its content is
                    // read; the loop stops at the first node that is not an ANNOTATION element.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any node other than the closing ANNOTATIONS tag here, such as an unexpected
                    // child, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for '" + "ANNOTATIONS" + "'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REFS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF") {
                        // The reference is added before it is read, and the collection's typed Add
                        // sets the collection as its parent.
                        SystemSignalObjectRef item = new SystemSignalObjectRef(this);
                        SystemSignalRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SYSTEM-SIGNAL-REFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for '" + "SYSTEM-SIGNAL-REFS" + "'.");
                    }
                }
                xmlReader.Read();
            }
            // Callers rely on the reader ending on the group's end element so they can step past
            // the whole group.
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
