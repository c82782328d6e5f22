using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Class for handling AUTOSAR complex type 'SwVariableRefProxy'.
  ///</summary>
 public class SwVariableRefProxy : AutosarObject, ISwVariableRefProxy
  {

    ///<summary>
    /// A private field variable to hold the property value of 'ForeignReference AutosarVariable'
    ///</summary>
    private AutosarVariableRef _autosarVariable;
    ///<summary>
    /// A private field variable to hold the property value of 'Reference McDataInstanceVarRef'
    ///</summary>
    private McDataInstanceObjectRef _mcDataInstanceVarRef;

    ///<summary>
    /// Constructor without parameters.
    ///</summary>
    public SwVariableRefProxy()
    {
    }

    ///<summary>
    /// Constructor with the parent reference.
    ///</summary>
    ///<param name="parent">Reference to the parent element.</param>
    public SwVariableRefProxy(IAutosarObjectBase parent)
    : base(parent)
    {
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'AutosarVariable'.</para>
    /// <para></para>
    ///</summary>
    public AutosarVariableRef AutosarVariable
    {
      get
      {
        return _autosarVariable;
      }
      set
      {
        // Unlike McDataInstanceVarRef, this reference is not created lazily, so it stays null
        // until assigned or read.
        _autosarVariable = value;
        if (_autosarVariable != null)
        {
          _autosarVariable.ParentElement = this;
        }
      }
    }


    ///<summary>
    /// <para>Gets/sets the contained element 'McDataInstanceVarRef'.</para>
    /// <para></para>
    ///</summary>
    public McDataInstanceObjectRef McDataInstanceVarRef
    {
      get
      {
        // Create the target object here if not already happened during parsing.
        if (_mcDataInstanceVarRef == null)
        {
          // The getter never returns null; WriteAsXml skips the reference while TargetPath is
          // empty.
          _mcDataInstanceVarRef = new McDataInstanceObjectRef(this);
        }
        return _mcDataInstanceVarRef;
      }
    }


    ///<summary>
    /// <para>Creates the contained element 'AutosarVariable' and associates it with this object instance.</para>
    ///<para></para>
    ///</summary>
    public AutosarVariableRef AddNewAutosarVariable()
    {
      // Replaces any existing AutosarVariable and makes this object its parent.
      AutosarVariable = new AutosarVariableRef();
      return AutosarVariable;
    }
    ///<summary>
    /// Method to accept a visitor in a Visitor pattern and to allow inversion of control
    /// to the calling visitor object.
    ///</summary>
    ///<param name="visitor">the calling visitor object</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if ( visitor.CurrentLevel < visitor.MaxLevel && AutosarVariable   != null)
        AutosarVariable.AcceptVisitor(visitor);
      if ( visitor.CurrentLevel < visitor.MaxLevel && McDataInstanceVarRef != null)
        McDataInstanceVarRef.AcceptVisitor(visitor);
      visitor.CurrentLevel--;
    }
    ///<summary>
    /// Method to write the object data as XML.
    ///</summary>
    ///<param name="xmlWriter">A valid XmlWriter instance.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (AutosarVariable != null)
      {
        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.NamespaceUrl);
        AutosarVariable.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Written only when it has a target path, so a reference that was created by reading the
      // getter does not produce an empty element.
      if (McDataInstanceVarRef != null && !string.IsNullOrEmpty(McDataInstanceVarRef.TargetPath) )
      {
        xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.NamespaceUrl);
        McDataInstanceVarRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    ///<summary>
    /// Method to read the object data from XML.
    ///</summary>
    ///<param name="xmlReader">A valid XmlReader instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Read all attributes
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
          this.S = xmlReader.ReadContentAsString();
        else if (xmlReader.LocalName == "T")
          this.T = xmlReader.ReadContentAsString();
      }
      xmlReader.MoveToElement();
      // Read the body if there're any child elements.
      // If this is an empty element, there's nothing more to do.
      if (xmlReader.IsEmptyElement) return;
      xmlReader.Read();
        // The order is fixed: AUTOSAR-VARIABLE first, then MC-DATA-INSTANCE-VAR-REF.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE")
        {
            AutosarVariable = new AutosarVariableRef();
            AutosarVariable.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")
        {
            McDataInstanceVarRef.ReadFromXml(xmlReader);
            xmlReader.Read();
        }

        if (xmlReader.NodeType != XmlNodeType.EndElement)
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

    }
  }
}
