/*
 * Models the EcuM user-needs element, which carries only the identifiable-object data it inherits.
 * It can stand wherever a BSW service need, a BSW module service item or a SWC service need is
 * typed. WriteAsXml adds nothing to the base output. ReadFromXml parses the shared header children
 * in fixed order: SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS.
 * AcceptVisitor walks the nested parts of that header under the visitor's depth limit.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	///  This meta-class represents the ability to specify the user needs on EcuM? if the SW-C are provided with an AUTOSAR service port for EcuM. (In this case the <definitionRef DEST="PORT-PROTOTYPE">PortPrototype</definitionRef>  must be specified in the portRef of the <definitionRef DEST="PORT-REF">BswServiceDependency</definitionRef>.<br/>  Which state the ECU is in is managed by ECU State Manager (ECU- SM). ECU- SM is responsible for System State Management, i.e. the states and their transitions. The states of the overall VSM can be: STARTUP, RUN, POST_RUN and (SHUTDOWN). Entering and leaving these states is supported by the services provided by the ECU- SM.
	/// </summary>
	public class EcuStateMgrUserNeeds : AutosarIdentifiableObject,
		IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
	{
		#region Constructors
		public EcuStateMgrUserNeeds()
            : base()
		{
		}
		public EcuStateMgrUserNeeds(IAutosarObjectBase parent)
            : base(parent)
		{
		}
        public EcuStateMgrUserNeeds(string shortName)
            : base(shortName)
        {
        }
		#endregion
		#region Object model
        #region Additional methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits itself and raises the level, then descends into each non-null part only while
            // CurrentLevel stays under MaxLevel. For example, starting at level 2 with MaxLevel 4,
            // the children are visited at level 3. The closing decrement returns the level to the
            // caller unchanged.
            visitor.Visit<EcuStateMgrUserNeeds>(this);
            ++visitor.CurrentLevel;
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
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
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
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            --visitor.CurrentLevel;
        }
        /// <summary>
        /// The element has no properties of its own, so the base output is its whole XML content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S, T and UUID are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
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
            xmlReader.MoveToElement();
            // For a self-closing element nothing more is read, and every property keeps its
            // earlier value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each block below consumes its child only if the current node matches. A missing
            // child is skipped, but a child out of order falls through to the end-tag check.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    // Content must be text or the closing tag itself. An empty
                    // <SHORT-NAME></SHORT-NAME> gives ShortName an empty string, while
                    // <SHORT-NAME/> leaves it untouched.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the child's end tag onto the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                // LONG-NAME is replaced by a fresh object each time, so any earlier long name is
                // discarded.
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // CATEGORY follows the same text-child pattern as SHORT-NAME.
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Annotations get this element as parent and join the collection before
                        // their content is parsed. If reading one throws, a partly read annotation
                        // stays in the list.
                        Annotation element = new Annotation(this);
	
						Annotations.Add(element);
						element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // A non-ANNOTATION child inside ANNOTATIONS ends the loop and is reported
                    // here.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Steps past </ANNOTATIONS>, or past a self-closing <ANNOTATIONS/>.
                xmlReader.Read();
            }
            // The reader ends on this element's own end tag, and the caller's following Read moves
            // past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
		#endregion
	}
}
