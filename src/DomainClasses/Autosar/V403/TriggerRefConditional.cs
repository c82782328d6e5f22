/*
 * Pairs a trigger reference with an optional variation point and reads and writes both as XML. The
 * trigger reference is created lazily with this object as parent, and a variation point assigned
 * through its setter is linked back to this object. WriteAsXml emits TRIGGER-REF then
 * VARIATION-POINT after the base output, and ReadFromXml accepts them only in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class TriggerRefConditional : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, ITriggerRefConditional
  {
    private torneTec.DomainClasses.Autosar.V403.TriggerObjectRef _triggerRef;
    private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
    
    public TriggerRefConditional() : 
        base()
    {
    }
    
    public TriggerRefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }

    /// <summary>Gets the TriggerRef object.</summary>
    public TriggerObjectRef TriggerRef
    {
      get
      {
		// First access creates the reference, so this property never returns null and
		// AcceptVisitor always visits it.
		if(this._triggerRef == null)
			this._triggerRef = new TriggerObjectRef(this);

        return this._triggerRef;
      }
    }

    /// <summary>Gets or sets the VariationPoint object.</summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
    {
      get
      {
        return this._variationPoint;
      }
      set
      {
        // The previous variation point is not detached; only the new value gets this object as
        // ParentElement.
        this._variationPoint = value;
        if ((value != null))
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds a new <see cref="P:torneTec.DomainClasses.Autosar.V403.TriggerRefConditional.VariationPoint" /> object.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.VariationPoint AddNewVariationPoint()
    {
        // Replaces any existing variation point instead of adding another.
        this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
        return this.VariationPoint;
    }

    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
    visitor.Visit<TriggerRefConditional>(this);
        visitor.CurrentLevel++;
    // Children are visited only while the raised level stays below MaxLevel.
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.TriggerRef != null)))
    {
      this.TriggerRef.AcceptVisitor(visitor);
    }
    if (((visitor.CurrentLevel < visitor.MaxLevel) 
                && (this.VariationPoint != null)))
    {
      this.VariationPoint.AcceptVisitor(visitor);
    }
        visitor.CurrentLevel--;
  }


    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
    
      // write out _triggerRef
      if(this.TriggerRef != null && !string.IsNullOrEmpty(this.TriggerRef.TargetPath))
      {
        // Skipped while TargetPath is null or empty, so a reference with no target writes nothing.
        xmlWriter.WriteStartElement("TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
        this.TriggerRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      
      // write out _variationPoint
      if ((this.VariationPoint != null))
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Read attributes.
      while (xmlReader.MoveToNextAttribute())
      {
        // Only S and T are kept; any other attribute is passed over.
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

      // Children are matched in the written order. A VARIATION-POINT placed before TRIGGER-REF is
      // not consumed and reaches the end-tag check.
      xmlReader.Read();

      // Read child elements.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGER-REF"))
      {
        // Fills the reference returned by the lazy getter rather than creating a new one.
        this.TriggerRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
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
