using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Type specific object reference class which provides type-safe access to ExclusiveArea elements.
   /// 
   /// Tags:
   /// atp.Status=candidate
   /// </summary>
   public class ExclusiveAreaObjectRef : AutosarObjectRef, IExclusiveAreaObjectRef, IExclusiveAreaRefConditional
   {
      private ExclusiveAreaSubtypesEnum _dest;

      /// <summary>
      /// Constructor of ExclusiveAreaObjectRef.
      /// </summary>
      public ExclusiveAreaObjectRef()
      {
      }

      /// <summary>
      /// Constructor of ExclusiveAreaObjectRef.
      /// </summary>
      /// <param name="parent"></param>
      public ExclusiveAreaObjectRef(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// This specifies which type of object may be within the target of the reference.
      /// </summary>
      public ExclusiveAreaSubtypesEnum Dest
      {
         get { return _dest; }
         set { _dest = value; }
      }
      /// <summary>
      /// Gets the initialized instance of the destination data.
      /// </summary>
      public ExclusiveArea Target
      {
         get
         {
            // Target resolves only when Dest names EXCLUSIVE_AREA; any other Dest returns null
            // even when a target is set.
            switch(Dest)
            {
               case ExclusiveAreaSubtypesEnum.EXCLUSIVE_AREA: return TargetAsReferrable as ExclusiveArea;
               default: return null;
            }
         }
         set
         {
            // Setting a target always forces Dest to EXCLUSIVE_AREA.
            TargetAsReferrable = value; 
            Dest = ExclusiveAreaSubtypesEnum.EXCLUSIVE_AREA;
         }
      }

      #region IXmlFormat interface implementation

      /// <summary>
      /// Writes the Xml representation of this object to the specified XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">Used XmlWriter</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
               

         // Write BASE attribute
         if(Base != null) 
         { 
            xmlWriter.WriteStartAttribute("BASE");
            xmlWriter.WriteString(Base); 
            xmlWriter.WriteEndAttribute();
         }
         // Write INDEX attribute
         if(Index != null) 
         { 
            xmlWriter.WriteStartAttribute("INDEX");
            xmlWriter.WriteString(Index); 
            xmlWriter.WriteEndAttribute();
         }
         // Write DEST attribute
         xmlWriter.WriteStartAttribute("DEST");
         // Enum names use underscores where the XML uses hyphens, for example EXCLUSIVE_AREA
         // becomes EXCLUSIVE-AREA.
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-")); 
         xmlWriter.WriteEndAttribute();

         // The path is written as element text after all attributes, because attributes cannot
         // follow content.
         xmlWriter.WriteString(TargetPath);
      }

      /// <summary>
      /// Reads the Xml representation of this object from the specified XmlReader.
      /// </summary>
      /// <param name="xmlReader">Used XmlReader</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Read all existing attributes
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
            else if(xmlReader.LocalName == "BASE") 
            { 
               Base = xmlReader.ReadContentAsString();
            }
            else if(xmlReader.LocalName == "INDEX") 
            { 
               Index = xmlReader.ReadContentAsString();
            }
            else if(xmlReader.LocalName == "DEST") 
            { 
               // Reverses the hyphen mapping used by the writer; an unknown DEST value makes
               // Enum.Parse throw ArgumentException.
               Dest = (ExclusiveAreaSubtypesEnum)Enum.Parse(typeof(ExclusiveAreaSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
         }

         // if this object isn't an empty element...
         xmlReader.MoveToElement();
         if(!xmlReader.IsEmptyElement) 
         { 
            // get reference
            xmlReader.Read();
            // An empty reference element such as <X></X> leaves TargetPath unchanged.
            if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
               TargetPath = xmlReader.ReadContentAsString();
            }
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
         }
      }

      #endregion IXmlFormat interface implementation

      /// <summary>
      /// The reference to the exclusive area: in a 4.0.3 document the reference is the item itself.
      /// </summary>
      public IExclusiveAreaObjectRef ExclusiveAreaRef
      {
         get { return this; }
      }
   }
}
