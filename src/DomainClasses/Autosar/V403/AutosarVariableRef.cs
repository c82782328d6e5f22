/*
 * Holds a reference to a variable given in up to three forms: an instance reference through an
 * implementation data type, an instance reference into an atomic component type, and a local
 * reference path. Each form round-trips through XML in that fixed order, and the visitor walks
 * them in the same order. The two instance references are optional and null until set. The local
 * reference is created the first time its property is read, so it always exists.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_AR-VARIABLE-REF
  /// </summary>
  public class AutosarVariableRef : AutosarObject, IAutosarVariableRef, ISwDataDefPropsContent_SwComparisonVariable, ISwAxisIndividual_SwVariableRef, ISwDataDependencyArgs_ChoiceItem, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    // Attributes
    // No attributes

    // Properties
    private ArVariableInImplementationDataInstanceRef _autosarVariableInImplDatatype;
    private VariableInAtomicSwcTypeInstanceRef _autosarVariableIref;
    private VariableDataPrototypeObjectRef _localVariableRef;

    // Constructors
    public AutosarVariableRef() : base()
    {
    }

    public AutosarVariableRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    // Methods for Property access
    public ArVariableInImplementationDataInstanceRef AutosarVariableInImplDatatype
    {
      get
      {
        return _autosarVariableInImplDatatype;
      }
      set
      {
        // Links the assigned reference back to this object as parent; null just clears the field.
        _autosarVariableInImplDatatype = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public VariableInAtomicSwcTypeInstanceRef AutosarVariableIref
    {
      get
      {
        return _autosarVariableIref;
      }
      set
      {
        _autosarVariableIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public VariableDataPrototypeObjectRef LocalVariableRef
    {
      get
      {
        // Lazy creation means LocalVariableRef is never null once read, and reading it anywhere
        // allocates it.
        if (_localVariableRef == null)
          _localVariableRef = new VariableDataPrototypeObjectRef(this);
        return _localVariableRef;
      }
    }

    public ArVariableInImplementationDataInstanceRef AddNewAutosarVariableInImplDatatype()
    {
      // Each AddNew method replaces any existing value with a fresh object and returns it for the
      // caller to fill.
      AutosarVariableInImplDatatype = new ArVariableInImplementationDataInstanceRef();
      return AutosarVariableInImplDatatype;
    }

    public VariableInAtomicSwcTypeInstanceRef AddNewAutosarVariableIref()
    {
      AutosarVariableIref = new VariableInAtomicSwcTypeInstanceRef();
      return AutosarVariableIref;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // Children are visited only while CurrentLevel, raised here, stays below MaxLevel; the
      // decrement at the end returns the depth to the caller's value.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AutosarVariableInImplDatatype != null)
          this.AutosarVariableInImplDatatype.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AutosarVariableIref != null)
          this.AutosarVariableIref.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // This null test always passes because the getter creates the object, so only the depth
        // limit can skip it.
        if (this.LocalVariableRef != null)
          this.LocalVariableRef.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // The three children follow the base output in the same order ReadFromXml checks them.
      base.WriteAsXml(xmlWriter);

      if (this.AutosarVariableInImplDatatype != null)
      {
        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-IN-IMPL-DATATYPE", XmlFormatHelpers.NamespaceUrl);
        this.AutosarVariableInImplDatatype.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.AutosarVariableIref != null)
      {
        xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-IREF", XmlFormatHelpers.NamespaceUrl);
        this.AutosarVariableIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty or null TargetPath suppresses LOCAL-VARIABLE-REF, which is the only way this
      // always-present child is left out.
      if ((this.LocalVariableRef != null) && !string.IsNullOrEmpty(this.LocalVariableRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-VARIABLE-REF", XmlFormatHelpers.NamespaceUrl);
        this.LocalVariableRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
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

      // A self-closing element leaves every reference as it was.
      if (xmlReader.IsEmptyElement)
        return;

      // Moves onto the first child node so the ordered optional checks below can test it.
      xmlReader.Read();
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE-IN-IMPL-DATATYPE"))
      {
        this.AutosarVariableInImplDatatype = new ArVariableInImplementationDataInstanceRef();
        this.AutosarVariableInImplDatatype.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE-IREF"))
      {
        this.AutosarVariableIref = new VariableInAtomicSwcTypeInstanceRef();
        this.AutosarVariableIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-VARIABLE-REF"))
      {
        // Parses into the existing lazily created instance, so it keeps its parent link.
        this.LocalVariableRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Any child that is not recognised or is out of order leaves the reader off EndElement and
      // triggers the format error handler.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    /// <summary>
    /// Creates the child element AutosarVariableIref and returns it, as <see cref="AddNewAutosarVariableIref" /> does.
    /// </summary>
    public VariableInAtomicSwcTypeInstanceRef CreateAutosarVariableIref()
    {
      return AddNewAutosarVariableIref();
    }
  }
}
