/*
 * Holds three optional text values for a hardware configuration: additional information, processor
 * mode and processor speed. Each maps to its own child element. WriteAsXml emits only the values
 * that are non-null. ReadFromXml expects the children in that same fixed order and leaves the
 * reader on the element's end tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;

   public class HardwareConfiguration : AutosarObject, IHardwareConfiguration 
   {
      #region Fields

      /// <summary>
      /// All three values are stored as plain strings with no parsing or range check, and null
      /// means the element is omitted on write.
      /// </summary>
      private string _additionalInformation;
      
      private string _processorMode;
      
      private string _processorSpeed;

      #endregion

      #region Construction

      /// <summary>
      /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class.
      /// </summary>
      public HardwareConfiguration()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="HardwareConfiguration"/> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public HardwareConfiguration(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Properties

      public string AdditionalInformation
      {
         get
         {
            return _additionalInformation;
         }

         set
         {
            _additionalInformation = value;
         }
      }

      public string ProcessorMode
      {
         get
         {
            return _processorMode;
         }

         set
         {
            _processorMode = value;
         }
      }

      public string ProcessorSpeed
      {
         get
         {
            return _processorSpeed;
         }

         set
         {
            _processorSpeed = value;
         }
      }
      #endregion

      #region Methods

      #region Writing XML

      /// <summary>
      /// Writes the object as XML 
      /// </summary>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

         // Tested on the field, which the property returns unchanged. An empty string is not null,
         // so it still produces the element.
         if (this._additionalInformation != null)
         {
            xmlWriter.WriteStartElement("ADDITIONAL-INFORMATION", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.AdditionalInformation);
            xmlWriter.WriteEndElement();
         }

         if (this._processorMode != null)
         {
            xmlWriter.WriteStartElement("PROCESSOR-MODE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ProcessorMode);
            xmlWriter.WriteEndElement();
         }

         if (this._processorSpeed != null)
         {
            xmlWriter.WriteStartElement("PROCESSOR-SPEED", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.ProcessorSpeed);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion

      #region Reading XML

      /// <summary>
      /// Reads the XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {
         // Only the S and T attributes are taken, and any other attribute is skipped without
         // error.
         while (xmlReader.MoveToNextAttribute())
         {
            if (xmlReader.LocalName == "S")
            {
               S = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "T")
            {
               T = xmlReader.ReadContentAsString();
            }
         }

         // Moves back onto the element so that IsEmptyElement describes it. A self-closing element
         // has no children, so the read ends here.
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }

         xmlReader.Read();

         // The three children are optional but must come in this order. A self-closing child
         // leaves its value unset. The Read after each block moves past the child's end tag onto
         // the next sibling.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDITIONAL-INFORMATION") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.AdditionalInformation = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSOR-MODE") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.ProcessorMode = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESSOR-SPEED") // optional is checked via =
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.ProcessorSpeed = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         // Anything left over fails this check and is reported, including a child in the wrong
         // order or one with an unknown name. On success the reader stays on the end tag for the
         // caller to move past.
         if (xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
      #endregion 
      #endregion
   }
}
