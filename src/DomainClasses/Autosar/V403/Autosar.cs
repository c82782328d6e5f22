/*
 * Models the root of an AUTOSAR document, holding optional admin data, an optional introduction
 * and a package collection, with each child pointed back at this root as its parent. AcceptVisitor
 * walks these children under the visitor's level limit. WriteAsXml and ReadFromXml handle
 * ADMIN-DATA, INTRODUCTION and AR-PACKAGES in that fixed order, and reading expects exactly that
 * order.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class Autosar : AutosarObject, IAutosar, IAutosarRootElement
    {
        AdminData _adminData;
        DocumentationBlock _introduction;
        /// <summary>
        /// Created on first access through ArPackages, so callers never see it as null.
        /// </summary>
        IArPackageCollection _arPackages;

        public Autosar()
        { }

        public Autosar(IAutosarObjectBase parent) : base(parent) { }

        public AdminData AdminData
        {
            get { return _adminData; }
            // Assigning a new child sets its parent to this root. Assigning null clears the field
            // and leaves the old child's parent untouched.
            set
            {
                 _adminData = value;
                 if (value != null)
                     value.ParentElement = this;
            }
        }

        public DocumentationBlock Introduction
        {
            get { return _introduction; }
            set 
            {
                _introduction = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public IArPackageCollection ArPackages
        {
            get 
            {
                if (_arPackages == null)
                    _arPackages = new ArPackageCollection(this);

                return _arPackages; 
            }
        }

        /// <summary>
        /// Looks up a package by short name in the package collection. What happens when the name
        /// is missing is decided by that collection.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get { return ArPackages[shortName]; }
        }

        /// <summary>
        /// Replaces any existing admin data with a fresh, empty instance whose parent is this root.
        /// </summary>
        public AdminData AddNewAdminData()
        {
            AdminData = new AdminData();
            return AdminData;
        }

        public DocumentationBlock AddNewIntroduction()
        {
            Introduction = new DocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// The level is raised after this node is visited and lowered at the end, so the visitor's
        /// depth stays balanced. With CurrentLevel 0 and MaxLevel 1, only the root itself is
        /// visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor);
            // Reading ArPackages here creates the empty collection if it did not exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && ArPackages.Count > 0)
                ArPackages.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (AdminData != null)
            {
                xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.NamespaceUrl);
                AdminData.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ArPackages.Count > 0)
            {
                xmlWriter.WriteStartElement("AR-PACKAGES", XmlFormatHelpers.NamespaceUrl);
                // The foreach casts each item to ArPackage, so any other implementation of the
                // package type stored in the collection throws InvalidCastException.
                foreach (ArPackage arPackage in ArPackages)
                {
                    xmlWriter.WriteStartElement("AR-PACKAGE", XmlFormatHelpers.NamespaceUrl);
                    arPackage.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Each child ReadFromXml leaves the reader on that child's last node, and the following
        /// Read steps to the next sibling. A child found out of order is not recognised and falls
        /// through to the end-element check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PACKAGES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PACKAGE")
                    {
                        // Each package gets this root as its parent and is added before its
                        // content is read.
                        ArPackage arPackage = new ArPackage(this);
                        ArPackages.Add(arPackage);
                        arPackage.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AR-PACKAGES")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AR-PACKAGES'.");
                }
                // Steps past the closing AR-PACKAGES tag, or past the self-closing element when it
                // is empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
