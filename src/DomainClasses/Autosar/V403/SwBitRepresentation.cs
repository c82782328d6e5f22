using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
     /// <summary>
     /// Bit position and width of a value, both kept as integer strings validated on assignment.
     /// </summary>
     public class SwBitRepresentation : AutosarObject, ISwBitRepresentation
     {
          private string _bitPosition;
          
          /// <summary> 
          /// Represents the '<em><b>BIT-POSITION</b></em>' element
          ///             <xs:element name="BIT-POSITION" type="NMTOKEN" minOccurs="0"/>
          /// </summary>
          public string BitPosition
          {
               get
               {
                    return _bitPosition;
               }
               set
               {
                    // Validation runs on every assignment, including during ReadFromXml, so an
                    // invalid value in a file throws rather than being stored.
                    if (!DomainClassHelpers.CheckIntegerFacets(value))
                    {
                         throw new AutosarArgumentOutOfRangeException("The value for property SwBitRepresentation.BitPosition is invalid or out of range.");
                    }
                    _bitPosition = value;
               }
          }
          
          private string _numberOfBits;

          /// <summary> 
          /// Represents the '<em><b>NUMBER-OF-BITS</b></em>' element
          ///             <xs:element name="NUMBER-OF-BITS" type="NMTOKEN" minOccurs="0"/>
          /// </summary>
          public string NumberOfBits
          {
               get
               {
                    return _numberOfBits;
               }
               set
               {
                    // Same integer facet check as BitPosition; a failed value leaves the previous
                    // one in place.
                    if (!DomainClassHelpers.CheckIntegerFacets(value))
                    {
                         throw new AutosarArgumentOutOfRangeException("The value for property SwBitRepresentation.NumberOfBits is invalid or out of range.");
                    }
                    _numberOfBits = value;
               }
          }
       

         /// <summary>
         /// Initializes a new instance of the <see cref="SwBitRepresentation"/> class.
         /// </summary>
          public SwBitRepresentation()
         {
         }

         /// <summary>
         /// Initializes a new instance of the <see cref="SwBitRepresentation"/> class.
         /// </summary>
         /// <param name="parent">The parent.</param>
          public SwBitRepresentation(IAutosarObjectBase parent) : base (parent)
         {
         }
        

        
             
         /// <summary>
         /// Writes the current domain object as substree of an AUTOSAR-XML document.
         /// </summary>
         /// <param name="xmlWriter">The XML writer.</param>
          public override void WriteAsXml(XmlWriter xmlWriter)
         {
          	base.WriteAsXml(xmlWriter);

          	// Null means absent, and an absent value is omitted from the output rather than
          	// written empty.
          	if (_bitPosition != null)
	          {
		          xmlWriter.WriteStartElement("BIT-POSITION", XmlFormatHelpers.NamespaceUrl);
		          xmlWriter.WriteString(BitPosition);
		          xmlWriter.WriteEndElement();
	          }
          
          	if (_numberOfBits != null)
	          {
		          xmlWriter.WriteStartElement("NUMBER-OF-BITS", XmlFormatHelpers.NamespaceUrl);
		          xmlWriter.WriteString(NumberOfBits);
		          xmlWriter.WriteEndElement();
	          }
         }

        /// <summary>
        /// Reads a domain object from AUTOSAR-XML document.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        /// <generated/>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read start attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are read; other attributes are ignored.
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }

            // Move to element start
            xmlReader.MoveToElement();

            // If element is empty we are ready
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Read next node
            xmlReader.Read();

            // Read XmlElements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BIT-POSITION")
            {
                // An empty BIT-POSITION element leaves the property null, so it will not be
                // written back.
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    BitPosition = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            // NUMBER-OF-BITS is matched only after BIT-POSITION; in the reverse order it falls
            // through to the EndElement check and is reported as a format error.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-BITS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Read next node
                    xmlReader.Read();

                    // Check for text node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Read string value
                    NumberOfBits = xmlReader.ReadContentAsString();
                }

                // Read next node
                xmlReader.Read();
            }

            // The reader must now be on this element's closing tag, leaving the caller to advance
            // past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

	}

}
