namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;
  using torneTec.DomainClasses.Autosar.Foundation;
          
  /// <summary>
  /// The timings in a schedule table are defined using delay times. The delay time value is the default value used for the delay in case the 
  /// delay behavior is not overriden by the overriding LinExtendedVersion element. See also the class LinSlaveConfigIdent for a detailed 
  /// description regarding how the LinSlaveConfigIdentNumber and LinSlaveConfigIdentString are used for overriding the timings in the schedule table.
  /// Lin33FrameElement: UnassignMaster element may be ignored by a LIN master that implements the LIN 2.1 specification.
  /// </summary>
  public class UnassignFrameId: AutosarObject, IUnassignFrameId, ILinConfigurationEntry, ILinScheduleTable_TableEntry, IScheduleTableEntry, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    #region Private Variables

    private DocumentationBlock _introduction;

    private double _delay;

    private bool _hasDelay;

    private string _positionInTable;

    private LinSlaveObjectRef _assignedControllerRef;

    private LinFrameTriggeringObjectRef _unassignedFrameTriggeringRef;


    #endregion
            
    #region Constructors
        
    /// <summary>
    /// This constructor is used by PASS 1 of the XML Deserializer and by the AddNew{ClassName}(string shortName) methods.
    /// If the parent is null, the current AUTOSAR version is set from the 
    /// domain class context.
    /// In all other cases, the AUTOSAR version is set from the parent object.
    /// </summary>
    public UnassignFrameId()
    {
    }

    /// <summary>
    /// This constructor is used by the PASS 2 of the XML Deserializer or by AddNew{ClassName} methods. 
    /// </summary>
    /// <param name="parent">Parent object in the target system hierarchy.</param>
    public UnassignFrameId(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
            
    #region Public Properties


    /// <summary>
    /// Gets or sets the object  association. 
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.DocumentationBlock Introduction
    {
      get
      {
        return _introduction;
      }
      set
      {
        _introduction = value; 
        if (value != null)
        { 
          // Re-parents the assigned child. Assigning null clears the association without changing
          // the old child's ParentElement.
          value.ParentElement = this;
        } 
      }
    }  

    /// <summary>
    /// Gets or sets the value of Delay.
    /// </summary>
    public double Delay
    {
      get
      {
        // Optional value: reading it before any assignment throws, instead of returning 0.0. Test
        // HasDelay first.
        if (! HasDelay)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'UnassignFrameId.Delay' failed. A value must be assigned first.");
        }
        return _delay;
      }
      set
      {
        _delay = value;
        HasDelay = true;
      }
    }
    
    /// <summary>
    /// Gets or sets the flag indicating whether the optional property Delay has a value assigned. 
    /// Setting the flag to false clears the current value in case the property has one assigned.
    /// </summary>
    public bool HasDelay 
    {
      get
      {
        return _hasDelay;
      }
      set
      {
         // Only the flag changes here; the stored delay stays. Setting the flag back to true
         // restores the earlier value.
         _hasDelay = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of PositionInTable.
    /// The value indicates at which position within the table the corresponding 
    /// LinSlaveConfigIdent table entry is located.
    /// All indices start from 0. That is, the position of the first element in the table is 0.
    /// </summary>
    public string PositionInTable
    {
      get
      {
        return _positionInTable;
      }
      set
      {
        // The text is kept as given once it passes the integer facet check. A rejected value
        // throws and leaves the previous position unchanged.
        if (! DomainClassHelpers.CheckIntegerFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property UnassignFrameId.PositionInTable is invalid or out of range.");
        }
        _positionInTable = value;
        // PositionInTable is mandatory. no need for setting has-variable to true 
        // since it is always true
        
      }
    }
    
    /// <summary>
    /// Returns the ScheduleTableEntry LinSlaveObjectRef. The object reference class LinSlaveObjectRef is used to resolve 
    /// the reference path, e.g. to return the referenced AUTOSAR object specified 
    /// through this reference.
    /// </summary>
    public LinSlaveObjectRef AssignedControllerRef
    {
      get
      {
        if (_assignedControllerRef == null)
        {
          // Created on first access, so ReadFromXml can fill the reference in place and the getter
          // never returns null.
          _assignedControllerRef = new LinSlaveObjectRef(this);
        }
        return _assignedControllerRef;
      }
    }

    /// <summary>
    /// Returns the ScheduleTableEntry LinFrameTriggeringObjectRef. The object reference class LinFrameTriggeringObjectRef is used to resolve 
    /// the reference path, e.g. to return the referenced AUTOSAR object specified 
    /// through this reference.
    /// </summary>
    public LinFrameTriggeringObjectRef UnassignedFrameTriggeringRef
    {
      get
      {
        if (_unassignedFrameTriggeringRef == null)
        {
          _unassignedFrameTriggeringRef = new LinFrameTriggeringObjectRef(this);
        }
        return _unassignedFrameTriggeringRef;
      }
    }

    #endregion


    #region Add New Elements


    /// <summary>
    /// creates a new DocumentationBlock instance and assigns it to the respective 
    /// Introduction property.
    /// </summary>
    /// <returns>new DocumentationBlock instance</returns>
    public torneTec.DomainClasses.Autosar.V403.DocumentationBlock AddNewIntroduction()
    {
      // Replaces any existing Introduction, because the property holds a single block.
      this.Introduction = new DocumentationBlock();
      return this.Introduction;
    }


    #endregion


    #region Visitor

    /// <summary>
    /// Implementation of the Visitor pattern. 
    /// </summary>
    /// <param name="visitor">Visitor object.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Children are one level deeper. Every child is skipped once CurrentLevel reaches MaxLevel,
      // and the decrement below restores the level for siblings.
      visitor.CurrentLevel++;

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
      {
        this.Introduction.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AssignedControllerRef != null))
      {
        this.AssignedControllerRef.AcceptVisitor(visitor);
      }

      if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.UnassignedFrameTriggeringRef != null))
      {
        this.UnassignedFrameTriggeringRef.AcceptVisitor(visitor);
      }

      visitor.CurrentLevel--;
    
    }

    #endregion
            
    #region XML Serialization

    /// <summary>
    /// Produces an XML fragment of the object and its sub-ordinate elements that conforms to the ARXML schema. 
    /// </summary>
    /// <param name="xmlWriter"></param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (this.Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
        this.Introduction.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The write order INTRODUCTION, DELAY, POSITION-IN-TABLE and then the references must match
      // the read order below. The reader accepts children only in this sequence.
      if ( this.HasDelay) 
      {
        xmlWriter.WriteStartElement("DELAY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Delay));
        xmlWriter.WriteEndElement();
      }

      // The backing field is tested so that a position never set produces no element.
      if (_positionInTable != null)
      {
        xmlWriter.WriteStartElement("POSITION-IN-TABLE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.PositionInTable);
        xmlWriter.WriteEndElement();
      }

      // A reference without a target path is not written.
      if ((this.AssignedControllerRef != null) && (! string.IsNullOrEmpty(this.AssignedControllerRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("ASSIGNED-CONTROLLER-REF", XmlFormatHelpers.NamespaceUrl);
        this.AssignedControllerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.UnassignedFrameTriggeringRef != null) && (! string.IsNullOrEmpty(this.UnassignedFrameTriggeringRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("UNASSIGNED-FRAME-TRIGGERING-REF", XmlFormatHelpers.NamespaceUrl);
        this.UnassignedFrameTriggeringRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    
    /// <summary>
    /// Reads the XML fragment that conforms to the ARXML schema and creates an instance 
    /// of this object from the respective XML elements.
    /// </summary>
    /// <param name="xmlReader"></param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S and T attributes are read; this type has no UUID.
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
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DELAY"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Assigning through the setter also sets HasDelay. Text that is not numeric throws from
          // ReadContentAsDouble.
          this.Delay = xmlReader.ReadContentAsDouble();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION-IN-TABLE"))
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          
          this.PositionInTable = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSIGNED-CONTROLLER-REF"))
      {
        this.AssignedControllerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "UNASSIGNED-FRAME-TRIGGERING-REF"))
      {
        this.UnassignedFrameTriggeringRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // On success the reader is left on this element's end tag. Unknown or out-of-order children
      // stop parsing here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
