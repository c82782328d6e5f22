/*
 * Reads and visits an object that holds only inherited identity and documentation data:
 * attributes, short name, long name, description, category, admin data, introduction and
 * annotations. It adds no fields of its own, and writing is left entirely to the base class. The
 * visitor walk and the XML reader both work on those inherited members. ReadFromXml expects the
 * reader on this object's start element, consumes the children in a fixed order and finishes on
 * the matching end element.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class BswMgrNeeds : AutosarIdentifiableObject, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BswMgrNeeds"/> class.
		/// </summary>
		public BswMgrNeeds()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BswMgrNeeds"/> class.
		/// </summary>
		/// <param name="parent">The parent of the new instance of the <see cref="BswMgrNeeds"/> class.</param>
		public BswMgrNeeds(IAutosarObjectBase parent)
			: base(parent)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="BswMgrNeeds"/> class.
		/// </summary>
		/// <param name="shortName">The shortname of the new instance of the <see cref="BswMgrNeeds"/> class.</param>
		public BswMgrNeeds(string shortName)
			: base(shortName)
		{ }

	    /// <summary>
	    /// Visits this node first, then raises CurrentLevel so children are seen one level deeper.
	    /// Each child is visited only while CurrentLevel stays below MaxLevel, and the level is
	    /// lowered again afterwards so siblings keep the same depth. Example: entering with
	    /// CurrentLevel 0 and MaxLevel 1 visits this node, raises the level to 1, and visits no
	    /// child.
	    /// </summary>
	    public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor);
			}
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor);
			}
			// Annotations are visited only when the collection holds at least one entry.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Writes only what the base class writes; no child elements are added here.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
		}

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over
            // without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else
                    if (xmlReader.LocalName == "T")
                    {
                        T = xmlReader.ReadContentAsString();
                    }
                    else
                        if (xmlReader.LocalName == "UUID")
                        {
                            Uuid = xmlReader.ReadContentAsString();
                        }
            }
            // Moves the reader from the attributes back to the element so IsEmptyElement and Read
            // act on the element itself. A self-closing element ends the read here with only
            // attributes set.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            { return; }
            xmlReader.Read(); // Deepeer Tiefe
            // Children are matched in a fixed order, each at most once. An element that arrives
            // out of that order is not read and falls through to the final end-element check.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Element-Value
                    // An EndElement is accepted as well, so an element with no text yields an
                    // empty string instead of a format error.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString(); // Shortname
                }
                // Moves past the closing tag of SHORT-NAME, or past the element itself when it was
                // self-closing, onto the next sibling.
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                // The child's reader finishes on the child's end element, so this Read is needed
                // to step to the next sibling.
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Element-Value
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString(); // Category
                }
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Die nächste Ebene lesen
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this object as its parent and added to
                        // the collection before its content is read.
                        var refItem = new Annotation(this);
                        this.Annotations.Add(refItem);
                        refItem.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
                    }

                    // After the last ANNOTATION only the ANNOTATIONS end tag may follow; any other
                    // node is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read(); // Element wieder auf gleiche Ebene anheben
            }

            #region Validity check
            // Once all recognised children are consumed, the reader must sit on this object's own
            // end element, where it is left for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            #endregion
        }
    }
}
