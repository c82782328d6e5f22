#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Reference to a InternalTriggeringPoint.
   /// </summary>
   public class  InternalTriggeringPointObjectRef : AutosarObjectRef
   {
      private InternalTriggeringPointSubtypesEnum _dest;
      public InternalTriggeringPointObjectRef()
      {
      }
      public InternalTriggeringPointObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      public InternalTriggeringPointSubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest = value;
         }
      }
      /// <summary>
      /// Defines the target of the reference. If the property shall be used the destination parameter must also be set.
      /// </summary>
      public InternalTriggeringPoint Target
      {
         get
         {
            if ((Dest == InternalTriggeringPointSubtypesEnum.INTERNAL_TRIGGERING_POINT))
            {
               return this.TargetAsReferrable as InternalTriggeringPoint;
            }
            return null;
         }
         set
         {
            this.TargetAsReferrable = value;
            this.Dest = InternalTriggeringPointSubtypesEnum.INTERNAL_TRIGGERING_POINT;
         }
      }
      /// <summary>
      /// Write subordinates elements of the Autosar object to the given System.Xml.XmlWriter object.
      /// </summary>
      /// <param name="xmlWriter">System.Xml.XmlWriter object.</param>
      /// <remarks>Method is executed by WriteAsXml() method.</remarks>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (Base != null)
         {
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base);
            xmlWriter.WriteEndAttribute();
         }
         if (Index != null)
         {
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index);
            xmlWriter.WriteEndAttribute();
         }
         xmlWriter.WriteStartAttribute("DEST");
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();
         xmlWriter.WriteString(TargetPath);
      }
      /// <summary>
      /// Reads from an XML format including subordinates elements.
      /// </summary>
      /// <param name="xmlReader">XML format stream reader.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
            else if (xmlReader.LocalName == "BASE")
            {
               Base = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "INDEX")
            {
               Index = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "DEST")
            {
               Dest = ((InternalTriggeringPointSubtypesEnum)(Enum.Parse(typeof(InternalTriggeringPointSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
         }
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Text) && !xmlReader.IsEmptyElement))
         {
            TargetPath = xmlReader.ReadContentAsString();
         }
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
#pragma warning restore 1591
