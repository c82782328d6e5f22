/*
 * Holds three values and reads and writes them as XML: a communication cycle that is either a
 * cycle counter or a cycle repetition, a time mark kept as an integer-checked string, and an
 * optional trigger type whose presence is tracked by a separate flag. CycleCounter and
 * CycleRepetition are typed views over the single CommunicationCycle slot, so only one of them
 * holds a value at a time. WriteAsXml wraps the cycle in a COMMUNICATION-CYCLE element containing
 * a CYCLE-COUNTER or CYCLE-REPETITION child, then writes TIME-MARK and TRIGGER. ReadFromXml
 * unwraps the same layout in the same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TtcanAbsolutelyScheduledTiming : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, ITtcanAbsolutelyScheduledTiming
  {
    /// <summary>
    /// Holds a CycleCounter or a CycleRepetition. The writer emits an inner element only for those
    /// two types.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.ITtcanAbsolutelyScheduledTiming_CommunicationCycle _communicationCycle;
    private string _timeMark;
    private TtcanTriggerType _trigger;
    /// <summary>
    /// Records whether _trigger holds an assigned value, since an enum field always has some value
    /// and cannot be null.
    /// </summary>
    private bool _hasTrigger = false;
    
    public TtcanAbsolutelyScheduledTiming() : 
        base()
    {
    }
    
    public TtcanAbsolutelyScheduledTiming(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    /// <summary>Gets or sets the CommunicationCycle object.</summary>
    public torneTec.DomainClasses.Autosar.V403.ITtcanAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
    {
      get
      {
        return this._communicationCycle;
      }
      set
      {
        this._communicationCycle = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// References <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CommunicationCycle" /> if applicable.
    /// </summary>
    /// <remarks>
    /// This member is provided to simplify navigation through the model.
    /// </remarks>
    public CycleCounter CycleCounter
    {
      get
      {
        // Returns null when the slot is empty or holds a CycleRepetition.
        return this.CommunicationCycle as CycleCounter;
      }
      set
      {
        // Assigning here replaces whatever cycle was stored, including a CycleRepetition;
        // assigning null empties the slot.
        this.CommunicationCycle = value;
      }
    }
    
    /// <summary>
    /// References <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CommunicationCycle" /> if applicable.
    /// </summary>
    /// <remarks>
    /// This member is provided to simplify navigation through the model.
    /// </remarks>
    public CycleRepetition CycleRepetition
    {
      get
      {
        return this.CommunicationCycle as CycleRepetition;
      }
      set
      {
        this.CommunicationCycle = value;
      }
    }
    
    /// <summary>Gets or sets the TimeMark property.</summary>
    public string TimeMark
    {
      get
      {
        return this._timeMark;
      }
      set
      {
        // A value rejected by CheckIntegerFacets throws, and the previous time mark stays in
        // place. The same check runs when ReadFromXml sets this property.
        if (!DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property TtcanAbsolutelyScheduledTiming.TimeMark is invalid or out of range.");
        }
        this._timeMark = value;
      }
    }
    
    /// <summary>Gets or sets the Trigger property.</summary>
    public TtcanTriggerType Trigger
    {
      get
      {
        // Reading before any assignment throws instead of returning the enum default, so test
        // HasTrigger first.
        if (!this.HasTrigger)
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'TtcanAbsolutelyScheduledTiming.Trigger\' failed. A value must be assigned first.");
        }
        return this._trigger;
      }
      set
      {
        this._trigger = value;
        // Assigning a value marks it as present.
        this.HasTrigger = true;
      }
    }
    
    public bool HasTrigger
    {
      get
      {
        return this._hasTrigger;
      }
      set
      {
        // Setting false hides the stored value from the getter and from WriteAsXml without
        // resetting _trigger. Setting true exposes whatever the field holds, which is the enum
        // default if nothing was ever assigned.
        this._hasTrigger = value;
      }
    }

    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CycleCounter" /> object.
    /// </summary>
    /// <returns>The referenced <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CycleCounter" /> object.</returns>
    public CycleCounter AddNewCycleCounter()
    {
        // Replaces any cycle repetition already stored, because both views share one slot.
        this.CycleCounter = new CycleCounter();
        return this.CycleCounter;
    }
    
    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CycleRepetition" /> object.
    /// </summary>
    /// <returns>The referenced <see cref="P:torneTec.DomainClasses.Autosar.V403.TtcanAbsolutelyScheduledTiming.CycleRepetition" /> object.</returns>
    public CycleRepetition AddNewCycleRepetition()
    {
        this.CycleRepetition = new CycleRepetition();
        return this.CycleRepetition;
    }

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
    visitor.Visit<TtcanAbsolutelyScheduledTiming>(this);
        // Only the communication cycle is visited as a child; TimeMark and Trigger are plain
        // values.
        visitor.CurrentLevel++;
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.CommunicationCycle != null)))
    {
      this.CommunicationCycle.AcceptVisitor(visitor);
    }
        visitor.CurrentLevel--;
  }


    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
    
      // write out _communicationCycle
      if ((this.CommunicationCycle != null))
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CYCLE", XmlFormatHelpers.NamespaceUrl);
        // If the stored cycle is neither type, the COMMUNICATION-CYCLE wrapper is written with no
        // content.
        if ((this.CommunicationCycle is CycleCounter))
        {
          xmlWriter.WriteStartElement("CYCLE-COUNTER", XmlFormatHelpers.NamespaceUrl);
          this.CommunicationCycle.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.CommunicationCycle is CycleRepetition))
        {
          xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.NamespaceUrl);
          this.CommunicationCycle.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // write out _timeMark
      if (this._timeMark != null)
      {
        xmlWriter.WriteStartElement("TIME-MARK", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.TimeMark);
        xmlWriter.WriteEndElement();
      }
      
      // write out _trigger
      if (this.HasTrigger)
      {
        xmlWriter.WriteStartElement("TRIGGER", XmlFormatHelpers.NamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens, so a member named A_B
        // is written as A-B. ReadFromXml reverses this swap.
        xmlWriter.WriteString(this.Trigger.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Read attributes.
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

      xmlReader.Read();

      // Read child elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CYCLE"))
      {
        // Steps inside the wrapper. The cycle element must be the first child of the timing.
        xmlReader.Read();
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-COUNTER"))
        {
          this.CommunicationCycle = new CycleCounter();
          this.CommunicationCycle.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CYCLE-REPETITION"))
        {
          // If a file holds both inner elements, this one replaces the cycle counter read just
          // above.
          this.CommunicationCycle = new CycleRepetition();
          this.CommunicationCycle.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        // A self-closing COMMUNICATION-CYCLE is not special-cased: the Read above moves past it to
        // the next sibling, which then reaches this error branch.
        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMMUNICATION-CYCLE"))
        {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'COMMUNICATION-CYCLE\'.");
        }
        // Moves past the wrapper's end tag to TIME-MARK or TRIGGER.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIME-MARK"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
              && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Goes through the setter, so a time mark failing CheckIntegerFacets throws during
          // reading.
          this.TimeMark = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) 
                      && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Hyphens are turned back into underscores before Enum.Parse, which throws for text
          // matching no member name. A self-closing TRIGGER leaves HasTrigger false, while an
          // empty pair yields an empty string that Enum.Parse rejects.
          this.Trigger = (TtcanTriggerType)Enum.Parse(typeof(TtcanTriggerType), xmlReader.ReadContentAsString().Replace("-", "_"));
        }
        xmlReader.Read();
      }

      // On success the reader is left on this element's end tag for the caller to step past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
