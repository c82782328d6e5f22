/*
 * Represents a debounce algorithm that carries only the identifiable-object fields, with no
 * settings of its own. AcceptVisitor visits the object, then its documentation parts one level
 * deeper. WriteAsXml leaves all output to the base class. ReadFromXml reads the S, T and UUID
 * attributes, then optional children in a fixed order: SHORT-NAME, LONG-NAME, DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION, ANNOTATIONS. A child that is out of order or unknown matches no step,
 * so it reaches the final end-tag check and is reported there through HandleXmlFormatError.
 */
#region Using directives

using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Diagnostic event debouncing that is performed internally by the diagnostic monitor.<br/>
    /// <br/>
    /// Tags: atp.recommendedPackage=DebounceAlgorithms<br/>
    /// </summary>
    public class DiagEventDebounceMonitorInternal
        : AutosarIdentifiableObject,
          torneTec.DomainClasses.Autosar.V403.IDiagnosticEventNeeds_DiagEventDebounceAlgorithm
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagEventDebounceMonitorInternal() : base()
        {
        }

        /// <summary>
        /// Constructor which sets the parent.
        /// </summary>
        /// <param name="parent">Object to be set as the parent.</param>
        public DiagEventDebounceMonitorInternal(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor which sets 'ShortName'.
        /// </summary>
        /// <param name="shortName">Short name to set.</param>
        public DiagEventDebounceMonitorInternal(string shortName) : base(shortName)
        {
        }
        #endregion

        #region AutosarObject Members

        /// <summary>
        /// Accepts an <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/> instance.
        /// </summary>
        /// <param name="visitor"><see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/> instance to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            
            // The object itself is visited before any of its parts, so a visitor sees the parent
            // first.
            visitor.Visit<DiagEventDebounceMonitorInternal>(this);

            // Children count as one level deeper than this object. For example, with CurrentLevel
            // 0 and MaxLevel 1, the level becomes 1, every check below fails on 1 < 1, and only
            // this object is visited.
            visitor.CurrentLevel += 1;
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
            // Annotations is read without a null check, so the collection is expected to exist
            // even when it is empty.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // Restoring the level keeps the depth correct for siblings the caller visits next.
            visitor.CurrentLevel -= 1;
        }

        #endregion

        #region IAutosarObjectImplementation Members

        /// <summary>
        /// Writes the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceMonitorInternal"/> object as XML.<br />
        /// </summary>
        /// <param name="xmlWriter"><see cref="System.Xml.XmlWriter"/> used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The class adds no elements of its own, so its XML is only the base class's content.
            base.WriteAsXml(xmlWriter);

        }

        /// <summary>
        /// Reads the content of an <see cref="torneTec.DomainClasses.Autosar.V403.DiagEventDebounceMonitorInternal"/> object from XML.<br />
        /// </summary>
        /// <param name="xmlReader"><see cref="System.Xml.XmlReader"/> used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
                        // The attributes are read before the content. Any attribute other than S,
                        // T and UUID is skipped without error.
                        while (xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S"){ this.S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { this.T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "UUID") { this.Uuid = xmlReader.ReadContentAsString(); }
            }
            // This moves the reader from the last attribute back to the element node, which
            // IsEmptyElement and Read need.
            xmlReader.MoveToElement();

            // A self-closing element has no children and no end tag, so reading stops with the
            // reader still on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Move to first child element, if any.
            xmlReader.Read();

            // Read <SHORT-NAME> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "SHORT-NAME"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is accepted here as well as Text, so an element with start and
                    // end tags but no content does not count as a format error.
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // This steps past the end tag, or past the self-closing element, so the next check
                // sees the following sibling.
                xmlReader.Read();   
            }

            // Read <LONG-NAME> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = 
                    new MultilanguageLongName();
                // The nested reader is expected to stop on the element's own end tag, and the Read
                // below moves past it.
                LongName.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <DESC> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "DESC"))
            {
                Desc = 
                    new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <CATEGORY> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "CATEGORY"))
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (
                        (xmlReader.NodeType != XmlNodeType.Text) && 
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();   
            }

            // Read <ADMIN-DATA> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = 
                    new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <INTRODUCTION> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = 
                    new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                
                xmlReader.Read();   
            }

            // Read <ANNOTATIONS> element.
            if ((xmlReader.NodeType == XmlNodeType.Element) && 
                (xmlReader.LocalName == "ANNOTATIONS"))
            {
                // Just continue if element is an empty one.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The loop stops at the first child that is not an ANNOTATION element.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && 
                        (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation gets this object as its parent and joins the list before
                        // its content is read, so it stays in the list even if reading it stops
                        // partway.
                        Annotation ci = new Annotation(this);
                        Annotations.Add(ci);
                        ci.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Anything other than the ANNOTATIONS end tag after the loop, such as a stray
                    // child element, is reported as a format error.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || 
                        (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(
                            xmlReader, 
                            "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();   
            }



			// After the optional children, the reader must be on this element's closing tag, and
			// it is left there for the caller to step past.
			if((xmlReader.NodeType != XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}

		#endregion

	}
}
