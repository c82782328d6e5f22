using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml; // For XmlWriter and XmlReader

namespace torneTec.DomainClasses.Autosar.V403
{
#pragma warning disable 1591
   
   // --- Document MSR-QUERY-ARG ---

   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryArg : StringObject, IMsrQueryArg
   {
      // NOTE: this constructor can only be used if this instance is later embedded in an ARXML document!
      public MsrQueryArg()
      {
      }

      public MsrQueryArg(IAutosarObjectBase parent) : base(parent)
      {
      }

      // Attributes

      // optional attribute SI  
      private System.String _si;

      public System.String Si
      {
         get
         {
            return _si;
         }
         set
         {
            _si = value;
         }
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

         if (this.Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(this.Si);
            xmlWriter.WriteEndAttribute();
         }
      }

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
            else if (xmlReader.LocalName == "SI")
            {
               this.Si = xmlReader.ReadContentAsString();
            }
         }
         xmlReader.MoveToElement();
         
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();

         if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
         {
            this.Value = xmlReader.ReadContentAsString();
         }
         
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
   
   // --- Collection ---
   
   [System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "1.0.0")]
   public class MsrQueryArgCollection : AutosarObjectCollection<MsrQueryArg>, IMsrQueryArgCollection
   {
      public MsrQueryArgCollection()
      {
      }

      public MsrQueryArgCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      public new void Add(MsrQueryArg item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public new MsrQueryArg AddNew()
      { 
         MsrQueryArg newMember = new MsrQueryArg();
         base.Add(newMember);
         newMember.ParentElement = this;
         return newMember;
      }

      public new void Insert(int index, MsrQueryArg item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }
#pragma warning restore 1591
}
