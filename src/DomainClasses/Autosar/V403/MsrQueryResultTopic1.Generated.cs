using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml; // For XmlWriter and XmlReader

namespace torneTec.DomainClasses.Autosar.V403
{
#pragma warning disable 1591
   
   // --- Document MSR-QUERY-RESULT-TOPIC-1 ---

   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryResultTopic1 : AutosarObject, IMsrQueryResultTopic1
   {
      // NOTE: this constructor can only be used if this instance is later embedded in an ARXML document!
      public MsrQueryResultTopic1()
      {
      }

      public MsrQueryResultTopic1(IAutosarObjectBase parent) : base(parent)
      {
      }

      // Properties

      private ITopic1Collection _topic1s;
      
      public ITopic1Collection Topic1s
      {
         get
         {
            if (_topic1s == null){
               _topic1s = new Topic1Collection(this);
            }
            return _topic1s; 
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         
         if (visitor.CurrentLevel < visitor.MaxLevel && Topic1s.Count > 0)
         {
            Topic1s.AcceptVisitor(visitor);
         }
         
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Saves the document to an XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter to write to</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

           
         if (this.Topic1s.Count > 0)
         {
            System.Collections.IEnumerator enumerator = this.Topic1s.GetEnumerator();
            while (enumerator.MoveNext())
            {
               Topic1 member = (Topic1)enumerator.Current;
               xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.NamespaceUrl);
               member.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      /// <summary>
      /// Reads the document from an XmlReader.
      /// </summary>
      /// <param name="xmlReader">XmlReader to read from</param>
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
         }
         xmlReader.MoveToElement();
         
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();

         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOPIC-1")
         {
            Topic1 member = new Topic1(this);
            this.Topic1s.Add(member);
            member.ReadFromXml(xmlReader);
            xmlReader.Read();
         }         

         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
#pragma warning restore 1591
}
