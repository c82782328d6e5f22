using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// Class for AUTOSAR element IdentifierObject.
  /// </summary>
  public class IdentifierObject : AutosarObject, IIdentifier {
    #region Private fields

    private string _value;

    #endregion
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="IdentifierObject"/> class.
    /// </summary>
		public IdentifierObject() {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IdentifierObject"/> class.
    /// </summary>
    /// <param name="parent">Parent of the instance.</param>
    public IdentifierObject(IAutosarObjectBase parent) : base(parent) {
    }

    #endregion
    #region Public properties

    /// <summary>
    /// Getter/Setter for Value
		/// Type: String is a <see cref="string"/>
		/// TypeType: Normal member.
    /// </summary>
    public string Value {
      get { return _value; }
      set {
        // Every assignment goes through the identifier check, including the one made while reading
        // XML, so a malformed document fails here with an out-of-range exception rather than
        // storing the text.
        if (!DomainClassHelpers.CheckIdentifierFacets(value)) {
          throw new AutosarArgumentOutOfRangeException("The value for property IdentifierObject.Value is invalid or out of range.");
        }
        _value = value;
      }
    }

    #endregion
    #region Public methods

    /// <summary>
    /// Writes this instance as XML with the specified XML writer.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      // The base writes its part first so that the value text follows it inside the same element.
      base.WriteAsXml(xmlWriter);

      xmlWriter.WriteString(this.Value);
    }

    /// <summary>
    /// Reads the data of the instance from the specified XML reader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      // Only the S and T attributes are taken; any other attribute is stepped over and dropped.
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
					continue;
				}
        if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
					continue;
				}
      }

      // Moves back from the last attribute to the element node, or IsEmptyElement below would not
      // describe the element.
      xmlReader.MoveToElement();

      // Return in the case of an empty element.
      if (xmlReader.IsEmptyElement) {
        return;
      }
      
      // Advance to the content
      xmlReader.Read();

      // An element holding only an end tag leaves Value unset, so it stays null instead of
      // becoming an empty string that would have to pass the identifier check.
      if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement) {
        this.Value = xmlReader.ReadContentAsString();
      }

      // EndElement node expected
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        // The reader is left on this element's end tag; the caller advances past it.
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }

    }
    #endregion

  }
}
