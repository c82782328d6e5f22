using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Class

  /// <summary>
  /// Class representing the Autosar XML M2 element 'C-IDENTIFIER-OBJECT'.
  /// </summary>
  public class CIdentifierObject : Foundation.AutosarObject
  {
    //-------------------------------------------------------------------------------
    // Private member declarations
    //-------------------------------------------------------------------------------
    private string _value;
    
    //-------------------------------------------------------------------------------
    // Constructors
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Constructor.
    /// </summary>
    public CIdentifierObject() : base()
    {
      // Do nothing
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public CIdentifierObject(Foundation.IAutosarObjectBase parent) : base(parent)
    {
      // Do nothing
    }

    //-------------------------------------------------------------------------------
    // Properties
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Gets or sets a string.
    /// </summary>
    public string Value
    {
      // Holds a string checked against the C identifier facets; it stays null until a value is set
      // or read.
      get
      {
        return _value;
      }
      set
      {
        // The check runs before the field is set, so an invalid value throws and the old value
        // remains.
        if (!DomainClassHelpers.CheckCIdentifierFacets(value)) {
          throw new Foundation.AutosarArgumentOutOfRangeException("The value for property CIdentifierObject.Value is invalid or out "+
            "of range.");
        }
        _value = value;
      }
    }

    //-------------------------------------------------------------------------------
    // Methods for XML format
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Writes the Autosar M2 element to an XmlWriter.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // A null Value writes no text, which results in an empty element.
      xmlWriter.WriteString(Value);
    }

    /// <summary>
    /// Converts an XmlReader to the Autosar M2 element.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
        // Property available in base class
        S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
        // Property available in base class
        T = xmlReader.ReadContentAsString();
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {            
        return;
      }
      xmlReader.Read();
      // Text is taken only when a text node follows directly; other content falls through to the
      // end-tag check.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // Setting through the property validates text from the file too, so an invalid identifier
        // in XML throws while reading.
        Value = xmlReader.ReadContentAsString();
        
      }

      // xmlReader.Read()  moved to end element of this instance before exiting method
      if (xmlReader.NodeType != XmlNodeType.EndElement) 
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion
  }
}
