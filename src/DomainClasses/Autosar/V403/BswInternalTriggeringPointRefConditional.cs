/*
 * Holds a conditional reference to an internal triggering point together with an optional
 * variation point, and supports visitor traversal and XML serialization. The reference is created
 * lazily with this object as parent, and the variation point exists only when assigned. WriteAsXml
 * and ReadFromXml handle the two children in the same fixed order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class: BswInternalTriggeringPointRefConditional
  /// </summary>
  /// <remarks>
  /// Total number of properties: 2
  /// 
  /// Number of properties for unique implementation: 2
  /// 
  /// Number of properties for multiple implementation: 0
  /// </remarks>
  public class BswInternalTriggeringPointRefConditional : AutosarObject, IBswInternalTriggeringPointRefConditional
  {
    public BswInternalTriggeringPointRefConditional()
      : base()
    {
    }

    public BswInternalTriggeringPointRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Properties
    private BswInternalTriggeringPointObjectRef _bswInternalTriggeringPointRef;
    public BswInternalTriggeringPointObjectRef BswInternalTriggeringPointRef
    {
      get
      {
        // Created on first read, so the reference is never null for callers and the null tests in
        // AcceptVisitor and WriteAsXml pass; whether it is written depends on its TargetPath.
        if (_bswInternalTriggeringPointRef == null)
          _bswInternalTriggeringPointRef = new BswInternalTriggeringPointObjectRef(this);
        return _bswInternalTriggeringPointRef;
      }
    }

    
    private VariationPoint _variationPoint;
    public VariationPoint  VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Sets the owner link on the assigned point; assigning null only clears the field.
        if (value != null)
          value.ParentElement = this;
      }
    }

    #endregion Properties

    /// <remarks>
    /// Count of UNIQUE Add method(s): 1; Count of MULTIPLE add methods(s): 0
    /// </remarks>
    #region Add Methods
    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing point through the setter so the new one is parented to this object.
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }

    #endregion Add Methods

    #region Accept method

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited only while the raised level stays below MaxLevel; the level is
      // restored at the end for the next sibling.
      visitor.CurrentLevel += 1;

      
      if (visitor.CurrentLevel < visitor.MaxLevel && this.BswInternalTriggeringPointRef != null)
        BswInternalTriggeringPointRef.AcceptVisitor(visitor);

      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor);

      visitor.CurrentLevel -= 1;
    }

    #endregion Accept method

    #region Xml I/O related stuff

    #region WriteAsXml

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      
      // A reference without a TargetPath writes no element at all.
      if (this.BswInternalTriggeringPointRef != null && !String.IsNullOrEmpty(BswInternalTriggeringPointRef.TargetPath))
      {
        xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF", XmlFormatHelpers.NamespaceUrl);
        BswInternalTriggeringPointRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    #endregion WriteAsXml

    #region ReadFromXml

    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only S and T are read here, not UUID; any other attribute is ignored.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S") S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T") T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();

      // A self-closing element has no children, so both properties keep their current state.
      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();

      
      // The reference must come before VARIATION-POINT; in the reverse order the reference is left
      // unread and the reader fails the end-tag check below.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF")
      {
        BswInternalTriggeringPointRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh point replaces any earlier one and is parented through the setter before its
        // content is read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // The reader must now be on this element's end tag, which is not consumed here but left for
      // the caller to step past.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, @"EndElement node expected.");
      }
    }

    #endregion ReadFromXml

    #endregion Xml I/O related stuff
  } /* End of class BswInternalTriggeringPointRefConditional */

} /* End of namespace torneTec.DomainClasses.Autosar.V403 */
