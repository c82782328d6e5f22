using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    /// <summary>
    /// Defines a communication cycle for a FrameTriggering. It is an optional element to define
    /// repetitions. If the CYCLE-REPETITION is omitted, a GLOBAL-TIME-REPETITION is assumed.
    /// </summary>
    
    public class CycleCounter: AutosarObject, ICycleCounter, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle
    {
        #region Constructors and Initialization

        public CycleCounter()
        {

        }
        
        public CycleCounter(IAutosarObjectBase parent)
            : base(parent)
        { }
        #endregion
        #region Fields and Properties
        
        /// <summary>
        /// Get/set the CYCLE-COUNTER property.
        /// Specifies the cycle counter defining the cycle(s) within the communication cycle
        /// repetition loop in which this Class defines a communication cycle:
        /// The cycle counter can reside as defined in the specification instance from 0
        /// .. 63. In addition, MODULO n can be defined.
        /// Example: n = 2 denotes a Frame to be transmitted in all even cycles (0, 2, 4,
        /// 6, ...).
        /// </summary>
        
        private string _cycleCounterProperty;
        /// <summary>
        /// Stored as text and checked only by CheckIntegerFacets. The setter does not enforce the
        /// 0..63 range described above.
        /// </summary>
        public string CycleCounterProperty
        {
            get
            {
                return _cycleCounterProperty;
            }
            
            set
            {
                // A rejected value throws and the previous value is kept. This also applies while
                // reading XML.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property CycleCounter.CycleCounterProperty is invalid or out of range.");
                _cycleCounterProperty = value;
            }
        }
        #endregion
        #region Xml serialization
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            
            // Write optional CYCLE-COUNTER element if defined.
            
            if (_cycleCounterProperty != null)
            {
                xmlWriter.WriteStartElement("CYCLE-COUNTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(CycleCounterProperty);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Only CYCLE-COUNTER is recognised as a child. Any other child element leads to the
        /// end-element format error.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading attributes
            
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
            
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            
            // Reading optional CYCLE-COUNTER element if present
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-COUNTER")
            {
                if (xmlReader.IsEmptyElement != true)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    CycleCounterProperty = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
