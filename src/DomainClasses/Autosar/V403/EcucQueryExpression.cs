/*
 * Holds a query expression as the plain text of its XML element along with the S and T attributes;
 * EcucQuery writes it inside an ECUC-QUERY-EXPRESSION element.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public partial class EcucQueryExpression : AutosarObject
  {
    private string _value;

    public EcucQueryExpression()
    {
    }

    public EcucQueryExpression(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public string Value
    {
      get { return _value; }
      set { _value = value; }
    }

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      xmlWriter.WriteString(Value);
    }

    /// <summary>
    /// Expects the reader on the start element and leaves it on the end tag, or on the element
    /// itself when empty, where Value is left unchanged; EcucQuery then calls Read to move past it.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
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
