/*
 * Holds a reference to a parameter, given either as an instance reference or as a local reference
 * path, and carries it through visitor traversal and XML writing and reading. The instance
 * reference stays null until it is set. The local reference is created the first time its property
 * is read, so visiting or parsing always has an object to work with. ReadFromXml expects
 * AUTOSAR-PARAMETER-IREF before LOCAL-PARAMETER-REF, which is the same order WriteAsXml emits.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;

	using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// IRV_AR-PARAMETER-REF
  /// </summary>
  public class AutosarParameterRef : AutosarObject, IAutosarParameterRef, ISwAxisGrouped_ChoiceItem, ISwDataDependencyArgs_ChoiceItem, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
  {
    // Attributes
    // No attributes

    // Properties
    private ParameterInAtomicSwcTypeInstanceRef _autosarParameterIref;
    private DataPrototypeObjectRef _localParameterRef;

    // Constructors
    public AutosarParameterRef() : base()
    {
    }

    public AutosarParameterRef(IAutosarObjectBase parent) : base(parent)
    {
    }

    // Methods for Property access
    public ParameterInAtomicSwcTypeInstanceRef AutosarParameterIref
    {
      get
      {
        return _autosarParameterIref;
      }
      set
      {
        // The new child gets this object as its ParentElement; assigning null clears the field and
        // leaves the old child's parent link untouched.
        _autosarParameterIref = value;
        if (value != null)
          value.ParentElement = this;
      }
    }

    public DataPrototypeObjectRef LocalParameterRef
    {
      get
      {
        // Created lazily on first access, so this getter never returns null.
        if (_localParameterRef == null)
          _localParameterRef = new DataPrototypeObjectRef(this);
        return _localParameterRef;
      }
    }

    public ParameterInAtomicSwcTypeInstanceRef AddNewAutosarParameterIref()
    {
      // Replaces any existing instance reference, and the property setter links the new one back
      // to this object.
      AutosarParameterIref = new ParameterInAtomicSwcTypeInstanceRef();
      return AutosarParameterIref;
    }

    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Each child is visited only while CurrentLevel stays below MaxLevel; for example, with
      // MaxLevel 1 and a visitor entering at level 0, the level becomes 1 above and both children
      // are skipped.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AutosarParameterIref != null)
          this.AutosarParameterIref.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // Reading LocalParameterRef creates it if needed, so this null test always passes and the
        // child is visited whenever the depth allows.
        if (this.LocalParameterRef != null)
          this.LocalParameterRef.AcceptVisitor(visitor);
      }
      // Restores the level so later siblings in the caller are compared at the same depth.
      visitor.CurrentLevel--;
    }

    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);

      if (this.AutosarParameterIref != null)
      {
        xmlWriter.WriteStartElement("AUTOSAR-PARAMETER-IREF", XmlFormatHelpers.NamespaceUrl);
        this.AutosarParameterIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Because LocalParameterRef is never null, the empty TargetPath test alone decides whether
      // LOCAL-PARAMETER-REF is written.
      if ((this.LocalParameterRef != null) && !string.IsNullOrEmpty(this.LocalParameterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("LOCAL-PARAMETER-REF", XmlFormatHelpers.NamespaceUrl);
        this.LocalParameterRef.WriteAsXml(xmlWriter);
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
      // Returns from the last attribute to the element node so IsEmptyElement describes the
      // element itself.
      xmlReader.MoveToElement();

      // A self-closing element has no children, so both references keep their current values.
      if (xmlReader.IsEmptyElement)
        return;

      xmlReader.Read();

      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-PARAMETER-IREF"))
      {
        this.AutosarParameterIref = new ParameterInAtomicSwcTypeInstanceRef();
        this.AutosarParameterIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-PARAMETER-REF"))
      {
        // Parsed into the lazily created instance instead of a new object, so that instance keeps
        // its parent link.
        this.LocalParameterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Reached with any other node when a child is unknown or out of order, because each child
      // test is tried only once, in sequence.
      if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    /// <summary>
    /// Creates the child element AutosarParameterIref and returns it, as <see cref="AddNewAutosarParameterIref" /> does.
    /// </summary>
    public ParameterInAtomicSwcTypeInstanceRef CreateAutosarParameterIref()
    {
      return AddNewAutosarParameterIref();
    }
  }
}
