/*
 * Holds one optional timeout value and writes or reads it as a TIMEOUT child element. The Timeout
 * setter marks the value present, the getter throws while it is absent, and HasTimeout decides
 * whether TIMEOUT is written. Reading takes the S and T attributes, then at most one TIMEOUT
 * element, and expects this element's end tag right after it.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{      
  public class TransmissionAcknowledgementRequest : AutosarObject, ITransmissionAcknowledgementRequest
  {
    #region Constructors & Destructors

    public TransmissionAcknowledgementRequest()
    {
    }

    public TransmissionAcknowledgementRequest(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion Constructors & Destructors

    #region Public properties
    /// <summary>
    /// Assigning any double, zero included, marks the value present. Clearing HasTimeout hides it
    /// again without resetting the stored number.
    /// </summary>
    public double Timeout
    {
        get{
          if(!HasTimeout)
          {
            throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionAcknowledgementRequest.Timeout' failed. A value must be assigned first.");
          }
          return _timeout;
        }
        set
        {
          _timeout = value;
          HasTimeout = true;
        }
    }

    public Boolean HasTimeout
    {
        get{return _hasTimeout;}
        set{_hasTimeout = value;}
    }

    #endregion Public properties

    #region XML support

    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base output comes first, so TIMEOUT follows whatever the base writes. The number is
      // formatted by Float64ToString.
      base.WriteAsXml(xmlWriter);
      if(HasTimeout){
        xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Timeout));
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadFromXml(XmlReader xmlReader)
    {
      while (xmlReader.MoveToNextAttribute()){
        if (xmlReader.LocalName == "S"){
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T"){
          T = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();

      // Do nothing if no child elements available.
      if(xmlReader.IsEmptyElement){
        return;
      }

      xmlReader.Read();
      if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
      {
        // An empty self-closing TIMEOUT element leaves HasTimeout false, the same as a missing
        // element.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsDouble throws when the text is not a valid XML double, so a bad value
          // stops reading. Assigning through the setter sets HasTimeout.
          Timeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      // Any element other than TIMEOUT, or a second TIMEOUT, is not consumed and is reported here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion XML support

    #region Private fields
    private double _timeout;
    private Boolean _hasTimeout = false;
    #endregion Private fields
  }
}
