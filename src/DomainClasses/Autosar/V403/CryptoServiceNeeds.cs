/*
 * Describes crypto service needs: an identifiable AUTOSAR element whose only own data is an
 * optional maximum key length kept as text, converted to and from XML. Every assignment of the
 * length passes through the setter's positive integer check, including when ReadFromXml fills it.
 * Bad input from a file therefore raises AutosarArgumentOutOfRangeException during parsing.
 * AcceptVisitor walks only the inherited descriptive children. The reader takes the common
 * identifiable children in fixed order before MAXIMUM-KEY-LENGTH, then requires the closing tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    
    public class CryptoServiceNeeds: AutosarIdentifiableObject, ICryptoServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
    {
        #region Constructors and Initialization

        public CryptoServiceNeeds()
        {}

        public CryptoServiceNeeds(IAutosarObjectBase parent)
            : base(parent)
        {}

        public CryptoServiceNeeds(string shortName)
            : base(shortName)
        {}
        #endregion
        #region Fields and Properties
        
        /// <summary>
        /// Get/set the MAXIMUM-KEY-LENGTH property.
        /// Defines the maximum amount of required Key elements it the related Crypto Service is
        /// of Service Type SymmetricKeyWrapUnwrap or AsymmetricKeyWrapUnwrap ([SWS_Csm_00388]).
        /// </summary>
        
        private string _maximumKeyLength;
        /// <summary>
        /// Stored as a string, so the XML text is kept as written. The setter accepts only values
        /// that DomainClassHelpers.CheckPositiveIntegerFacets approves, and the exception message
        /// includes ElementPath to show where the failure occurred.
        /// </summary>
        public string MaximumKeyLength
        {
            get
            {
                return _maximumKeyLength;
            }
            
            set
            {
                // The check runs before the field is assigned, so a rejected value leaves the
                // previous one in place.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".MaximumKeyLength is invalid or out of range.");
                _maximumKeyLength = value;
            }
        }
        #endregion
        #region Visitor interface
        
        /// <summary>
        /// Visits this object first, then its children one level deeper, each only while
        /// CurrentLevel stays below MaxLevel. For example, arriving at level 2 with MaxLevel 3, the
        /// level becomes 3 and 3 &lt; 3 is false, so only this object is visited. MaximumKeyLength
        /// is a plain string and is never visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            
            visitor.CurrentLevel++;
            
            // Traversing composites of this object if maximum level has not been reached
            
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // An empty Annotations collection is skipped rather than visited.
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            // Undoes the increment, so the caller's later siblings are visited at the right depth.
            visitor.CurrentLevel--;
        }
        #endregion
        #region Xml serialization
        
        /// <summary>
        /// Base content goes first and MAXIMUM-KEY-LENGTH last, which is where ReadFromXml looks
        /// for it. The caller supplies the enclosing tags.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // Write optional MAXIMUM-KEY-LENGTH element if defined.
            
            if (_maximumKeyLength != null)
            {
                // The test is on the field rather than the property, and an unset length writes no
                // element at all.
                xmlWriter.WriteStartElement("MAXIMUM-KEY-LENGTH", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(MaximumKeyLength);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Starts on this element's start tag and ends on its end tag, or stays on the start tag if
        /// it is self-closed. Each child block ends with a Read past that child, so the next check
        /// sees the following sibling. Whitespace nodes are assumed not to be reported, since the
        /// checks match Element nodes only.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading attributes
            
            while (xmlReader.MoveToNextAttribute())
            {
                // S, T and UUID are the only attributes read; others are ignored.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // Moves back to the element node, so the empty test below applies to the element and
            // not to an attribute.
            xmlReader.MoveToElement();
            
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            
            // Reading optional SHORT-NAME element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    // An end tag is let through, so an element with a start and end tag and
                    // nothing between is not treated as an error.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Reading optional LONG-NAME element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional DESC element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional CATEGORY element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            
            // Reading optional ADMIN-DATA element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional INTRODUCTION element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // Reading optional ANNOTATIONS element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Parented to this object and added to Annotations before its content is
                        // read.
                        Annotation child = new Annotation(this);
                        Annotations.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    
                    // Read end of ANNOTATIONS element
                    
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Moves past either the self-closed ANNOTATIONS tag or its end tag.
                xmlReader.Read();
            }
            
            // Reading optional MAXIMUM-KEY-LENGTH element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-KEY-LENGTH")
            {
                // A self-closed MAXIMUM-KEY-LENGTH leaves the property unset.
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Assigning through the property applies the same positive integer check. Text
                    // that the check rejects throws here and stops the read.
                    MaximumKeyLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader should now be on this element's end tag if all children came in the
            // expected order. For example, ANNOTATIONS placed after MAXIMUM-KEY-LENGTH is still
            // pending when this check runs and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
