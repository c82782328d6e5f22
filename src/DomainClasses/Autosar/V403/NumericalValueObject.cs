/*
 * Single numerical value kept as a checked string and written as the element's text content.
 * ReadFromXml takes the S and T attributes, reads optional text, and stops on the closing tag so
 * the caller can step over it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
 public class NumericalValueObject : AutosarObject, IValueList_ChoiceItem, ICompuConst_ChoiceItem, IValueGroup_ChoiceItem, ISwValues_ChoiceItem, INumericalValueObject
 {
  // Generic CTORS
  public NumericalValueObject()
  {
  }

  public NumericalValueObject(IAutosarObjectBase parent)
   : base(parent)
  {
  }

  private string _value;
  public string Value
  {
   get
   {
    return _value;
   }
   set
   {
    // The check runs before storing, so rejected text throws and the previous value stays.
    // ReadFromXml goes through this setter too.
    if (!DomainClassHelpers.CheckNumericalValueFacets(value))
    {
     throw new AutosarArgumentOutOfRangeException("The value for property NumericalValueObject.Value is invalid or out of range.");
    }
    _value = value;
   }
  }

  // IO

  public override void WriteAsXml (XmlWriter xmlWriter)
  {
   base.WriteAsXml(xmlWriter);   
   xmlWriter.WriteString(Value);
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

   // An empty or self-closing element leaves Value unset.
   if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
   {
    Value = xmlReader.ReadContentAsString();
   }

   if (xmlReader.NodeType != XmlNodeType.EndElement)
   {
    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
   }
  }
 }
}
