using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Tags:
   /// atp.Status=candidate
   /// </summary>
   public class EventControlledTiming : AutosarObject, IEventControlledTiming
   {
      private string _numberOfRepetitions;
      private TimeRangeType _repetitionPeriod;

      #region Constructors 

      /// <summary>
      /// Constructor of EventControlledTiming
      /// </summary>
      public EventControlledTiming()
      {
      }

      /// <summary>
      /// Constructor of EventControlledTiming
      /// </summary>
      /// <param name="parent"></param>
      public EventControlledTiming(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion Constructors

      #region EventControlledTiming interface implementation

      /// <summary>
      /// The number of repetitions.
      /// </summary>
      public string NumberOfRepetitions
      {
         get { return _numberOfRepetitions; }
         set
         {
            // The value is kept as a string and checked against the integer facets; an invalid
            // value throws and the old value is kept. The helper decides whether null is accepted.
            if(!DomainClassHelpers.CheckIntegerFacets(value))
               throw new AutosarArgumentOutOfRangeException("The value for property EventControlledTiming.NumberOfRepetitions is invalid or out of range.");
            _numberOfRepetitions = value;
         }
      }

      /// <summary>
      /// The repetition period is the time between the triggering to
      /// the triggering of a repetition.
      /// This is specified using the TimeRangeType to allow for some +N
      /// %N% or -N% variation on the time value
      /// </summary>
      public TimeRangeType RepetitionPeriod
      {
         get { return _repetitionPeriod; }
         set
         {
            _repetitionPeriod = value;
            if(value != null)
            {
               // Re-parents the assigned period to this object; null only clears the field.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Creates a new instance of RepetitionPeriod as child of this object.
      /// </summary>
      /// <returns>Created RepetitionPeriod instance</returns>
      public TimeRangeType AddNewRepetitionPeriod()
      {
         RepetitionPeriod = new TimeRangeType();
         return RepetitionPeriod;
      }

      #endregion EventControlledTiming interface implementation

      #region IAutosarObject interface implementation 

      /// <summary>
      /// AcceptVisitor
      /// 
      /// </summary> 
      /// <param name="visitor"></param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         // Only RepetitionPeriod is visited as a child; NumberOfRepetitions is a plain string and
         // is not visited.
         visitor.CurrentLevel++;
         if((visitor.CurrentLevel < visitor.MaxLevel) && (RepetitionPeriod != null)) RepetitionPeriod.AcceptVisitor(visitor);
         visitor.CurrentLevel--;
      }

      #endregion IAutosarObject interface implementation 

      #region IXmlFormat interface implementation

      /// <summary>
      /// Writes the Xml representation of this object to the specified XmlWriter.
      /// </summary>
      /// <param name="xmlWriter">Used XmlWriter</param>
      public override void WriteAsXml(XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);

         // Write NUMBER-OF-REPETITIONS element
         if(_numberOfRepetitions != null) 
         {
            xmlWriter.WriteStartElement("NUMBER-OF-REPETITIONS", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(NumberOfRepetitions);
            xmlWriter.WriteEndElement(); // End of NUMBER-OF-REPETITIONS
         }

         // Write REPETITION-PERIOD element
         if(RepetitionPeriod != null)
         {
            xmlWriter.WriteStartElement("REPETITION-PERIOD", XmlFormatHelpers.NamespaceUrl);
            RepetitionPeriod.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement(); // End of REPETITION-PERIOD
         }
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
         }
         
         // if this object isn't an empty element...
         xmlReader.MoveToElement();
         // A self-closing element leaves both properties unset.
         if(xmlReader.IsEmptyElement) return; 

         xmlReader.Read();

         // Read NUMBER-OF-REPETITIONS child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMBER-OF-REPETITIONS")
         {
            if(!xmlReader.IsEmptyElement) 
            { 
               xmlReader.Read();
               if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               // Goes through the setter, so out-of-range text in the file throws
               // AutosarArgumentOutOfRangeException during the read.
               NumberOfRepetitions = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // Read REPETITION-PERIOD child element
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPETITION-PERIOD")
         {
            RepetitionPeriod = new TimeRangeType();
            RepetitionPeriod.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // Any child other than the two expected ones, or these two in the reverse order, ends up
         // here.
         if(xmlReader.NodeType != XmlNodeType.EndElement)
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      #endregion IXmlFormat interface implementation
   }
}
