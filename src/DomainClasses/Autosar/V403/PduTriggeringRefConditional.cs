/*
 * Models one conditional PDU triggering reference: an object reference plus an optional variation
 * point, which can be read from and written to AUTOSAR XML and walked by visitors. The reference
 * object is created on first access and parented to this instance, so callers never get null from
 * it. The variation point is optional and is reparented whenever it is assigned. ReadFromXml and
 * WriteAsXml handle the children in the same fixed order, PDU-TRIGGERING-REF then VARIATION-POINT,
 * and the reader accepts only that order.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Xml;

  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Represents the AUTOSAR XML data type PduTriggeringRefConditional.</summary>
  public class PduTriggeringRefConditional : AutosarObject, IPduTriggeringRefConditional
  {

    #region -= fields =-

    private PduTriggeringObjectRef _pduTriggeringRef;

    private VariationPoint _variationPoint;
    #endregion


    #region -= constructors =-

    /// <summary>This parameterless constructor is required for DomainClass (de)serialization.</summary>
    public PduTriggeringRefConditional()
    {
    }

    /// <summary>This framework constructor is required to create a valid DomainClass instance.</summary>
    /// <param name="parent">The parent AUTOSAR object of this object.</param>
    public PduTriggeringRefConditional(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion


    #region -= IPduTriggeringRefConditional =-

    /// <seealso cref="IPduTriggeringRefConditional.PduTriggeringRef"/>
    public PduTriggeringObjectRef PduTriggeringRef
    {
      get
      {
        // Lazy creation means this getter never returns null, so the null checks on it elsewhere
        // always pass. The reference still counts as absent when written if its TargetPath is
        // empty.
        if (this._pduTriggeringRef == null)
        {
          this._pduTriggeringRef = new PduTriggeringObjectRef(this);
        }  // end if
        return this._pduTriggeringRef;
      }
    }

    /// <seealso cref="IPduTriggeringRefConditional.VariationPoint"/>
    public VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        this._variationPoint = value;
        // Assigning null clears the child without changing the ParentElement of the child it
        // replaces.
        if (value != null)
	      {
	        value.ParentElement = this;
	      } // end if
      }
    }

    /// <seealso cref="IPduTriggeringRefConditional.AddNewVariationPoint()"/>
    public VariationPoint AddNewVariationPoint()
    {
      this.VariationPoint = new VariationPoint();
      return this.VariationPoint;
    }
    #endregion


    #region -= overrides =-

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.AcceptVisitor"/>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited one level deeper, and the level is checked before each child. If
      // CurrentLevel is 0 and MaxLevel is 1 on entry, only this object is visited. The decrement
      // restores the level for the caller's next sibling.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel && this.PduTriggeringRef != null)
      {
        this.PduTriggeringRef.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
      {
        this.VariationPoint.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.WriteAsXml"/>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // A reference without a target path is left out entirely rather than written as an empty
      // element.
      if (this.PduTriggeringRef != null && !String.IsNullOrEmpty(this.PduTriggeringRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERING-REF", XmlFormatHelpers.NamespaceUrl);
        this.PduTriggeringRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }  // end if

      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.AutosarObject.ReadFromXml"/>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S and T attributes are kept; any other attribute is skipped.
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
      // Returning to the element node makes IsEmptyElement describe the element rather than the
      // last attribute. A self-closing element has no children and leaves the reader on it.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }

      // Each matched child is parsed and then stepped past with Read, so the next check sees the
      // following sibling. An unknown or out-of-order child breaks the chain and is reported by
      // the end-tag check.
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF")
      {
        this.PduTriggeringRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = new VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
    #endregion
  }
}
