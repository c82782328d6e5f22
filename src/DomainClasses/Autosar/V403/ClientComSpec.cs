using System.Xml;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region Class

/// <summary>
  /// Class representing the Autosar XML M2 element 'CLIENT-COM-SPEC'.
  /// </summary>
  public class ClientComSpec : Foundation.AutosarObject, IClientComSpec, IRPortPrototype_RequiredComSpec
  {
    //-------------------------------------------------------------------------------
    // Private member declarations
    //-------------------------------------------------------------------------------
    private ClientServerOperationObjectRef _operationRef;

    //-------------------------------------------------------------------------------
    // Constructors
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Constructor.
    /// </summary>
    public ClientComSpec() : base()
    {
      // Do nothing
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public ClientComSpec(Foundation.IAutosarObjectBase parent) : base(parent)
    {
      // Do nothing
    }

    //-------------------------------------------------------------------------------
    // Properties
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Gets Element for 'OperationRef'.
    /// </summary>
    public ClientServerOperationObjectRef OperationRef
    {
      // A reference is always created on first read, so this getter never returns null.
      get
      {
        if (_operationRef == null)
        {
          _operationRef = new ClientServerOperationObjectRef(this);
        }
        return _operationRef;
      }
    }

    //-------------------------------------------------------------------------------
    // Accept Visitor
    //-------------------------------------------------------------------------------
    /// <summary>
    /// Accepts a visitor.
    /// The visitor's CurrentLevel is checked against its MaxLevel 
    /// to see whether the visitor can descend into the children of its parent.
    /// </summary>
    public override void AcceptVisitor(Foundation.IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // The getter never returns null, so the reference is always visited and may be created
        // just by visiting.
        if ((OperationRef != null))
        {
          OperationRef.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel--;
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

      // OPERATION-REF is omitted when no target path is set, so a reference created by the getter
      // but never filled writes nothing.
      if ((OperationRef != null) && (!string.IsNullOrEmpty(OperationRef.TargetPath)))
      {
        xmlWriter.WriteStartElement(@"OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
        OperationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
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
      // An empty element leaves OperationRef unread; it remains empty if accessed later.
      if (xmlReader.IsEmptyElement)
      {            
        return;
      }
      xmlReader.Read();

      // OPERATION-REF is optional and read at most once; a second occurrence triggers the end-tag
      // error.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"OPERATION-REF"))
      {
        OperationRef.ReadFromXml(xmlReader);
        // The reference reader stops on its end tag; this Read moves to what follows it.
        xmlReader.Read();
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
