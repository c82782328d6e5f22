/*
 * Holds one enumeration parameter definition as an object tree and converts it to and from XML. It
 * keeps optional child objects, four facet-checked strings plus one unchecked string, and two
 * lazily created collections. Property setters and AddNew methods attach each new child by setting
 * its ParentElement. WriteAsXml and ReadFromXml use the same fixed element order, and ReadFromXml
 * only recognises children that appear in that order. AcceptVisitor walks the same children,
 * depth-limited through the visitor's CurrentLevel and MaxLevel counters.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Indexer lookups resolve against the literal collection only, so callers can find literals by
  /// short name through the base type.
  /// </summary>
  public class EcucEnumerationParamDef : AutosarIdentifiableObject, IEcucEnumerationParamDef, IEcucParamConfContainerDef_Parameter
  {
    #region private data members
		
    /// <summary>
    /// Every object and string field stays null until a setter, an AddNew method or ReadFromXml
    /// fills it, and a null field means WriteAsXml omits that element.
    /// </summary>
    private EcucConditionSpecification _ecucCond;
    private PositiveIntegerValueVariationPoint _lowerMultiplicity;
    private PositiveIntegerValueVariationPoint _upperMultiplicity;
    private BooleanValueVariationPoint _upperMultiplicityInfinite;
    private EcucConfigurationClassAffection _configurationClassAffection;
    /// <summary>
    /// Not initialised here: the ImplementationConfigClasses getter creates the collection on first
    /// access.
    /// </summary>
    private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
    /// <summary>
    /// Origin is the only string with no setter check, so any text, including null, is stored as
    /// given.
    /// </summary>
    private string _origin;
    private string _requiresIndex;
    private EcucDerivationSpecification _derivation;
    private string _symbolicNameValue;
    private string _withAuto;
    private string _defaultValue;
    /// <summary>
    /// Created on first access by the Literals getter, with this object passed as the collection's
    /// owner.
    /// </summary>
    private IEcucEnumerationLiteralDefCollection _literals;

    #endregion
	
    #region constructor
    /// <summary>
    /// None of the three constructors creates children, so every optional part starts null
    /// whichever one is used.
    /// </summary>
    public EcucEnumerationParamDef()
    {
    }

    public EcucEnumerationParamDef(IAutosarObjectBase parent):base(parent)
    {
    }
    
    public EcucEnumerationParamDef(string shortName):  base(shortName)
    {
      
    }

    #endregion

    public EcucConditionSpecification EcucCond
    {
      get{ return _ecucCond;  }
      // Assigning a non-null child also points its ParentElement here, while assigning null only
      // clears the field.
      set
      {
        _ecucCond = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    public PositiveIntegerValueVariationPoint LowerMultiplicity
    {
      get{ return _lowerMultiplicity;  }
      set
      {
        _lowerMultiplicity = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    public PositiveIntegerValueVariationPoint UpperMultiplicity
    {
      get{ return _upperMultiplicity;  }
      set
      {
        _upperMultiplicity = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    public BooleanValueVariationPoint UpperMultiplicityInfinite
    {
      get{ return _upperMultiplicityInfinite;  }
      set
      {
        _upperMultiplicityInfinite = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    public EcucConfigurationClassAffection ConfigurationClassAffection
    {
      get{ return _configurationClassAffection;  }
      set
      {
        _configurationClassAffection = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    /// <summary>
    /// Read-only and lazily created, so even a Count check in AcceptVisitor or WriteAsXml leaves an
    /// empty collection behind.
    /// </summary>
    public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
    {
      get
      {
        if (_implementationConfigClasses == null)
        {
          _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
        }
				
        return _implementationConfigClasses;
      }
    }

    public String Origin
    {
      get{return _origin;}
      set
      {
        _origin = value;
      }
    }

    public String RequiresIndex
    {
      get{return _requiresIndex;}
      set
      {
        // A rejected value throws with the element path in the message and leaves the previous
        // _requiresIndex in place.
        if (!DomainClassHelpers.CheckBooleanFacets(value))   
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
        }
        _requiresIndex = value;
      }
    }

    public EcucDerivationSpecification Derivation
    {
      get{ return _derivation;  }
      set
      {
        _derivation = value;
				
        if (value != null)
        {
          value.ParentElement = this; 
        }
      }
    }

    public String SymbolicNameValue
    {
      get{return _symbolicNameValue;}
      set
      {
        // Same check as RequiresIndex: the value must pass CheckBooleanFacets, or the old value is
        // kept and the exception is thrown.
        if (!DomainClassHelpers.CheckBooleanFacets(value))   
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".SymbolicNameValue is invalid or out of range.");
        }
        _symbolicNameValue = value;
      }
    }

    public String WithAuto
    {
      get{return _withAuto;}
      set
      {
        // Like the two properties above, WithAuto is validated with CheckBooleanFacets before the
        // field is written.
        if (!DomainClassHelpers.CheckBooleanFacets(value))   
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".WithAuto is invalid or out of range.");
        }
        _withAuto = value;
      }
    }

    public String DefaultValue
    {
      get{return _defaultValue;}
      set
      {
        // DefaultValue uses the identifier check rather than the boolean one, and a failure leaves
        // _defaultValue unchanged.
        if (!DomainClassHelpers.CheckIdentifierFacets(value))   
        {
          throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".DefaultValue is invalid or out of range.");
        }
        _defaultValue = value;
      }
    }

    /// <summary>
    /// Lazily created like ImplementationConfigClasses, so reading Count here is enough to make the
    /// collection exist.
    /// </summary>
    public IEcucEnumerationLiteralDefCollection Literals
    {
      get
      {
        if (_literals == null)
        {
          _literals = new EcucEnumerationLiteralDefCollection(this);
        }
				
        return _literals;
      }
    }

    /// <summary>
    /// Looks up only the literals, so a short name that matches nothing in Literals is resolved
    /// entirely by that collection's own indexer.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get{return Literals[shortName];}
    }

    /// <summary>
    /// Replaces any existing condition with a fresh one through the setter, so the new object is
    /// parented before it is returned.
    /// </summary>
    public EcucConditionSpecification AddNewEcucCond()
    {
      EcucCond = new EcucConditionSpecification();
      return EcucCond;
    }

    /// <summary>
    /// Each AddNew method follows the same pattern: build an empty child, store it through the
    /// setter, and return the stored reference.
    /// </summary>
    public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
    {
      LowerMultiplicity = new PositiveIntegerValueVariationPoint();
      return LowerMultiplicity;
    }

    public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
    {
      UpperMultiplicity = new PositiveIntegerValueVariationPoint();
      return UpperMultiplicity;
    }

    public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
    {
      UpperMultiplicityInfinite = new BooleanValueVariationPoint();
      return UpperMultiplicityInfinite;
    }

    public EcucConfigurationClassAffection AddNewConfigurationClassAffection()
    {
      ConfigurationClassAffection = new EcucConfigurationClassAffection();
      return ConfigurationClassAffection;
    }

    public EcucDerivationSpecification AddNewDerivation()
    {
      Derivation = new EcucDerivationSpecification();
      return Derivation;
    }

    /// <summary>
    /// Visits this object before any child, then raises CurrentLevel so that children are tested
    /// one level deeper. With MaxLevel 1 and CurrentLevel 0 at entry, the level becomes 1, every 1
    /// &lt; 1 test fails, and only this object is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel += 1;

      // Each child is tested against MaxLevel on its own, but a child's AcceptVisitor restores the
      // level before returning, so all siblings here see the same depth.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName != null))
      {
        LongName.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc != null))
      {
        Desc.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData != null))
      {
        AdminData.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction != null))
      {
        Introduction.AcceptVisitor(visitor);
      }
			
      // Annotations is compared by Count rather than null, so it is treated as an always-present
      // collection.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcucCond != null))
      {
        EcucCond.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (LowerMultiplicity != null))
      {
        LowerMultiplicity.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperMultiplicity != null))
      {
        UpperMultiplicity.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperMultiplicityInfinite != null))
      {
        UpperMultiplicityInfinite.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ConfigurationClassAffection != null))
      {
        ConfigurationClassAffection.AcceptVisitor(visitor);
      }
			
      // This Count read creates the collection if it was never touched.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (ImplementationConfigClasses.Count > 0))
      {
        ImplementationConfigClasses.AcceptVisitor(visitor);
      }
			
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Derivation != null))
      {
        Derivation.AcceptVisitor(visitor);
      }
			
      // Literals are visited last, after every single-valued child.
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (Literals.Count > 0))
      {
        Literals.AcceptVisitor(visitor);
      }

	
      // Undoes the increment above, so the caller's siblings are visited at the caller's level.
      visitor.CurrentLevel -= 1;
    }

    /// <summary>
    /// Writes only content: the caller opens and closes this object's own element. Base content
    /// comes first, then each present child in the order ReadFromXml expects.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      base.WriteAsXml(xmlWriter);
      if (EcucCond != null)
      {
        // Each child object writes its own content, and this method wraps it in the element name
        // that ReadFromXml later matches.
        xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
        EcucCond.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (LowerMultiplicity != null)
      {
        xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        LowerMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UpperMultiplicity != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
        UpperMultiplicity.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (UpperMultiplicityInfinite != null)
      {
        xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
        UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ConfigurationClassAffection != null)
      {
        xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
        ConfigurationClassAffection.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Collections get an outer wrapper element plus one inner element per item, and an empty
      // collection writes nothing at all.
      if (ImplementationConfigClasses.Count > 0)
      {
        xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
        foreach(EcucImplementationConfigurationClass implementationConfigClasses in ImplementationConfigClasses)
        {
          xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
          implementationConfigClasses.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Strings are tested through their fields and written as plain text, so an empty string
      // still produces an empty element while null produces none.
      if (_origin != null)
      {
        xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(Origin);
        xmlWriter.WriteEndElement();
      }
      if (_requiresIndex != null)
      {
        xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(RequiresIndex);
        xmlWriter.WriteEndElement();
      }
      if (Derivation != null)
      {
        xmlWriter.WriteStartElement("DERIVATION", XmlFormatHelpers.NamespaceUrl);
        Derivation.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (_symbolicNameValue != null)
      {
        xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(SymbolicNameValue);
        xmlWriter.WriteEndElement();
      }
      if (_withAuto != null)
      {
        xmlWriter.WriteStartElement("WITH-AUTO", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(WithAuto);
        xmlWriter.WriteEndElement();
      }
      if (_defaultValue != null)
      {
        xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(DefaultValue);
        xmlWriter.WriteEndElement();
      }
      // Literals close the sequence, matching their position as the last child read by
      // ReadFromXml.
      if (Literals.Count > 0)
      {
        xmlWriter.WriteStartElement("LITERALS", XmlFormatHelpers.NamespaceUrl);
        foreach(EcucEnumerationLiteralDef literals in Literals)
        {
          xmlWriter.WriteStartElement("ECUC-ENUMERATION-LITERAL-DEF", XmlFormatHelpers.NamespaceUrl);
          literals.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on this object's start tag and leaves it on the matching end tag, with
    /// the caller doing the next Read. After the attributes, each optional child is tested once in
    /// a fixed order, so a child that appears out of order is never matched.
    /// </summary>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // Only the S, T and UUID attributes are copied, and any other attribute is passed over.
      while ( xmlReader.MoveToNextAttribute() )
      {
        if (xmlReader.LocalName == "S")
        {
          S = xmlReader.ReadContentAsString();
        }
        if (xmlReader.LocalName == "T")
        {
          T = xmlReader.ReadContentAsString();
        }
        if (xmlReader.LocalName == "UUID")
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      
      // Move back to element
      xmlReader.MoveToElement();
      
      /* If element is empty there is no need for further parsing of the element.
       * Therefore we are complete for this element.
       */
      if (xmlReader.IsEmptyElement)
      {
        // A self-closing element has no children or end tag, so returning here leaves the reader
        // on the element itself.
        return;
      }
      
      // Moves to the first child node. Every following test looks at the current node directly, so
      // whitespace nodes between elements would stop all matches.
      xmlReader.Read();
      // Simple text child: for a non-empty element, read into the text, then the Read at the end
      // of the block moves past the closing tag to the next sibling.
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            // An element with no text arrives here as EndElement, which is allowed, so the stored
            // value is whatever ReadContentAsString returns on that node.
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              // ReadContentAsString below runs only if the format handler returns.
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // ShortName is set from the text here rather than from an attribute.
            ShortName = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
        {
          // Nested objects read themselves from their start tag and, by the same convention as
          // this method, stop on their end tag, so one Read reaches the next sibling.
          LongName = new MultilanguageLongName();
          LongName.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" )
        {
          Desc = new MultiLanguageOverviewParagraph();
          Desc.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            Category = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
        {
          // The type name is fully qualified to tell it apart from the AdminData property of the
          // same name.
          AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
          AdminData.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
        {
          Introduction = new DocumentationBlock();
          Introduction.ReadFromXml(xmlReader);
          xmlReader.Read();
        }

      // Repeated-item pattern: step inside the wrapper, read item elements until something else
      // appears, then require the wrapper's end tag.
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" )
              {
                // Each item is built with this object as parent and added to the collection before
                // it reads its own content.
                Annotation newAnnotations = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                Annotations.Add(newAnnotations);
                newAnnotations.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
	          
			// Any unexpected element among the items stops the loop and is reported here rather
			// than silently skipped.
			if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
			{
			  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
			}
          }
          // Moves past the wrapper's end tag, or past the wrapper itself when it was self-closing.
          xmlReader.Read();
        }
      
      // Assigning through the property links the new child to this object as parent before it
      // reads its content.
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND" )
        {
          EcucCond = new EcucConditionSpecification();
          EcucCond.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY" )
        {
          LowerMultiplicity = new PositiveIntegerValueVariationPoint();
          LowerMultiplicity.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY" )
        {
          UpperMultiplicity = new PositiveIntegerValueVariationPoint();
          UpperMultiplicity.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE" )
        {
          UpperMultiplicityInfinite = new BooleanValueVariationPoint();
          UpperMultiplicityInfinite.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION" )
        {
          ConfigurationClassAffection = new EcucConfigurationClassAffection();
          ConfigurationClassAffection.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      // Same repeated-item pattern as ANNOTATIONS, with this object passed as parent to each
      // configuration class item.
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS" )
              {
                EcucImplementationConfigurationClass newImplementationConfigClasses = new torneTec.DomainClasses.Autosar.V403.EcucImplementationConfigurationClass(this);
                ImplementationConfigClasses.Add(newImplementationConfigClasses);
                newImplementationConfigClasses.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
	          
			if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES" )
			{
			  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
			}
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Origin takes the text as is because its setter performs no check.
            Origin = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Assigned through the validating setter, so text that fails the boolean-facet check
            // throws while the document is being read.
            RequiresIndex = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DERIVATION" )
        {
          Derivation = new EcucDerivationSpecification();
          Derivation.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // As with RequiresIndex, invalid text here throws AutosarArgumentOutOfRangeException
            // during parsing.
            SymbolicNameValue = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WITH-AUTO" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // WithAuto is checked by the same setter rule during reading as during a direct
            // assignment.
            WithAuto = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // The identifier check runs here, so a default value that fails it stops the read with
            // an exception.
            DefaultValue = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LITERALS" )
        {
          if ( !xmlReader.IsEmptyElement )
          {
            xmlReader.Read();
            // Literals are read in document order and added one by one, so the collection keeps
            // their order.
            while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ENUMERATION-LITERAL-DEF" )
              {
                EcucEnumerationLiteralDef newLiterals = new torneTec.DomainClasses.Autosar.V403.EcucEnumerationLiteralDef(this);
                Literals.Add(newLiterals);
                newLiterals.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
	          
			if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LITERALS" )
			{
			  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LITERALS'.");
			}
          }
          xmlReader.Read();
        }

      // After every optional child, the current node must be this element's end tag. A misordered
      // or unknown child, or a whitespace node, is still the current node at this point and is
      // reported here.
      if ( xmlReader.NodeType != XmlNodeType.EndElement )
      {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }


    }
  }

}
