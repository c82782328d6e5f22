/*
 * Numerical value specification with an optional checked short label, an optional variation point
 * and an optional value part; each child object is linked back to this one as parent when
 * assigned. WriteAsXml emits SHORT-LABEL, VARIATION-POINT and VALUE in that order. It wraps each
 * child in its element before the child writes its content. ReadFromXml expects the same order.
 * The visitor walks the variation point and then the value, limited by the visitor's depth
 * counter.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NumericalValueSpecification : AutosarObject, INumericalValueSpecification, IPortPrototypeBlueprintInitValue_Value, IISignal_InitValue, IConstantSpecification_ValueSpec, ICalibrationParameterValue_ImplInitValue, ICalibrationParameterValue_ApplInitValue, IPortDefinedArgumentValue_Value, IVariableDataPrototype_InitValue, IParameterDataPrototype_InitValue, IParameterRequireComSpec_InitValue, INvRequireComSpec_InitValue, INonqueuedReceiverComSpec_InitValue, IParameterProvideComSpec_InitValue, INvProvideComSpec_RomBlockInitValue, INvProvideComSpec_RamBlockInitValue, INonqueuedSenderComSpec_InitValue, IRecordValueSpecification_Field, IArrayValueSpecification_Element, ISwDataDefPropsContent_InvalidValue, IValueSpecification
 {
  // Generic CTORS
  public NumericalValueSpecification()
  {
  }

  public NumericalValueSpecification(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  private string _shortLabel;
  public string ShortLabel
  {
   get
   {
    return _shortLabel;
   }
   set
   {
    // The check runs before storing, so a rejected label throws and the field keeps its previous
    // value. Reading SHORT-LABEL goes through this setter.
    if (!DomainClassHelpers.CheckIdentifierFacets(value))
    {
     throw new AutosarArgumentOutOfRangeException("The value for property NumericalValueSpecification.ShortLabel is invalid or out of range.");
    }
    _shortLabel = value;
   }
  }

  private VariationPoint _variationPoint;
  public VariationPoint VariationPoint
  {
   get
   {
    return _variationPoint;
   }
   set
   {
    // A non-null variation point gets this object as parent; null only clears the field.
    _variationPoint = value;
    if (value != null)
    {
     value.ParentElement = this;
    }
   }
  }

  private NumericalValueVariationPoint _value;
  public NumericalValueVariationPoint Value
  {
   get
   {
    return _value;
   }
   set
   {
    // A non-null value part gets this object as parent; null only clears the field.
    _value = value;
    if (value != null)
    {
     value.ParentElement = this;
    }
   }
  }

  public VariationPoint AddNewVariationPoint()
  {
   this.VariationPoint = new VariationPoint();
   return this.VariationPoint;
  }

  public NumericalValueVariationPoint AddNewValue()
  {
   // Replaces any current value part with a new empty one, which the setter parents to this
   // object.
   Value = new NumericalValueVariationPoint();
   return Value;
  }

  // Visitor
  public override void AcceptVisitor (IVisitor visitor)
  {
   // Depth is raised around the children. With CurrentLevel 0 and MaxLevel 1, the raise gives 1,
   // neither child is visited, and the level is back to 0 on return. The short label is a plain
   // string and is never visited.
   visitor.Visit(this);
   visitor.CurrentLevel++;
   if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
   {
    VariationPoint.AcceptVisitor(visitor);
   }
   if (visitor.CurrentLevel < visitor.MaxLevel && Value != null)
   {
    Value.AcceptVisitor(visitor);
   }
   visitor.CurrentLevel--;
  }

  // IO
  public override void WriteAsXml (XmlWriter xmlWriter)
  {
   base.WriteAsXml(xmlWriter);
   // Null members write nothing, so an object with no label, variation point or value adds no
   // children after the base content.
   if (_shortLabel != null)
   {
    xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
    xmlWriter.WriteString(ShortLabel);
    xmlWriter.WriteEndElement();
   }
   if (this.VariationPoint != null)
   {
    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
    this.VariationPoint.WriteAsXml(xmlWriter);
    xmlWriter.WriteEndElement();
   }
   if (Value != null)
   {
    xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
    Value.WriteAsXml(xmlWriter);
    xmlWriter.WriteEndElement();
   }   
  }

  public override void ReadFromXml (XmlReader xmlReader)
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
   {
    return;
   }
   xmlReader.Read();

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
   {
    // <SHORT-LABEL/> leaves the label unset, while <SHORT-LABEL></SHORT-LABEL> passes an empty
    // string to the setter's check.
    if (!xmlReader.IsEmptyElement)
    {
     xmlReader.Read();
     if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
     {
      XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
     }
     ShortLabel = xmlReader.ReadContentAsString();
    }    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
   {
    this.VariationPoint = new VariationPoint();
    this.VariationPoint.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }

   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
   {
    Value = new NumericalValueVariationPoint();
    // The value part reads its own content; the Read after it moves past where it stopped.
    Value.ReadFromXml(xmlReader);    
    xmlReader.Read();
   }
   // A child not matched in the fixed order above, whether unknown or out of sequence, ends up
   // here as a format error.
   if (xmlReader.NodeType != XmlNodeType.EndElement)
   {
    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
   }
  }
 }
}
