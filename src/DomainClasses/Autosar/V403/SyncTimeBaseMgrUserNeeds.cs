/*
 * Defines a model element with no properties of its own, and moves it through a visitor and to and
 * from XML. AcceptVisitor reports the object and then, one level deeper, its long name,
 * description, admin data, introduction and annotations. WriteAsXml hands all output to the base
 * class. ReadFromXml reads the S, T and UUID attributes and then the common child elements in one
 * fixed order. It stops on this element's end tag so that the caller can step past it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;

    #region SyncTimeBaseMgrUserNeeds class

    public class SyncTimeBaseMgrUserNeeds : AutosarIdentifiableObject
                                          , IBswServiceDependency_ServiceNeed
#region IBswModuleDependency_ServiceItem

                                          , IBswModuleDependency_ServiceItem
#endregion

                                          , ISwcServiceDependency_ServiceNeed
    {
        #region Constructors and destructor
        /// <summary>
        /// Default constructor (for deserializing).
        /// </summary>
        public SyncTimeBaseMgrUserNeeds()
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="parent" />.
        /// </summary>
        /// <param name="parent">Reference to the parent container.</param>
        public SyncTimeBaseMgrUserNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="shortName" />.
        /// </summary>
        /// <param name="shortName">Initial <see cref="AutosarObject.ShortName" />.</param>
        public SyncTimeBaseMgrUserNeeds(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region AcceptVisitor method (Visitor Pattern)

        /// <summary>
        /// Accepts an <see cref="IVisitor" /> (Visitor Pattern).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visit runs before the level is raised, so this object is always reported.
            visitor.Visit(this);

            // Children are visited only while the raised level stays below MaxLevel. Example: at
            // level 0 with MaxLevel 1, the level becomes 1, the test 1 < 1 fails and no child is
            // visited. With MaxLevel 2, the children are visited at level 1.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this object start from the same
            // depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes no element of its own. The output is whatever the base class writes inside the
        /// element that the caller has opened.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Each attribute is visited, but only S, T
        /// and UUID are kept, as strings; any other attribute is skipped.
        /// </summary>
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element node, because IsEmptyElement and Read
            // need the reader on the element itself.
            xmlReader.MoveToElement();
            
            // A self-closing element has no children. Returning here leaves the reader on it, and
            // the caller's next Read steps past it just as it would step past an end tag.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // Each optional child is checked once, in this order. A child that appears out of
            // order is not matched by any later check and ends up at the end-tag check below. An
            // empty SHORT-NAME tag leaves the name unchanged, while an open and close pair with no
            // text sets it to an empty string.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each annotation is parented to this object and added before it reads itself.
                    // The following Read moves past its end tag to the next sibling. The loop
                    // stops on the first node that is not an ANNOTATION element, and that node
                    // must be the closing ANNOTATIONS tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation _ = new Annotation(this);
                        this.Annotations.Add(_);
                        _.ReadFromXml(xmlReader);
                        xmlReader.Read();

                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); }
                }
                xmlReader.Read();
                
            }
            // On success the reader is left on this element's end tag, not past it. Callers rely
            // on this and issue their own Read.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion
    }

    #endregion
}
