/*
 * Models an identifiable AUTOSAR element that carries a list of diagnostic audiences, a
 * requirement identifier string and a security access level, and converts it to and from AUTOSAR
 * XML. ReadFromXml reads child elements in one fixed order and sends text through the validating
 * property setters. WriteAsXml emits the three own properties after whatever the base class
 * writes. AcceptVisitor walks only the inherited documentation children, limited by the visitor's
 * depth counter. Audiences is created on first access, so it never returns null.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Xml;
   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Identity, short name, documentation children and annotations are inherited from
   /// AutosarIdentifiableObject; this class adds the three fields below and overrides visiting, XML
   /// writing and XML reading.
   /// </summary>
   public class DiagnosticCommunicationManagerNeeds : AutosarIdentifiableObject, IDiagnosticCapabilityElement, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed
   {
      /// <summary>
      /// Stays null until the Audiences getter first runs, so code inside the class should go
      /// through the property rather than this field.
      /// </summary>
      private IList<DiagnosticAudienceEnum> _audiences;
      /// <summary>
      /// Null means the DIAG-REQUIREMENT element is absent, and WriteAsXml then skips it.
      /// </summary>
      private String _diagRequirement;
      /// <summary>
      /// Kept as text even though the setter checks it as a positive integer; null means the
      /// element is absent.
      /// </summary>
      private String _securityAccessLevel;
   
      
      public DiagnosticCommunicationManagerNeeds()
      {
      }
      
      /// <summary>
      /// The parent overload is the one ReadFromXml uses for each Annotation, passing this object
      /// as owner.
      /// </summary>
      public DiagnosticCommunicationManagerNeeds(IAutosarObjectBase parent) : base(parent)
      {
      }
        
      public DiagnosticCommunicationManagerNeeds(String shortName) : base(shortName)
      {
      }
           
      /// <summary>
      /// 'Audiences' represents the attribute 'audiences'.
      /// </summary>
      public IList<DiagnosticAudienceEnum> Audiences
      {
         // There is no setter, so once the list is created it is never replaced; callers and
         // ReadFromXml add to it in place.
         get
         {
            if(_audiences == null)
            {
              _audiences = new List<DiagnosticAudienceEnum>();
            }
            return _audiences;
         }
      }
      
      /// <summary>
      /// 'DiagRequirement' represents the attribute 'diag-requirement'.
      /// </summary>
      public String DiagRequirement
      {
         get
         {
            return _diagRequirement;
         }
         // The facet check runs before the assignment, so a rejected value throws and leaves the
         // previous value untouched. The message names the element path and the property, and
         // ReadFromXml goes through this same check.
         set
         {
           if(DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false)
           {
              throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".DiagRequirement is invalid or out of range.");
           }
           _diagRequirement = value;
         }
      }
      
      /// <summary>
      /// 'SecurityAccessLevel' represents the attribute 'security-access-level'.
      /// </summary>
      public String SecurityAccessLevel
      {
         get
         {
            return _securityAccessLevel;
         }
         // The value is validated by CheckPositiveIntegerFacets but stored as the original string,
         // so WriteAsXml emits exactly the text that was set.
         set
         {
           if(DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
           {
              throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".SecurityAccessLevel is invalid or out of range.");
           }
           _securityAccessLevel = value;
         }
      }
      
      /// <summary>
      /// Visits this object before its children, raises the depth for them, and restores it at the
      /// end so that siblings see the original level. A child is visited only while CurrentLevel
      /// &lt; MaxLevel. For example, entering at level 0 with MaxLevel 1 raises the level to 1, and
      /// no child is visited. The audiences, requirement and security level are plain values and
      /// are never handed to the visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel += 1;         
         if(visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor);
         }   
         if(visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor);
         }   
         if(visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor);
         }   
         if(visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor);
         }   
         // Annotations is tested by Count, not for null, and is passed on as a single collection
         // only when it holds at least one entry.
         if(visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor);
         }   
         visitor.CurrentLevel -= 1;
      }
      
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // The base output comes first, which puts these three elements after the inherited ones,
         // in the order ReadFromXml expects.
         base.WriteAsXml(xmlWriter);
         // Child property Audiences of type List<DiagnosticAudienceEnum>
         if(Audiences.Count > 0)
         {
           // Reached only with at least one audience. With zero entries no AUDIENCES wrapper is
           // written, although reading Audiences in the test has already created the empty list.
           xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
           IEnumerator AudiencesEnum = Audiences.GetEnumerator();
           while(AudiencesEnum.MoveNext())
           {
             DiagnosticAudienceEnum AudiencesElement = (DiagnosticAudienceEnum)AudiencesEnum.Current;
             xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
             // Enum names use underscores where the XML text uses hyphens. A member named A_B is
             // written as A-B, and ReadFromXml reverses the replacement.
             xmlWriter.WriteString(AudiencesElement.ToString().Replace("_", "-"));
             xmlWriter.WriteEndElement();
           }
           xmlWriter.WriteEndElement();
         }
         // Child property DiagRequirement of type String
         if(_diagRequirement != null)
         {
           // Written unchanged and only when not null; the setter already validated it.
           xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
           xmlWriter.WriteString(this.DiagRequirement);
           xmlWriter.WriteEndElement();
         }
         // Child property SecurityAccessLevel of type String
         if(_securityAccessLevel != null)
         {
           xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
           xmlWriter.WriteString(this.SecurityAccessLevel);
           xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Expects the reader on this element's start tag. It leaves the reader on the matching
      /// EndElement, or on the element itself if it is empty, so the caller's next Read moves past
      /// it, as this method does after each nested ReadFromXml. Children are matched in a fixed
      /// order; an unknown or out-of-order child is never consumed and is caught by the final
      /// EndElement check.
      /// </summary>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only S, T and UUID are stored; any other attribute is skipped.
         while(xmlReader.MoveToNextAttribute()) 
         { 
            if(xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if(xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }            
            else if(xmlReader.LocalName == "UUID")
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }
         // Moves back from the attributes to the element node, which IsEmptyElement needs in order
         // to report on the element itself.
         xmlReader.MoveToElement();
         if(xmlReader.IsEmptyElement)
         {
            return;
         }
         // Steps to the first child. Each block below tests the current node and, on a match,
         // leaves the reader on the node after that element.
         xmlReader.Read();
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            // For a text element, Read reaches the text, ReadContentAsString consumes it and stops
            // on the EndElement, and the Read below moves past it. An element like
            // <SHORT-NAME></SHORT-NAME> goes straight to the EndElement and yields an empty
            // string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            // A new object reads its own subtree and stops on its end tag; the following Read
            // moves on to the next sibling.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
               {
                  // Each annotation is created with this object as parent and added to Annotations
                  // before its content is read.
                  Annotation annotatio = new Annotation(this);
                  Annotations.Add(annotatio);
                  annotatio.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // The loop stops at the first node that is not an ANNOTATION element, which must be
               // the closing ANNOTATIONS tag.
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE") 
               {
                  // Read steps into the AUDIENCE text. Hyphens are turned back into underscores
                  // for Enum.Parse, which throws on a name the enum lacks. ReadContentAsString
                  // leaves the reader on the closing AUDIENCE tag, and the next Read moves to the
                  // following sibling.
                  xmlReader.Read();
                  DiagnosticAudienceEnum AudiencesElement = (DiagnosticAudienceEnum)Enum.Parse(typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                  Audiences.Add(AudiencesElement);
                  xmlReader.Read();
               }
               
               if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AUDIENCES")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AUDIENCES'.");
               }
            }
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Assignment goes through the setter, so text that fails the requirement-id facet
               // check throws AutosarArgumentOutOfRangeException during loading.
               DiagRequirement =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
	 if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Goes through the setter as well, so text that is not a positive integer throws
               // during loading.
               SecurityAccessLevel =  xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         // Every expected child has been consumed by now, so the reader should be on this
         // element's end tag. A leftover element means an unknown or out-of-order child.
         if(xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }   
   }
}
