using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml; // For XmlWriter and XmlReader

namespace torneTec.DomainClasses.Autosar.V403
{
#pragma warning disable 1591
   
   // --- Document MSR-QUERY-RESULT-CHAPTER ---

   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryResultChapter : AutosarObject, IMsrQueryResultChapter
   {
      // NOTE: this constructor can only be used if this instance is later embedded in an ARXML document!
      public MsrQueryResultChapter()
      {
      }

      public MsrQueryResultChapter(IAutosarObjectBase parent) : base(parent)
      {
      }

      // Properties

      private IChapterCollection _chapters;
      
      public IChapterCollection Chapters
      {
         get
         {
            if (_chapters == null){
               _chapters = new ChapterCollection(this);
            }
            return _chapters; 
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         
         if (visitor.CurrentLevel < visitor.MaxLevel && Chapters.Count > 0)
         {
            Chapters.AcceptVisitor(visitor);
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

           
         if (this.Chapters.Count > 0)
         {
            System.Collections.IEnumerator enumerator = this.Chapters.GetEnumerator();
            while (enumerator.MoveNext())
            {
               Chapter member = (Chapter)enumerator.Current;
               xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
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

         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHAPTER")
         {
            Chapter member = new Chapter(this);
            this.Chapters.Add(member);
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
