using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// This relatively abstract class is used as the classification for labels (like PDF-Standards, publications) .
  /// </summary>
  public class Std
    : AutosarReferrableObject
    , IStd
  {
    #region Fields

    /// <summary>
    /// Named LongName1 to match the LONG-NAME-1 XML element; it holds a single-language long name.
    /// </summary>
    private SingleLanguageLongName _longName1;
    private string _subtitle;
    private string _state;
    private string _date;
    private Url _url;
    private string _position;

    #endregion // Fields

    #region Constructors

    /// <summary>
    /// Default constructor.
    /// </summary>
    public Std() {
    }

    /// <summary>
    /// Constructor that sets the parent element accordingly.
    /// </summary>
    /// <param name="parent">The parent element that is set.</param>
    public Std(IAutosarObjectBase parent)
      : base(parent) {
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// This element represents the identification of a related document, PDF,
    /// etc. This tag is present in at least one derived class of package Std.
    /// 
    /// 
    /// 
    /// 
    /// This is a long name, a short string that captures the standardized title
    /// of the document in the language marked by the attribute l and Reviewer
    /// identifier marked by the attribute RevId.
    /// 
    /// Min length of string = 1 Max length of string =
    /// 
    /// Use Wildcard '*' for any value of Reviewer identifier.
    /// 
    /// Note: For back compatibility, the element LongName-1 will only be
    /// applicable when read from XML.
    /// </summary>
    public SingleLanguageLongName LongName1 {
      get { return _longName1; }
      set {
        _longName1 = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This is a subtitle, a short string for a subnumbering of the documents
    /// tracking number or other short identification. This tag is present in at
    /// least one derived class of package Std.
    /// </summary>
    public string Subtitle {
      get { return _subtitle; }
      set { _subtitle = value; }
    }

    /// <summary>
    /// This is the state of a document in a state transition model. It may be
    /// one of: draft, proposal, invalid, outdated or valid. This tag is present
    /// in at least one derived class of package Std.
    /// </summary>
    public string State {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// This is the date of publication in xsd:dateTime format, lessened as
    /// required by the application for this document. Some applications may
    /// also allow xsd:duration to be used.
    /// </summary>
    public string Date {
      get { return _date; }
      set {
        // Every assignment is checked, including those made while reading XML, so a DATE that
        // fails CheckDateFacets throws during ReadFromXml.
        if (DomainClassHelpers.CheckDateFacets(value) == false) {
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Date is invalid or out of range.");
        }

        // Stored only after the check passes; a rejected value leaves the previous date in place.
        _date = value;
      }
    }

    /// <summary>
    /// This element contains a DocIdentifier as a URL.
    /// </summary>
    public Url Url {
      get { return _url; }
      set {
        _url = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This tag represents the page within the document where the referenced
    /// material may be found.
    /// </summary>
    public string Position {
      get { return _position; }
      set { _position = value; }
    }

    #endregion // Properties

    #region Factory methods

    /// <summary>
    /// Factory method for creation of new LongName1 instances.
    /// </summary>
    /// <returns>A LongName1 object.</returns>
    public SingleLanguageLongName AddNewLongName1() {
      LongName1 = new SingleLanguageLongName();
      return LongName1;
    }

    /// <summary>
    /// Factory method for creation of new Url instances.
    /// </summary>
    /// <returns>A Url object.</returns>
    public Url AddNewUrl() {
      this.Url = new Url();
      return Url;
    }

    #endregion // Factory methods

    #region Overrides

    /// <summary>
    /// Method that implements the visitor pattern.
    /// </summary>
    /// <param name="visitor">A visitor class.</param>
    public override void AcceptVisitor(IVisitor visitor) {
      // Only LongName1 and Url are objects with children; the string properties are not visited.
      visitor.Visit(this);
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName1 != null) {
        this.LongName1.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Url != null) {
        this.Url.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the element to an XML stream.
    /// </summary>
    /// <param name="xmlWriter">An XML stream.</param>
    public override void WriteAsXml(XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);

      // The output order matches the order ReadFromXml reads: LONG-NAME-1, SUBTITLE, STATE, DATE,
      // URL, POSITION.
      if (this.LongName1 != null) {
        xmlWriter.WriteStartElement("LONG-NAME-1", XmlFormatHelpers.NamespaceUrl);
        LongName1.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Null fields are omitted. An empty string still writes an empty element, which reads back
      // as an empty string.
      if (_subtitle != null) {
        xmlWriter.WriteStartElement("SUBTITLE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Subtitle);
        xmlWriter.WriteEndElement();
      }
      if (_state != null) {
        xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.State);
        xmlWriter.WriteEndElement();
      }
      // The stored date is written as it is; it already passed CheckDateFacets when it was set.
      if (_date != null) {
        xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Date);
        xmlWriter.WriteEndElement();
      }
      if (this.Url != null) {
        xmlWriter.WriteStartElement("URL", XmlFormatHelpers.NamespaceUrl);
        Url.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_position != null) {
        xmlWriter.WriteStartElement("POSITION", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Position);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from an XML stream.
    /// </summary>
    /// <param name="xmlReader">An XML stream.</param>
    public override void ReadFromXml(XmlReader xmlReader) {
      // Only S and T are read from the attributes; any other attribute is ignored.
      while (xmlReader.MoveToNextAttribute()) {
        if (xmlReader.LocalName == "S") {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") {
          this.T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();

      if (xmlReader.IsEmptyElement) {
        return;
      }

      // After the short name comes LONG-NAME-1; a LONG-NAME, DESC or other base element in that
      // place is not matched and ends in the EndElement error.
      xmlReader.Read();
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME-1")) {
        this.LongName1 = new SingleLanguageLongName();
        this.LongName1.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUBTITLE")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Subtitle = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATE")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.State = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATE")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          // Goes through the Date setter, so an invalid date in the file throws instead of being
          // reported through HandleXmlFormatError.
          this.Date = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "URL")) {
        this.Url = new Url();
        this.Url.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POSITION")) {
        if (!xmlReader.IsEmptyElement) {
          xmlReader.Read();
          if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement)) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }

          this.Position = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      // Any element out of order, repeated or unknown leaves the reader here on a non-end node and
      // is reported.
      if (xmlReader.NodeType != XmlNodeType.EndElement) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion // Overrides
  }
}
