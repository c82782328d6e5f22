namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// This is the generated class for 'ModeSwitchedAckRequest' from package 'torneTec'
   /// </summary>
   /// 
   public class ModeSwitchedAckRequest : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, torneTec.DomainClasses.Autosar.V403.IModeSwitchedAckRequest
   {
      /// <summary>
      /// Timeout is valid only while _hasTimeout is true; the flag tells an unset value apart from
      /// 0.
      /// </summary>
      private double _timeout;
      private bool _hasTimeout;
      public ModeSwitchedAckRequest() {
      }
      public ModeSwitchedAckRequest(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
              base(parent) {
      }
      /// <summary>
      /// Optional attribute
      /// </summary>
      public double Timeout
      {
         get
         {
            // Reading an unset Timeout throws instead of returning 0. Check HasTimeout first.
            if ((this.HasTimeout == false))
            {
               throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'ModeSwitchedAckRequest.Timeout\' failed. " +
                        "A value must be assigned first.");
            }
            return this._timeout;
         }
         set
         {
            // Setting any value, including 0, marks the timeout as present.
            this._timeout = value;
            this.HasTimeout = true;
         }
      }
      /// <summary>
      /// Indicates whether optional attribute Timeout contains a value or not.
      /// </summary>
      public bool HasTimeout
      {
         get
         {
            return this._hasTimeout;
         }
         set
         {
            // Setting HasTimeout to false hides the value without clearing _timeout. Setting it to
            // true with no value set exposes 0.
            this._hasTimeout = value;
         }
      }
      /// <summary>
      /// Write data of this object as XML data into an XmlWriter using serializer syntax.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter for the output.</param>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // write code for base class 
         base.WriteAsXml(xmlWriter);
         // When there is no value, the TIMEOUT element is left out entirely.
         if ((this.HasTimeout == true))
         {
            xmlWriter.WriteStartElement("TIMEOUT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
            // The value goes through Float64ToString, not ToString, so the number format does not
            // depend on the thread culture.
            xmlWriter.WriteString(torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.Float64ToString(this.Timeout));
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads XML data from an XmlReader into this object.
      /// </summary>
      /// <param name="xmlReader">XmlReader for the input.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
      {
         // This class reads only S and T; it has no UUID, unlike the identifiable classes.
         while(xmlReader.MoveToNextAttribute()) {
            // read attributes
            if ((xmlReader.LocalName == "S"))
            {
               this.S = xmlReader.ReadContentAsString();
            }
            else
            {
               if ((xmlReader.LocalName == "T"))
               {
                  this.T = xmlReader.ReadContentAsString();
               }
            }
         }
         // move back to element we started with, but only for normal elements
         xmlReader.MoveToElement();
         // An empty request element leaves Timeout unset.
         if ((xmlReader.IsEmptyElement == true))
         {
            return;
         }
         //read next node
         xmlReader.Read();
         // read child elements
         // optional element
         if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element 
                     && xmlReader.LocalName == "TIMEOUT"))
         {
            // read float
            if (!xmlReader.IsEmptyElement)
            {
               // An empty TIMEOUT element leaves HasTimeout false.
               xmlReader.Read();
               if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text 
                           && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
               {
                  torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // ReadContentAsDouble uses XML number rules, so culture does not matter. Text that
               // is not a number throws FormatException.
               this.Timeout = xmlReader.ReadContentAsDouble();
               // read end node
            }
            //read next node
            xmlReader.Read();
         }
         // required last end node
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }
   }
}
