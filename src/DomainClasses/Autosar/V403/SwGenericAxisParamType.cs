/*
 * Models an identifiable SwGenericAxisParamType whose own content is one DataConstrObjectRef, and
 * moves it to and from XML. ReadFromXml parses the whole element itself, inherited fields
 * included. It reads the S, T and UUID attributes, then SHORT-NAME, LONG-NAME, DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION, ANNOTATIONS and DATA-CONSTR-REF, each optional but accepted only in
 * that order. WriteAsXml leaves the inherited part to the base class and appends DATA-CONSTR-REF
 * last. AcceptVisitor walks the inherited children and the reference under one depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// composite
   /// </summary>
   public class SwGenericAxisParamType : AutosarIdentifiableObject, ISwGenericAxisParamType
   {
      private DataConstrObjectRef _dataConstrRef;

      public SwGenericAxisParamType()
      {
      }

      public SwGenericAxisParamType(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public SwGenericAxisParamType(string shortName)
         : base(shortName)
      {
      }

      #region ISwGenericAxisParamType Members

      public DataConstrObjectRef DataConstrRef
      {
         get
         {
            // This never returns null. The first read creates an empty reference parented here,
            // which ReadFromXml then fills in place.
            return _dataConstrRef ?? (_dataConstrRef = new DataConstrObjectRef(this));
         }
      }

      #endregion

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         // Depth rises once for all children. With CurrentLevel 2 and MaxLevel 3, the check 3 < 3
         // fails and no child is visited, while this object still is.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel < visitor.MaxLevel
             && LongName != null)
         {
            LongName.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && Desc != null)
         {
            Desc.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor);
         }
         if (visitor.CurrentLevel < visitor.MaxLevel
             && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor);
         }
         // This check always passes because of the lazy getter, so the reference is visited even
         // without a target path.
         if (visitor.CurrentLevel < visitor.MaxLevel
             && DataConstrRef != null)
         {
            DataConstrRef.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Base class.
         base.WriteAsXml(xmlWriter);

         // Link property DATA-CONSTR-REF.
         if (DataConstrRef != null 
             && !string.IsNullOrEmpty(DataConstrRef.TargetPath))
         {
            // A reference whose TargetPath is null or empty writes nothing, so one created only by
            // the getter leaves no trace in the output.
            xmlWriter.WriteStartElement("DATA-CONSTR-REF", XmlFormatHelpers.NamespaceUrl);
            DataConstrRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Attr 'S'.
         while (xmlReader.MoveToNextAttribute())
         {
            // Attributes may arrive in any order, and names other than S, T and UUID are ignored.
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

         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // Each block tests the current node and consumes it only on a match. A non-matching block
         // is simply passed over, so an element placed out of order is never read and ends at the
         // final EndElement check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Text is expected inside, but an end tag right away is also accepted. In both
               // cases, after ReadContentAsString the reader sits on the closing SHORT-NAME tag.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            // This steps past the closing tag, or past the element itself when it was
            // self-closing.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
         {
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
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
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each ANNOTATION becomes a new Annotation constructed with this object as parent,
               // is added to Annotations and is then filled. The loop ends at the first node that
               // is not an ANNOTATION element.
               for (; xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION";)
               {
                  Annotation newAnnotation = new Annotation(this);
                  Annotations.Add(newAnnotation);
                  newAnnotation.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // Only the closing ANNOTATIONS tag may follow the last annotation; anything else is
               // reported as a format error.
               if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
               }
            }
            xmlReader.Read();
         }
         // Link property DATA-CONSTR-REF
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-REF")
         {
            // This fills the reference object returned by the getter rather than a new one.
            DataConstrRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Any node here other than a closing tag, such as an unrecognised or misplaced child, is
         // reported as a format error.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
