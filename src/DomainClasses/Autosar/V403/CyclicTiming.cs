namespace torneTec.DomainClasses.Autosar.V403
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using System.Xml;

   /// <remarks>For more information please refer to <see cref="ICyclicTiming"/>.</remarks>
   /// <summary><para>Accumulating the timing information for cyclic signal processing. Each accumulated cyclic provides the timing information for one cyclic signal access.</para></summary>
   /// <category>Domain class</category>
   public class CyclicTiming :AutosarObject, ICyclicTiming, IAutosarObject
   {
      /// <summary>Initializes a new instance of the <see cref="CyclicTiming"/> class.</summary>
      /// <remarks>You can also use <see cref="IAutosarObjectCollection<T>.AddNew"/> to create and add new objects.</remarks>
      public CyclicTiming()
      {
      }

      /// <summary>Initializes a new instance of the <see cref="CyclicTiming"/> class with the specified parent.</summary>
      /// <param name="parent"><see cref="IAutosarObject.ParentElement"/>.</param>
      /// <remarks>Normally you would not use this constructor. An instance of this class is automatically created by the framework, if an element of type <b><dfn title="cyclictiming979_1" doc="cyclictiming" alt="CyclicTiming" role="class">cyclicTiming</dfn> / <dfn title="cyclictiming979_2" doc="cyclictiming" alt="CyclicTiming" role="class">CyclicTiming</dfn></b> is found in XML.</remarks>
      public CyclicTiming(IAutosarObjectBase parent)
         :base(parent)
      {
      }


      /// <summary>Accumulates the timing information for a specific occurrence of the signal.</summary>
      public TimeRangeType TimeOffset 
      {
         // Null is allowed and means TIME-OFFSET is absent. WriteAsXml and AcceptVisitor both skip
         // a null child.
         get
         {
            return _timeOffset;
         }
         set
         {
            _timeOffset = value;
            // Assigning a child re-parents it to this object. The previous child keeps its old
            // ParentElement.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private TimeRangeType _timeOffset;
      
      /// <summary>Provides the period of the cyclic signal.</summary>
      public TimeRangeType TimePeriod 
      {
         get
         {
            return _timePeriod;
         }
         set
         {
            _timePeriod = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private TimeRangeType _timePeriod;

      /// <summary>Generates a new time offset by creating a new <see cref="TimeRangeType"/> object and assigning it to <see cref="TimeOffset"/>.</summary>
      public TimeRangeType AddNewTimeOffset()
      {
         // Replaces any existing time offset instead of adding a second one, because the property
         // holds one value only.
         this.TimeOffset = new TimeRangeType();
         return this.TimeOffset;
      }

      /// <summary>Generates a new time period by creating a new <see cref="TimeRangeType"/> object and assigning it to <see cref="TimePeriod"/>.</summary>
      public TimeRangeType AddNewTimePeriod()
      {
         this.TimePeriod = new TimeRangeType();
         return this.TimePeriod;
      }

      /// <summary>Serializes the current element that is referenced by the visitor with the visitor implementation.</summary>
      /// <param name="visitor">The <see cref="IVisitor"/> for the algorithm that is used to serialize or deserialize the AUTOSAR element.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         // The visitor sees this object before its children. CurrentLevel is raised for the
         // children and restored afterwards, so MaxLevel limits how deep the traversal goes. For
         // example, with MaxLevel 1 and CurrentLevel 0, only this object is visited.
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TimeOffset != null))
         {
            this.TimeOffset.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.TimePeriod != null))
         {
            this.TimePeriod.AcceptVisitor(visitor);
         }
         // This must be paired with the increment above, otherwise sibling objects visited later
         // would be handled at the wrong depth.
         visitor.CurrentLevel--;
      } // AcceptVisitor

      /// <summary>Serializes the current AUTOSAR element to XML.</summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> that is used for serialization.</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (this.TimeOffset != null)
         {
            // Only the wrapper element is written here; the child writes its own content inside
            // it.
            xmlWriter.WriteStartElement("TIME-OFFSET", XmlFormatHelpers.NamespaceUrl);
            this.TimeOffset.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.TimePeriod != null)
         {
            xmlWriter.WriteStartElement("TIME-PERIOD", XmlFormatHelpers.NamespaceUrl);
            this.TimePeriod.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      } // WriteAsXml

      /// <summary>Read an AUTOSAR element in XML format from the <see cref="XmlReader"/>.</summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> is positioned at the start element of the object called.</param>
      public override void ReadFromXml(XmlReader xmlReader)
      {         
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
         if (xmlReader.IsEmptyElement)
         { return; }

         xmlReader.Read();

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-OFFSET")
         {
            // The child reader consumes the TIME-OFFSET element through to its end tag, and the
            // Read below then moves on to the next sibling.
            TimeOffset = new TimeRangeType();
            TimeOffset.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         // TIME-OFFSET must come before TIME-PERIOD. If the order is reversed, TIME-OFFSET is left
         // unread and the EndElement check reports an error.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-PERIOD")
         {
            TimePeriod = new TimeRangeType();
            TimePeriod.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      } // ReadFromXml
   }

}
