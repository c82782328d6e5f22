using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class representing an AutosarEngineeringObject. <br/>
  /// <br/>
  /// Class AutosarEngineeringObject <br/>
  /// Package M2::AUTOSARTemplates::CommonStructure::BasicStructure::FundamentalStructureElements <p>
  /// EngineeringObject is a special type of Referables that are used to reference different other entities. This abstraction does e. g. allow different types of pointer to be used to reference an object in a specific context. EngineeringObject also provides additional metadata to allow distinguishing multiple EngineeringObjects in a specific context.</p>
  /// </summary>
  [Serializable()]
  public class AutosarEngineeringObject : AutosarObject, IEngineeringObject
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarEngineeringObject()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the AutosarEngineeringObject with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarEngineeringObject(IAutosarObjectBase parent)
      : base(parent)
    { }


    #region Public properties

    #region Attribute SHORT-LABEL
    private String _shortLabel;

    /// <summary>
    /// AttributeProperty for the attribute SHORT-LABEL.
    /// </summary>
    public String ShortLabel
    {
      get { return _shortLabel; }
      set { _shortLabel = value; }
    }
    #endregion // Attribute SHORT-LABEL

    #region Attribute CATEGORY
    private String _category;

    /// <summary>
    /// AttributeProperty for the attribute CATEGORY.
    /// </summary>
    public String Category
    {
      get { return _category; }
      set { _category = value; }
    }
    #endregion // Attribute CATEGORY

    #region Attribute REVISION-LABELS
    /// <summary>
    /// Created on first access, so RevisionLabels is never null to callers.
    /// </summary>
    private System.Collections.Generic.IList<String> _revisionLabels;
    /// <summary>
    /// AttributePropertyArray for the attribute REVISION-LABEL.
    /// </summary>
    public System.Collections.Generic.IList<String> RevisionLabels
    {
      get
      {
        // Lazy creation lets the writer test Count without a separate null check.
        if (_revisionLabels == null)
        {
          _revisionLabels = new System.Collections.Generic.List<String>();
        }
        return _revisionLabels;
      }
    }
    #endregion // Attribute REVISION-LABELS

    #region Attribute DOMAIN
    private String _domain;

    /// <summary>
    /// AttributeProperty for the attribute DOMAIN.
    /// </summary>
    public String Domain
    {
      get { return _domain; }
      set { _domain = value; }
    }
    #endregion // Attribute DOMAIN

    #endregion // Public properties

    #region IAutosarObject Members

    /// <summary>
    /// Writes the fields and properties of the AutosarEngineeringObject object to Xml.
    /// </summary>
    /// <remarks><p>Use only internally for writing the Xml file. To get Xml from an Autosar model object, use instead:<br/>
    /// string xmlString = AutosarModelFactory.GetXml(Object element) </p></remarks>
    /// <param name="xmlWriter">The XmlWriter to which the element must be written.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      // Each optional value is written only when it is set, in the order SHORT-LABEL, CATEGORY,
      // REVISION-LABELS, DOMAIN, which the reader expects.
      if (this._shortLabel != null)
      {
        xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.ShortLabel);
        xmlWriter.WriteEndElement();
      }
      if (this._category != null)
      {
        xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Category);
        xmlWriter.WriteEndElement();
      }
      // An empty list produces no REVISION-LABELS wrapper at all.
      if (this.RevisionLabels.Count > 0)
      {
        xmlWriter.WriteStartElement("REVISION-LABELS", XmlFormatHelpers.NamespaceUrl);
        foreach (String item in this.RevisionLabels)
        {
          xmlWriter.WriteStartElement("REVISION-LABEL", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(item);
          xmlWriter.WriteEndElement();

        }
        xmlWriter.WriteEndElement();
      }
      if (this._domain != null)
      {
        xmlWriter.WriteStartElement("DOMAIN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Domain);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the fields and properties of the AutosarEngineeringObject object from Xml. Called by ReadFromXmlMethod.
    /// </summary> 
    /// <param name="xmlReader">The XmlReader to read from.</param>
    /// <seealso cref="ReadFromXml" />
    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S") // SourceFile
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T") // TimeStamp
        {
          T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;
      xmlReader.Read();

      // Children are read in a fixed order. A child that appears out of order is not read and ends
      // up at the final EndElement check.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An EndElement is accepted here so that an empty text reads as an empty string.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.ShortLabel = xmlReader.ReadContentAsString();
        }
        // Moves past the closing tag, or past the self-closing element, to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABELS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REVISION-LABEL")
          {
            // A self-closing REVISION-LABEL reads as an empty string. ReadContentAsString leaves the reader on its
            // end tag, which the next Read skips.
            String item = String.Empty;
            if (!xmlReader.IsEmptyElement)
            {
              xmlReader.Read();
              item = xmlReader.ReadContentAsString();
            }
            this.RevisionLabels.Add(item);
            xmlReader.Read();
          }
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REVISION-LABELS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REVISION-LABELS'.");
        }
        // Consumes the REVISION-LABELS end tag, or the self-closing element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DOMAIN")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          this.Domain = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      // The reader must finish on this element's end tag. Any leftover child is reported as a
      // format error.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
