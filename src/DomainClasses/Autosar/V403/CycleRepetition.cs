namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using System.Xml;

   /// <remarks>For more information please refer to <see cref="ICycleRepetition"/>.</remarks>
   /// <summary><para>Specifies cycle repetition.</para></summary>
   /// <category>Domain class</category>
   public class CycleRepetition :AutosarObject, ICycleRepetition, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle, IAutosarObject
   {
      /// <summary>Initializes a new instance of the <see cref="CycleRepetition"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public CycleRepetition()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="CycleRepetition"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="cyclerepetition964_1" doc="cyclerepetition" alt="CycleRepetition" role="class">cycleRepetition</dfn> / <dfn title="cyclerepetition964_2" doc="cyclerepetition" alt="CycleRepetition" role="class">CycleRepetition</dfn></b> is found in XML.</remarks>
      public CycleRepetition(IAutosarObjectBase parent)
         :base(parent)
      {
      }


      /// <summary>Select the base cycle for interval based schedules. Base cycle pattern according to the formula: cycle % repetition = baseCycle % repetition for a specific cycle counter.</summary>
      public string BaseCycle 
      {
         // Returns null until a value has been set or read, and WriteAsXml uses that null to leave
         // out the BASE-CYCLE element.
         get
         {
            return _baseCycle;
         }
         set
         {
            // The value is kept as a string and checked with the integer facets, so a value that
            // fails the check throws before the field changes and the previous value stays in
            // place.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property CycleRepetition.BaseCycle is invalid or out of range.");
            }

            _baseCycle = value;
         }
      }
      private string _baseCycle;
      
      /// <summary>Select the cycle repetition of tasks/frames for interval based schedules.</summary>
      public CycleRepetitionType CycleRepetitionProperty 
      {
         get
         {
            // Optional value-type property: the default enum value could not be told apart from
            // "not set", so the getter throws until a value is assigned, and callers test
            // HasCycleRepetitionProperty first.
            if (!HasCycleRepetitionProperty)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'CycleRepetition.CycleRepetitionProperty' failed. A value must be assigned first.");
            }

            return _cycleRepetitionProperty;
         }
         set
         {
            _cycleRepetitionProperty = value;
            // Any assignment marks the property as present, so a later WriteAsXml emits
            // CYCLE-REPETITION even when the default enum value was assigned.
            HasCycleRepetitionProperty = true; 
         }
      }
      private CycleRepetitionType _cycleRepetitionProperty;
      
      /// <summary>Gets a value indicating whether the optional property 'CycleRepetition.CycleRepetitionProperty' has ever been assigned a value.</summary>
      public bool HasCycleRepetitionProperty 
      {
         get
         {
            return _hasCycleRepetitionProperty;
         }
         set
         {
            // Setting this to false hides the stored value from WriteAsXml and makes the getter
            // throw, but it does not clear the stored value.
            _hasCycleRepetitionProperty = value;
         }
      }
      private bool _hasCycleRepetitionProperty;

      /// <summary>Serializes the current AUTOSAR element to XML.</summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> that is used for serialization.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

         // The backing field is tested rather than the property, so an unset base cycle writes no
         // element at all, not an empty one.
         if (_baseCycle != null)
         {      
            xmlWriter.WriteStartElement("BASE-CYCLE", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(BaseCycle);
            xmlWriter.WriteEndElement();
         }

         if (HasCycleRepetitionProperty)
         {      
            xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
            // Enum member names use underscores where the XML uses hyphens, for example a member
            // named A_B is written as "A-B"; ReadFromXml reverses this mapping.
            xmlWriter.WriteString(CycleRepetitionProperty.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      } // WriteAsXml

      /// <summary>Read an AUTOSAR element in XML format from the <see cref="XmlReader"/>.</summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> is positioned at the start element of the object called.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {         
         // Only the S and T attributes are kept; any other attribute on the element is skipped
         // without error.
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

         xmlReader.MoveToElement();
         // A self-closing element has no children and no separate end tag, so the reader is left
         // on the start element and the method returns at once.
         if (xmlReader.IsEmptyElement)
         { return; }

         xmlReader.Read();

         // Child elements are read in a fixed order, BASE-CYCLE then CYCLE-REPETITION. An element
         // that appears out of this order is not matched and ends in the EndElement check below.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-CYCLE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // An EndElement here means the element was written as an open and close tag with no
               // text. ReadContentAsString then yields an empty string, which still goes through
               // the BaseCycle check.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               BaseCycle = xmlReader.ReadContentAsString();
            }

            // Moves past the BASE-CYCLE end tag, or past the self-closing tag, so the reader sits
            // on the next sibling.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-REPETITION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               // Enum.Parse is case-sensitive here, so a value with no matching member throws an
               // exception instead of going through HandleXmlFormatError.
               CycleRepetitionProperty = (CycleRepetitionType)Enum.Parse(typeof(CycleRepetitionType), xmlReader.ReadContentAsString().Replace("-", "_"));
            }

            xmlReader.Read();
         }

         // After all known children are read, the reader must be on this element's own end tag.
         // Unknown or reordered children are reported through HandleXmlFormatError.
         if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      } // ReadFromXml
   }

}
