/*
 * Wraps one string that is stored as an element's text content, and reads it back together with
 * the inherited S and T attributes. ReadFromXml starts on the element's start tag and stops on its
 * end tag, or on the start tag itself if the element is self-closing.
 */
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   [DebuggerDisplay("UriStringObject: {Value}")]
   public class UriStringObject : AutosarObject
   {
      private string _value;
      public UriStringObject()
      {
      }
      public UriStringObject(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public string Value
      {
         get { return _value; }
         set { _value = value; }
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         xmlWriter.WriteString(this.Value);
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
         }

         xmlReader.MoveToElement();

         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         // For <X>abc</X> this lands on the text, and ReadContentAsString leaves the reader on
         // </X>; for <X></X> it lands on </X> directly and Value is left as it was.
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

}
