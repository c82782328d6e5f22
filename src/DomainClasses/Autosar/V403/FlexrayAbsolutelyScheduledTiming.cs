using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This element represents a temporal event in an absolutely scheduled system.
    /// </summary>
    public  class FlexrayAbsolutelyScheduledTiming : AutosarObject, IFlexrayAbsolutelyScheduledTiming
    {
    	///<summary>
    	///Backing field for attribute CommunicationCycle.
    	///</summary>
    	private IFlexrayAbsolutelyScheduledTiming_CommunicationCycle _communicationCycle;
    	
    	///<summary>
    	///Backing field for attribute SlotId.
    	///</summary>
    	private string _slotId;
    
    	/// <summary>
    	/// Default constructor. 
    	/// </summary>
    	public FlexrayAbsolutelyScheduledTiming(): base()
    	{	    		
    	}
        
        /// <summary>
        /// Initializes a new instance of <see cref="FlexrayAbsolutelyScheduledTiming"/>. The parent is set to "parent".
        /// </summary>
        /// <param name="parent">Specifies the parent of this <see cref="FlexrayAbsolutelyScheduledTiming"/>. parent can be null.</param>
        public FlexrayAbsolutelyScheduledTiming(IAutosarObjectBase parent): base(parent)
        {}

 		/// <summary>
		/// CommunicationCycle 
		/// </summary>
		public IFlexrayAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
		{
		    get 
		    { 
		        return _communicationCycle;	
		    } 
		    set 
		    { 
		        // The CycleCounter and CycleRepetition setters both route through here, so setting
		        // either one replaces the other and re-parents the new value.
		        _communicationCycle = value;
		                
                if (value != null)
                {
                    // Sets the parent of communicationCycle = this (FlexrayAbsolutelyScheduledTiming).
                    value.ParentElement = this;
                }  
		    } 
 
		}		

 		/// <summary>
		/// CycleCounter 
		/// </summary>
		public CycleCounter CycleCounter
		{
		    get 
		    { 
		        // Reads as null when the cycle held is a CycleRepetition, or when no cycle is set.
		        return this.CommunicationCycle as CycleCounter;
		    } 
		    set 
		    { 
		        CommunicationCycle = value;
		    } 
 
		}		

 		/// <summary>
		/// CycleRepetition 
		/// </summary>
		public CycleRepetition CycleRepetition
		{
		    get 
		    { 
		        return this.CommunicationCycle as CycleRepetition;
		    } 
		    set 
		    { 
		        CommunicationCycle = value;
		    } 
 
		}		

 		/// <summary>
		/// SlotId 
		/// </summary>
		public string SlotId
		{
		    get 
		    { 
		        return _slotId;	
		    } 
		    set 
		    {
		        // Rejects values that fail the positive-integer check with
		        // AutosarArgumentOutOfRangeException. ReadFromXml goes through this setter too, so
		        // an invalid SLOT-ID in a file throws while the file is being read.
		        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
		        {
		            throw new AutosarArgumentOutOfRangeException("The value for property FlexrayAbsolutelyScheduledTiming.SlotId is invalid or out of range.");
		        }
		         
		        _slotId = value;
		      
		    } 
 
		}		

    	
    	/// <summary>
    	/// This operations adds a new child to CommunicationCycle of type <see cref="CycleCounter"/>. 
    	/// </summary>
    	public CycleCounter AddNewCycleCounter()
    	{
    	    this.CycleCounter = new CycleCounter();
    	    return this.CycleCounter;
    	}
    	
    	
    	
    	/// <summary>
    	/// This operations adds a new child to CommunicationCycle of type <see cref="CycleRepetition"/>. 
    	/// </summary>
    	public CycleRepetition AddNewCycleRepetition()
    	{
    	    this.CycleRepetition = new CycleRepetition();
    	    return this.CycleRepetition;
    	}
        
        /// <summary>
        /// Performs the visitor pattern for the current instance of <see cref="FlexrayAbsolutelyScheduledTiming"/>.
        /// </summary>
        /// <param name="visitor">Visitor that visits the current instance of <see cref="FlexrayAbsolutelyScheduledTiming"/>.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this );
        
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && CommunicationCycle != null)
            {
                CommunicationCycle.AcceptVisitor(visitor);
            }
        	visitor.CurrentLevel--;
        }
 
    #region ReadFromXml/WriteAsXml

        public override void WriteAsXml(XmlWriter xmlWriter)  
        {
            base.WriteAsXml(xmlWriter);
        
            if (CommunicationCycle != null)
            {
                xmlWriter.WriteStartElement( "COMMUNICATION-CYCLE", XmlFormatHelpers.NamespaceUrl);
                     // The concrete type chooses the wrapper element. An implementation of the
                     // interface that is neither type writes an empty COMMUNICATION-CYCLE element.
                     if (CommunicationCycle is CycleCounter)
                     { 
                        xmlWriter.WriteStartElement( "CYCLE-COUNTER", XmlFormatHelpers.NamespaceUrl);
                            CommunicationCycle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                     } 
                     if (CommunicationCycle is CycleRepetition)
                     { 
                        xmlWriter.WriteStartElement( "CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
                            CommunicationCycle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                     } 

                xmlWriter.WriteEndElement();
            }
            if (_slotId != null)
            {
                xmlWriter.WriteStartElement( "SLOT-ID", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(SlotId); 
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads all attributes for the current element.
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
                else
                {
                    // Do not throw an exception here since some tools extend the schema.
                }
            }
            xmlReader.MoveToElement();
    
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            // Goes to the next element of the XML file.
            xmlReader.Read();
            // Reads the child element
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CYCLE"))
            {
                // Goes to next child.
                xmlReader.Read();               
               // Either choice is read here. If both child elements are present, the later
               // CYCLE-REPETITION replaces the CYCLE-COUNTER.
               if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-COUNTER"))
               {
                   CommunicationCycle = new CycleCounter();
                   CommunicationCycle.ReadFromXml(xmlReader);
                   // Goes to next child.
                   xmlReader.Read();               
                }
 
               if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-REPETITION"))
               {
                  CommunicationCycle = new CycleRepetition();
                  CommunicationCycle.ReadFromXml(xmlReader);
                  // Goes to next child.
                  xmlReader.Read();             
                  }
 
                
                // An element that is neither choice, or an empty COMMUNICATION-CYCLE element, ends
                // up here; an empty element leaves no EndElement for this check to find.
                if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMMUNICATION-CYCLE"))
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMMUNICATION-CYCLE'.");
                }
                // Goes to next child.
                xmlReader.Read();               
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SLOT-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    SlotId = xmlReader.ReadContentAsString();
                } 
                // Goes to next child.
                xmlReader.Read();               
            }
           
            // The reader must end on this element's end tag, which the caller then steps past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    #endregion
    }
}
