using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Adds an optional MIME-TYPE attribute to the URI string.
   /// </summary>
   [DebuggerDisplay("Url: {Value}")]
	/// <summary>
   /// This is a string for URL.
   /// </summary>
   public class Url : UriStringObject, IUrl
   {
      private string _mimeType;
      public Url()
      {
      }
      public Url(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      public string MimeType
      {
         get { return _mimeType; }
         set { _mimeType = value; }
      }

      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         // Attributes must be written before any text content, and the base call writes the text,
         // so the attribute comes first here.
         // A null MimeType emits no attribute, so reading it back gives null again.
         if (this.MimeType != null)
         {
            xmlWriter.WriteStartAttribute("MIME-TYPE");
            xmlWriter.WriteString(this.MimeType);
            xmlWriter.WriteEndAttribute();
         }
         base.WriteAsXml(xmlWriter);
      }

      /// <summary>
      /// Mirrors the base reader but also accepts MIME-TYPE; the base method is not called, so
      /// attribute handling changes must be made in both.
      /// </summary>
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
            else if (xmlReader.LocalName == "MIME-TYPE")
            {
               this.MimeType = xmlReader.ReadContentAsString();
            }
         }

         xmlReader.MoveToElement();

         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();
         // Missing text leaves Value unchanged rather than setting an empty string.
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
