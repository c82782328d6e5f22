/*
 * Wraps a single axis index type string. The value is checked against
 * DomainClassHelpers.CheckAxisIndexTypeFacets whenever it is assigned, including while it is
 * parsed. The value is written and read as the element's text content.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_AXIS-INDEX-TYPE
  /// </summary>
  public class AxisIndexTypeObject : AutosarObject
  {
    // Attributes
    // No attributes

    // Properties
    private string _value;

    // Constructors
    public AxisIndexTypeObject() : base()
    {
    }

    public AxisIndexTypeObject(IAutosarObjectBase parent) : base(parent)
    {
    }

    // Methods for Property access
    public string Value
    {
      get
      {
        return _value;
      }
      set
      {
        // A value that fails the facet check throws before assignment, so the previous value stays
        // in place.
        if (!DomainClassHelpers.CheckAxisIndexTypeFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property AxisIndexTypeObject.Value is invalid or out of range.");
        }
        _value = value;
      }
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      // Writes the value as the element's text after the base output.
      xmlWriter.WriteString( this.Value);
    }

    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();
      // IsEmptyElement is false on a text node, so this runs for any text; the value goes through
      // the checking setter, so bad text in a file throws during parsing.
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && ( ! xmlReader.IsEmptyElement) )
      {
        // ReadContentAsString leaves the reader on the end tag, which the check below expects;
        // <X></X> skips this and keeps the old value.
        this.Value = xmlReader.ReadContentAsString();
      }
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
