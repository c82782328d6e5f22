/*
 * Holds one timing event tied to a mode declaration, and reads and writes it as XML. It has an
 * optional variation point, occurrence expression and component instance reference, a validated
 * is-external string, four object references and an optional enum with a presence flag. Child
 * objects assigned through setters get this object as their ParentElement. The four reference
 * properties are created on first read, so they never return null. AcceptVisitor walks the
 * children up to the visitor's depth limit, and WriteAsXml emits them as child elements in a fixed
 * order. ReadFromXml checks each element once in that same order, so an element that is out of
 * order is not consumed and ends up reported as a format error.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The identity parts (short name, long name, description, category, admin data, introduction,
  /// annotations) come from AutosarIdentifiableObject; ReadFromXml parses them itself, ahead of
  /// this class's own elements.
  /// </summary>
  public class TdEventModeDeclaration : AutosarIdentifiableObject, ITdEventModeDeclaration, ITimingExtension_TimingDescription
  {
    #region Private fields

    private VariationPoint _variationPoint;
    private TdEventOccurrenceExpression _occurrenceExpression;
    private ComponentInCompositionInstanceRef _componentIref;
    /// <summary>
    /// Kept as a string rather than a bool; null means it was never set, and WriteAsXml then omits
    /// IS-EXTERNAL.
    /// </summary>
    private string _isExternal;
    private PortPrototypeObjectRef _portRef;
    private ModeDeclarationObjectRef _entryModeDeclarationRef;
    private ModeDeclarationObjectRef _exitModeDeclarationRef;
    private ModeDeclarationGroupPrototypeObjectRef _modeDeclarationGroupRef;
    private TdEventModeDeclarationTypeEnum _tdEventModeDeclarationType;
    /// <summary>
    /// Separate presence flag, because an unset enum field would otherwise look the same as its
    /// default member.
    /// </summary>
    private bool _hasTdEventModeDeclarationType;

    #endregion

    #region Constructors

    public TdEventModeDeclaration()
    {
    }

    public TdEventModeDeclaration(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public TdEventModeDeclaration(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Properties

    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set 
      {
        // The child is linked back to this object; assigning null drops the child but leaves the
        // old child's ParentElement as it was.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public TdEventOccurrenceExpression OccurrenceExpression
    {
      get { return _occurrenceExpression; }
      set
      {
        _occurrenceExpression = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    public ComponentInCompositionInstanceRef ComponentIref
    {
      get { return _componentIref; }
      set
      {
        _componentIref = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public string IsExternal
    {
      get { return _isExternal; }
      set 
      {
        // The value is rejected before it is stored, so on failure _isExternal keeps its previous
        // content; the message includes ElementPath to locate the element.
        if (! DomainClassHelpers.CheckBooleanFacets(value))
        {
          throw new AutosarArgumentOutOfRangeException( string.Concat( "The value for property ", ElementPath, ".", "IsExternal", " is invalid or out of range."));
        }
        _isExternal = value;
      }
    }

    public PortPrototypeObjectRef PortRef
    {
      // Created on first access with this as owner, so callers can fill the reference in place;
      // the getter never returns null.
      get 
      {
        if (_portRef == null)
        {
          _portRef = new PortPrototypeObjectRef(this);
        }
        return _portRef;
      }
    }

    public ModeDeclarationObjectRef EntryModeDeclarationRef
    {
      get 
      {
        if (_entryModeDeclarationRef == null)
        {
          _entryModeDeclarationRef = new ModeDeclarationObjectRef(this);
        }
        return _entryModeDeclarationRef;
      }
    }

    public ModeDeclarationObjectRef ExitModeDeclarationRef
    {
      get 
      {
        if (_exitModeDeclarationRef == null)
        {
          _exitModeDeclarationRef = new ModeDeclarationObjectRef(this);
        }
        return _exitModeDeclarationRef;
      }
    }

    public ModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupRef
    {
      get 
      {
        if (_modeDeclarationGroupRef == null)
        {
          _modeDeclarationGroupRef = new ModeDeclarationGroupPrototypeObjectRef(this);
        }
        return _modeDeclarationGroupRef;
      }
    }

    /// <summary>
    /// Optional property: reading it before any assignment throws, so callers should test
    /// HasTdEventModeDeclarationType first.
    /// </summary>
    public TdEventModeDeclarationTypeEnum TdEventModeDeclarationType
    {
      get
      {
        if (! HasTdEventModeDeclarationType)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'TdEventModeDeclaration.TdEventModeDeclarationType' failed. A value must be assigned first.");
        }
        return _tdEventModeDeclarationType; 
      }
      set 
      {     
        _tdEventModeDeclarationType = value; 
        // Any assignment marks the value as present, which makes the getter and WriteAsXml use it.
        HasTdEventModeDeclarationType = true;
      }
    }

    public bool HasTdEventModeDeclarationType
    {
      get { return _hasTdEventModeDeclarationType; }
      // Setting this to false makes the value count as unset again (the getter throws and the
      // writer omits it) without clearing the stored enum.
      set { _hasTdEventModeDeclarationType = value; }
    }
    #endregion
    
    #region Methods

    public VariationPoint AddNewVariationPoint()
    {
      // Replaces any existing variation point with a fresh one through the setter, so
      // ParentElement is linked, and returns it for the caller to fill in.
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }

    public TdEventOccurrenceExpression AddNewOccurrenceExpression()
    {
      OccurrenceExpression = new TdEventOccurrenceExpression();
      return OccurrenceExpression;
    }

    public ComponentInCompositionInstanceRef AddNewComponentIref()
    {
      ComponentIref = new ComponentInCompositionInstanceRef();
      return ComponentIref;
    }

    #endregion

    #region Visitor

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void AcceptVisitor(IVisitor visitor)
    {
      // This node is visited before its children, and the level is raised only afterwards, so the
      // visitor sees this node at the caller's level.
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // Children are visited only while the raised level stays below MaxLevel; for example, with
      // CurrentLevel 0 and MaxLevel 1 the level becomes 1, which is not below 1, so only this node
      // is visited.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor);
        }

        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor);
        }

        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor);
        }

        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor);
        }

        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor);
        }

        if (VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor);
        }

        if (OccurrenceExpression != null)
        {
          OccurrenceExpression.AcceptVisitor(visitor);
        }

        if (ComponentIref != null)
        {
          ComponentIref.AcceptVisitor(visitor);
        }

        // Reading PortRef and the three refs below creates them if absent, so visiting allocates
        // all four references and these null checks always pass.
        if (PortRef != null)
        {
          PortRef.AcceptVisitor(visitor);
        }

        if (EntryModeDeclarationRef != null)
        {
          EntryModeDeclarationRef.AcceptVisitor(visitor);
        }

        if (ExitModeDeclarationRef != null)
        {
          ExitModeDeclarationRef.AcceptVisitor(visitor);
        }

        if (ModeDeclarationGroupRef != null)
        {
          ModeDeclarationGroupRef.AcceptVisitor(visitor);
        }

      }

      // Restores the level raised above, so siblings visited after this node start at the same
      // depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region XML Serialization/Deserialization

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      // Inherited content is written first; the elements below follow in the order ReadFromXml
      // expects them.
      base.WriteAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (OccurrenceExpression != null)
      {
        xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
        OccurrenceExpression.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ComponentIref != null)
      {
        xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
        ComponentIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Tests the field rather than relying on the property, so an unset value (null) writes
      // nothing.
      if (_isExternal != null)
      {
        xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(IsExternal);
        xmlWriter.WriteEndElement();
      }

      // The lazily created references exist even when never filled in, so each is written only
      // when its TargetPath is non-empty.
      if (PortRef != null && ! string.IsNullOrEmpty(PortRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.NamespaceUrl);
        PortRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (EntryModeDeclarationRef != null && ! string.IsNullOrEmpty(EntryModeDeclarationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ENTRY-MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
        EntryModeDeclarationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ExitModeDeclarationRef != null && ! string.IsNullOrEmpty(ExitModeDeclarationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EXIT-MODE-DECLARATION-REF", XmlFormatHelpers.NamespaceUrl);
        ExitModeDeclarationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ModeDeclarationGroupRef != null && ! string.IsNullOrEmpty(ModeDeclarationGroupRef.TargetPath))
      {
        xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
        ModeDeclarationGroupRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (HasTdEventModeDeclarationType)
      {
        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION-TYPE", XmlFormatHelpers.NamespaceUrl);
        // Underscores in the enum member name become hyphens, for example a member FOO_BAR is
        // written as FOO-BAR; ReadFromXml reverses this before parsing.
        xmlWriter.WriteString(TdEventModeDeclarationType.ToString().Replace("_","-"));
        xmlWriter.WriteEndElement();
      }

    }

    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods.", Justification = "Generated for autosar domain classes.")]
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are taken; any other attribute is passed over.
      while (xmlReader.MoveToNextAttribute())
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
        else if (xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }

      // Returns from the attributes to the element itself so that IsEmptyElement refers to the
      // element; a self-closing element has no children and nothing more is consumed.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      // Steps into the first child node; every block below starts by checking that node's name.
      xmlReader.Read();

      // An empty SHORT-NAME element leaves ShortName unchanged, while a start and end tag with no
      // text between them sets it to an empty string.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {        
        if (! xmlReader.IsEmptyElement)
        {  
					xmlReader.Read();
          // Anything other than text or the end tag, such as a nested element, is reported through
          // HandleXmlFormatError.
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }                     
          ShortName = xmlReader.ReadContentAsString();
        }
        // Moves past the SHORT-NAME end tag, or past the self-closing element, to the next
        // sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml(xmlReader);
        // The child's ReadFromXml leaves the reader on the child's end tag; this Read moves on to
        // the next sibling, and the same holds for each child object below.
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
        if (! xmlReader.IsEmptyElement)
        {  
					xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }                     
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

      // A self-closing ANNOTATIONS element skips the loop and is passed over by the Read at the
      // end of this block.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
      {
        if (! xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while ((xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION"))
          {
            // Each annotation is created with this as parent and added to the collection before it
            // is read, so a format error midway leaves a partly read item in Annotations.
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        
          // The loop stops at the first node that is not an ANNOTATION, which must be the
          // ANNOTATIONS end tag.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
          }
        }
        xmlReader.Read();  
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OCCURRENCE-EXPRESSION")
      {
        OccurrenceExpression = new TdEventOccurrenceExpression();
        OccurrenceExpression.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
      {
        ComponentIref = new ComponentInCompositionInstanceRef();
        ComponentIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-EXTERNAL")
      {        
        if (! xmlReader.IsEmptyElement)
        {  
					xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }                     
          // Goes through the validating setter, so a text that fails CheckBooleanFacets throws
          // here.
          IsExternal = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-REF")
      {
        // Reads into the lazily created reference, so no new object is assigned, and an earlier
        // target is overwritten.
        PortRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTRY-MODE-DECLARATION-REF")
      {
        EntryModeDeclarationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXIT-MODE-DECLARATION-REF")
      {
        ExitModeDeclarationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-REF")
      {
        ModeDeclarationGroupRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION-TYPE")
      {        
        if (! xmlReader.IsEmptyElement)
        {  
					xmlReader.Read();
          if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }    
          // Hyphens become underscores before Enum.Parse; a name with no matching member makes
          // Enum.Parse throw ArgumentException, and a successful parse sets the presence flag
          // through the setter.
          TdEventModeDeclarationType = (TdEventModeDeclarationTypeEnum) Enum.Parse(typeof(TdEventModeDeclarationTypeEnum), xmlReader.ReadContentAsString().Replace("-","_"));
        }
        xmlReader.Read();
      }

      // After all optional children the reader must stand on this element's end tag; an unknown
      // child or a child out of order ends up here.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
      
    }

    #endregion

  }
}
