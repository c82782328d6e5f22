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

    /// <summary>
    /// The transformer settings (TRANSFORMATION-COM-SPEC-PROPSS, AUTOSAR 4.2 and later); never null,
    /// created on first access.
    /// </summary>
    public TransformationComSpecPropsCollection TransformationComSpecPropss
    {
      get
      {
        if (_transformationComSpecPropss == null)
        {
          _transformationComSpecPropss = new TransformationComSpecPropsCollection(this);
        }
        return _transformationComSpecPropss;
      }
    }

    private TransformationComSpecPropsCollection _transformationComSpecPropss;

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
      if (TransformationComSpecPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.NamespaceUrl);
        foreach (IDescribable item in TransformationComSpecPropss)
        {
          xmlWriter.WriteStartElement(item is EndToEndTransformationComSpecProps ? "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS" : "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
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
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
          {
            if (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
            {
              TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps().ReadFromXml(xmlReader);
            }
            else if (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS")
            {
              TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps().ReadFromXml(xmlReader);
            }
            else
            {
              break;
            }
            xmlReader.Read();
          }
          if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TRANSFORMATION-COM-SPEC-PROPSS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRANSFORMATION-COM-SPEC-PROPSS'.");
          }
        }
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
