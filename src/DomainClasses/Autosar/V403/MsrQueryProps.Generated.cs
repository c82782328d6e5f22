using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml; // For XmlWriter and XmlReader

namespace torneTec.DomainClasses.Autosar.V403
{
#pragma warning disable 1591
   
   // --- Document MSR-QUERY-PROPS ---

   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryProps : AutosarObject, IMsrQueryProps
   {
      // NOTE: this constructor can only be used if this instance is later embedded in an ARXML document!
      public MsrQueryProps()
      {
      }

      public MsrQueryProps(IAutosarObjectBase parent) : base(parent)
      {
      }

      // Properties

      private System.String _msrQueryName; // same as simple type
      
      public System.String MsrQueryName
      {
         get
         {
            return _msrQueryName;
         }
         set
         {
            _msrQueryName = value;
         }
      }
      
      private IMsrQueryArgCollection _msrQueryArgs;
      
      public IMsrQueryArgCollection MsrQueryArgs
      {
         get
         {
            if (_msrQueryArgs == null){
               _msrQueryArgs = new MsrQueryArgCollection(this);
            }
            return _msrQueryArgs; 
         }
      }

      // optional property Comment
      private System.String _comment; // same as simple type
      
      public System.String Comment
      {
         get
         {
            return _comment;
         }
         set
         {
            _comment = value;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         
         if (visitor.CurrentLevel < visitor.MaxLevel && MsrQueryArgs.Count > 0)
         {
            MsrQueryArgs.AcceptVisitor(visitor);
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

         if (_msrQueryName != null)
         {
            xmlWriter.WriteStartElement("MSR-QUERY-NAME", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.MsrQueryName);
            xmlWriter.WriteEndElement();
         }     
 
           
         if (this.MsrQueryArgs.Count > 0)
         {
            System.Collections.IEnumerator enumerator = this.MsrQueryArgs.GetEnumerator();
            while (enumerator.MoveNext())
            {
               MsrQueryArg member = (MsrQueryArg)enumerator.Current;
               xmlWriter.WriteStartElement("MSR-QUERY-ARG", XmlFormatHelpers.NamespaceUrl);
               member.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }

         if (_comment != null)
         {
            xmlWriter.WriteStartElement("COMMENT", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Comment);
            xmlWriter.WriteEndElement();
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

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-NAME")
         {

            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.MsrQueryName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();           
         }       

         while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-ARG")
         {
            MsrQueryArg member = new MsrQueryArg(this);
            this.MsrQueryArgs.Add(member);
            member.ReadFromXml(xmlReader);
            xmlReader.Read();
         }         

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMENT")
         {

            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.Comment = xmlReader.ReadContentAsString();
            }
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
