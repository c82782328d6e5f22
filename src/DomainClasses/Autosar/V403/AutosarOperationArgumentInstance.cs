using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class representing an AutosarOperationArgumentInstance. <br/>
  /// <br/>
  /// Class AutosarOperationArgumentInstance <br/>
  /// Package M2::AUTOSARTemplates::SystemTemplate::Fibex::FibexCore::CoreCommunication <p>
  /// This meta-class represents the ability to aggregate a OperationArgumentInComponentInstanceRef within an instance of AtpPrototype. This allows to attach AtpPrototype with specific information concerning the instance in which the element is used.</p>
  /// </summary>
  [Serializable()]
  public class AutosarOperationArgumentInstance : AutosarIdentifiableObject, IAutosarOperationArgumentInstance
  {
    /// <summary>
    /// A default constructor for initialization. Needed for XML serialization.
    /// </summary>
    public AutosarOperationArgumentInstance()
      : base()
    { }

    /// <summary>
    /// Constructor for initializing the AutosarOperationArgumentInstance with reference to its parent.
    /// </summary>
    /// <param name="parent">Reference to the parent.</param>
    public AutosarOperationArgumentInstance(IAutosarObjectBase parent)
      : base(parent)
    { }

    /// <summary>
    /// Constructor for initializing the AutosarOperationArgumentInstance with name.
    /// </summary>
    /// <param name="shortName">Name of the object.</param>
    public AutosarOperationArgumentInstance(String shortName)
      : base(shortName)
    { }

    #region Public properties


    #region Aggregated elements
    private OperationArgumentInComponentInstanceRef _operationArgumentInstanceIref;
    /// <summary>
    /// AggregatedProperty for the element OPERATION-ARGUMENT-INSTANCE-IREF.
    /// </summary>
    public OperationArgumentInComponentInstanceRef OperationArgumentInstanceIref
    {
      get { return _operationArgumentInstanceIref; }
      // A non-null value is attached to this object as its parent. Assigning null only clears the
      // reference.
      set { _operationArgumentInstanceIref = value; if (value != null) value.ParentElement = this; }
    }
    /// <summary>
    /// Creates an instance of OperationArgumentInComponentInstanceRef and sets it as OperationArgumentInstanceIref.
    /// </summary>
    public OperationArgumentInComponentInstanceRef AddNewOperationArgumentInstanceIref()
    {
      // Assigning through the property sets the parent of the new instance reference.
      OperationArgumentInstanceIref = new OperationArgumentInComponentInstanceRef();
      return OperationArgumentInstanceIref;
    }
    #endregion // Aggregated elements

    #endregion // Public properties

    #region Visitor pattern

    /// <summary>
    /// Method for the visitor pattern. Calls parts of the visitor method you want to apply to the object.
    /// </summary>
    /// <param name="visitor">Reference to the visitor.</param>
    public override void AcceptVisitor(Foundation.IVisitor visitor)
    {
      // The visitor sees this object before its children. CurrentLevel is raised for the child
      // calls and restored afterwards.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Children are visited only while CurrentLevel is below MaxLevel, which limits how deep a
      // traversal goes.
      if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
          LongName.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
          Desc.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
          AdminData.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
          Introduction.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor);
      if (visitor.CurrentLevel < visitor.MaxLevel && OperationArgumentInstanceIref != null)
          OperationArgumentInstanceIref.AcceptVisitor(visitor);
      // Restores the level, so sibling traversals start at the same depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Writes the fields and properties of the AutosarOperationArgumentInstance object to Xml.
    /// </summary>
    /// <remarks><p>Use only internally for writing the Xml file. To get Xml from an Autosar model object, use instead:<br/>
    /// string xmlString = AutosarModelFactory.GetXml(Object element) </p></remarks>
    /// <param name="xmlWriter">The XmlWriter to which the element must be written.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base writes the identifiable content first, and the IREF follows it as the last child.
      base.WriteAsXml(xmlWriter);
      if (OperationArgumentInstanceIref != null)
      {
        xmlWriter.WriteStartElement("OPERATION-ARGUMENT-INSTANCE-IREF", XmlFormatHelpers.NamespaceUrl);
        OperationArgumentInstanceIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the fields and properties of the AutosarOperationArgumentInstance object from Xml. Called by ReadFromXmlMethod.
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
        else if (xmlReader.LocalName == "UUID") // Uuid
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
        return;
      xmlReader.Read();

      // Children must come in schema order: SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA,
      // INTRODUCTION, ANNOTATIONS, then the IREF.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // Each nested reader stops on its own end tag, and this Read moves on to the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            // The annotation is added before it is read, so it already has its parent while it
            // parses.
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          // The ANNOTATIONS wrapper may contain only ANNOTATION elements.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-ARGUMENT-INSTANCE-IREF")
      {
        OperationArgumentInstanceIref = new OperationArgumentInComponentInstanceRef();
        OperationArgumentInstanceIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // The reader must end on this element's end tag.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
