/*
 * Models an ECU partition element that adds one optional text attribute, ExecInUserMode, to the
 * identifiable-object data it inherits, and converts it to and from AUTOSAR XML. ReadFromXml walks
 * the children in a fixed order: SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
 * ANNOTATIONS, then EXEC-IN-USER-MODE. A child out of that order is not picked up, and the reader
 * reaches the final end-tag check while still on it. WriteAsXml emits EXEC-IN-USER-MODE after the
 * base output, which puts it in the last position the reader looks for it. AcceptVisitor walks the
 * nested parts under the visitor's depth limit.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	///  This meta-class represents the ability to create a AUTOSAR ECU partition.  A partition is a run-time isolated execution environment for software with respect to spatial, temporal, and other selected dependability aspects. ECU partitioning is motivated from the view of the scarce resources in such an embedded as well as for safety reasons. ECU Partition is used for providing concrete specification of partitions with its resources and the assignment of application software to EcuPartitions.<p/>Tags:     atp.Status=draft 
	/// </summary>
	public class EcuPartition : AutosarIdentifiableObject, IEcuPartition
	{
		#region Fields
		/// <summary>
		/// Raw text of EXEC-IN-USER-MODE. Null means the element is absent, and it is then left out
		/// when writing.
		/// </summary>
		string _execInUserMode;
		#endregion
        #region Constructors
        public EcuPartition()
            : base()
		{
		}
		public EcuPartition(IAutosarObjectBase parent)
            : base(parent)
		{
		}
        public EcuPartition(string shortName)
            : base(shortName)
        {
        }
		#endregion
		#region Object model
        #region Attributes
        /// <summary>
        /// Tags:     atp.Status=draft 
        /// </summary>
        public string ExecInUserMode
        {
            get
            {
                return _execInUserMode;
            }
            set
            {
                // Every assignment must pass the boolean-facet check, including the one made while
                // reading XML. A bad value in a file therefore aborts the read with
                // AutosarArgumentOutOfRangeException and leaves the old value in place.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property "+ElementPath+ ".ExecInUserMode is invalid or out of range.");
                }
                _execInUserMode = value;
            }
        }
        #endregion
        #region Additional methods
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The partition is visited before the level is raised, and each child is then visited
            // only while CurrentLevel is below MaxLevel. For example, MaxLevel 1 from level 0
            // raises the level to 1 and skips all children. The decrement at the end gives the
            // level back to the caller unchanged.
            visitor.Visit<EcuPartition>(this);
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
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A null field means no EXEC-IN-USER-MODE element at all, while an empty string still
            // writes an empty element.
            if (_execInUserMode != null)
            {
                xmlWriter.WriteStartElement("EXEC-IN-USER-MODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ExecInUserMode);
                xmlWriter.WriteEndElement();
            }
        }
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over.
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
            // Returns from the last attribute to the element node so that IsEmptyElement describes
            // the element itself. A self-closing partition keeps every property as it was.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // For <SHORT-NAME/> the name is left unchanged. Otherwise the reader steps into
                // the content, and ReadContentAsString returns the text and stops on the closing
                // tag, or returns an empty string if it is already there.
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag, or past the whole self-closing element, onto the
                // next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                // Nested readers leave the reader on their own end tag, as this method does, so
                // this Read moves on to the next sibling.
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
                        // Each annotation is built with this partition as parent and is added to
                        // Annotations before its content is read.
                        Annotation element = new Annotation(this);
	
						Annotations.Add(element);
						element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than ANNOTATION inside ANNOTATIONS stops the loop and is
                    // reported here through HandleXmlFormatError.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXEC-IN-USER-MODE"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ExecInUserMode = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Every child is optional, so after the last match the reader must be on this
            // element's end tag. The method returns positioned there, and the caller advances past
            // it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
		#endregion
	}
}
