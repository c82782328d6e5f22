namespace torneTec.DomainClasses.Autosar.V403
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Xml;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Defines a variation point for a choice container. When recursively resolving the definition reference chain from any variation of a parameter container, such a reference may indicate a choice point instead of a single instance of a container definition. The <i>EcucChoiceContainerDef</i> element defines such a choice point. The referenced container can be chosen based on individual rules using the super class <i>EcucContainerDef</i> (e.g. on variant requirements). <p/>It can be defined that not more than one container shall be chosen.<p/>The <i>EcucChoiceContainerDef</i> cannot be referenced directly by a parameter configuration container, instead the elements in <i>choices</i> shall be referenced.
  /// </summary>
  public class EcucChoiceContainerDef : AutosarIdentifiableObject, IEcucChoiceContainerDef, IEcucModuleDef_Container, IEcucParamConfContainerDef_SubContainer
  {

    private EcucConditionSpecification _ecucCond;
    private PositiveIntegerValueVariationPoint _lowerMultiplicity;
    private PositiveIntegerValueVariationPoint _upperMultiplicity;
    private BooleanValueVariationPoint _upperMultiplicityInfinite;
    private string _postBuildChangeable;
    private IEcucParamConfContainerDefCollection _choices;

    /// <summary>
    /// Creates a new instance of EcucChoiceContainerDef.
    /// </summary>
    public EcucChoiceContainerDef()
    {
    }

    /// <summary>
    /// Creates a new instance of EcucChoiceContainerDef.
    /// </summary>
    /// <param name="parent">
    /// The parent element of the element to be created. Any <see cref="IAutosarObjectBase"/> is admissible as parent.
    /// </param>
    public EcucChoiceContainerDef(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Creates a new instance of EcucChoiceContainerDef.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public EcucChoiceContainerDef(string shortName) : base(shortName)
    {
    }

    /// <summary>
    /// This element defines a formal condition that has to be fullfilled in order to select the container distinguished by this EcucChoiceContainerDef. <p/>Formally, this represents a bool evaluation of a logical expression based on AUTOSAR literals.<p/>If more than one EcucChoiceContainerDef will be enabled by its condition or condition is not set at all then the choice of container will be ambiguous.
    /// </summary>
    public EcucConditionSpecification EcucCond
    {
      get { return this._ecucCond; }
      set 
      {
        this._ecucCond = value;
        // Assigning null clears the field without changing the parent of the object that was held
        // before. A non-null value is re-parented to this object. The same rule applies to the
        // multiplicity setters below.
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// The lower multiplicity of the container.
    /// </summary>
    public PositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get { return this._lowerMultiplicity; }
      set 
      {
        this._lowerMultiplicity = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// The upper multiplicity of the container.
    /// </summary>
    public PositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get { return this._upperMultiplicity; }
      set 
      {
        this._upperMultiplicity = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This is a shortcut for the UpperMultiplicity of infinity.
    /// </summary>
    public BooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get { return this._upperMultiplicityInfinite; }
      set 
      {
        this._upperMultiplicityInfinite = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// This flag describes whether the definition of this container and its subContainers is typically relevant for "normal" post build variant loop (typically this is to be set to false).
    /// </summary>
    public string PostBuildChangeable
    {
      get { return this._postBuildChangeable; }
      set 
      {
        // The value is checked before it is stored, so an invalid value leaves the previous one in
        // place. Whether null is accepted depends on CheckBooleanFacets.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".PostBuildChangeable is invalid or out of range.");
        }

        this._postBuildChangeable = value;
      }
    }

    /// <summary>
    /// If there are more than one, it represents different ways how containers can be chosen (based on EcucChoiceContainerDef.ecucCond).
    /// </summary>
    public IEcucParamConfContainerDefCollection Choices
    {
      get
      {
        // Choices is created on first access. The getter never returns null, even though reading
        // or visiting an element with no choices still creates an empty collection.
        if (this._choices == null)
        {
          this._choices = new EcucParamConfContainerDefCollection(this);
        }

        return this._choices;
      }
    }

    /// <summary>
    /// Gets the object with a given ShortName. 
    /// </summary>
    /// <value>The object with the given ShortName or a null reference if the object is not found.</value>
    /// <remarks>The value for this attribute must not be an empty string.</remarks>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Lookups by short name search only the Choices collection; the other properties of this
      // object are not searched.
      get { return this.Choices[shortName]; }
    }

    /// <summary>
    /// Overload existing method AddNewEcucCond to be able to return derived class type.
    /// </summary>
    /// <returns>Returns the derived type of property.</returns>
    public EcucConditionSpecification AddNewEcucCond()
    {
      // This replaces any existing condition with a new, empty one whose parent is this object,
      // and then returns it.
      this.EcucCond = new EcucConditionSpecification();
      return this.EcucCond;
    }

    /// <summary>
    /// Overload existing method AddNewLowerMultiplicity to be able to return derived class type.
    /// </summary>
    /// <returns>Returns the derived type of property.</returns>
    public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
    {
      this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
      return this.LowerMultiplicity;
    }

    /// <summary>
    /// Overload existing method AddNewUpperMultiplicity to be able to return derived class type.
    /// </summary>
    /// <returns>Returns the derived type of property.</returns>
    public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
    {
      this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
      return this.UpperMultiplicity;
    }

    /// <summary>
    /// Overload existing method AddNewUpperMultiplicityInfinite to be able to return derived class type.
    /// </summary>
    /// <returns>Returns the derived type of property.</returns>
    public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
    {
      this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
      return this.UpperMultiplicityInfinite;
    }
    
    /// <summary>
    /// Visits this instance.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <exception cref="ArgumentNullException">Is raised when a required argument is a null reference.</exception>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The visitor sees this object before any of its children, so it works in pre-order.
      visitor.Visit(this);
      // CurrentLevel is raised before the children are visited and lowered again at the end. Each
      // child is visited only while the level is below MaxLevel, which limits how deep the visit
      // goes.
      visitor.CurrentLevel++;
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.EcucCond != null)
      {
        this.EcucCond.AcceptVisitor(visitor);
      }

      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.LowerMultiplicity != null)
      {
        this.LowerMultiplicity.AcceptVisitor(visitor);
      }

      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.UpperMultiplicity != null)
      {
        this.UpperMultiplicity.AcceptVisitor(visitor);
      }

      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.UpperMultiplicityInfinite != null)
      {
        this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
      }
      //// To avoid infinite loop on back references.
      if (visitor.CurrentLevel < visitor.MaxLevel && this.Choices.Count > 0)
      {
        this.Choices.AcceptVisitor(visitor);
      }
      // This must stay balanced with the increment above so that sibling elements are visited at
      // the correct level.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Writes the element as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    /// <exception cref="ArgumentNullException">Is raised when a required argument is a null reference.</exception>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited identifiable elements first. The elements below follow
      // in the same order that ReadFromXml expects them.
      base.WriteAsXml(xmlWriter);
      if (this.EcucCond != null)
      {
        xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
        this.EcucCond.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        this.LowerMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        this.UpperMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
        this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The field is used in this test so that the property getter is not involved; a null value
      // means the element is left out of the output entirely.
      if (this._postBuildChangeable != null)
      {
        xmlWriter.WriteStartElement("POST-BUILD-CHANGEABLE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.PostBuildChangeable);
        xmlWriter.WriteEndElement();
      }

      // An empty Choices collection writes no CHOICES element at all. Reading such a file back
      // gives an empty collection again, so the write and read agree.
      if (this.Choices.Count > 0)
      {
        xmlWriter.WriteStartElement("CHOICES", XmlFormatHelpers.NamespaceUrl);
        IEnumerator enmr = this.Choices.GetEnumerator();
        while (enmr.MoveNext())
        {
          // This cast assumes every entry in Choices is an EcucParamConfContainerDef. An entry of
          // any other type added through the interface would throw InvalidCastException here.
          EcucParamConfContainerDef item = (EcucParamConfContainerDef) enmr.Current;
          xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.NamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the element from XML.
    /// </summary>
    /// <param name="xmlReader">The XmlReader.</param>
    /// <remarks>The <see cref="XmlReader"/> is expected to be positioned on a start element.</remarks>
    /// <exception cref="ArgumentNullException">Is raised when a required argument is a null reference.</exception>
    /// <exception cref="AutosarInvalidValueException">Is raised when a required element is missing or the element contains an invalid value.</exception>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Reads only the S, T and UUID attributes; any other attribute is skipped without an error.
      // The loop leaves the reader on an attribute, so MoveToElement below has to run before
      // IsEmptyElement is tested.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          this.S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          this.T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID")
        {
          this.Uuid = xmlReader.ReadContentAsString();
        }
      }

      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;     //// No child elements to be read.
      }

      // From here the child elements are read in one fixed order, and each is optional. An element
      // that appears out of that order is not matched by its block and falls through to the final
      // EndElement check, which reports a format error.
      xmlReader.Read();
      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The check allows an EndElement so that an element like <SHORT-NAME></SHORT-NAME> gives
          // an empty string. Any other node type is reported as a format error.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }

        // This Read moves past the end tag, or past the self-closing tag when the element is
        // empty. In that empty case ShortName keeps its previous value.
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
      {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        this.Introduction = new DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            Annotation item = new Annotation(this);
            // The annotation is added before it is read, in the same way as the choices below.
            this.Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }

        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND")
      {
        this.EcucCond = new EcucConditionSpecification();
        this.EcucCond.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
      {
        this.LowerMultiplicity = new PositiveIntegerValueVariationPoint();
        this.LowerMultiplicity.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
      {
        this.UpperMultiplicity = new PositiveIntegerValueVariationPoint();
        this.UpperMultiplicity.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
      {
        this.UpperMultiplicityInfinite = new BooleanValueVariationPoint();
        this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      //// POST-BUILD-CHANGEABLE
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-CHANGEABLE")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // This goes through the property setter, so a value that fails the boolean facet check
          // throws AutosarArgumentOutOfRangeException during reading rather than being stored.
          this.PostBuildChangeable = xmlReader.ReadContentAsString();
        }

        // When the element is empty, PostBuildChangeable is left unchanged and the setter's check
        // is not run.
        xmlReader.Read();
      }

      //// Child elements
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHOICES")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF")
          {
            EcucParamConfContainerDef item = new EcucParamConfContainerDef(this);
            // The item is added to Choices before it reads itself, so it is already in the
            // collection, with this object as its parent, while its own children are being read.
            this.Choices.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CHOICES")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CHOICES'.");
          }
        }

        xmlReader.Read();
      }
      // Every child block ends with a Read, so a well-formed element leaves the reader on its own
      // end tag here. The caller therefore moves past that end tag itself, just as this method
      // does after each nested ReadFromXml call.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
