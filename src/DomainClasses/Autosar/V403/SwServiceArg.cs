/*
 * An identifiable service argument with an optional direction, an optional array size list and
 * optional data definition properties, plus the identity and documentation members it inherits.
 * Direction is paired with a HasDirection flag because an enum value cannot be null, and reading
 * Direction before it is set throws. WriteAsXml appends DIRECTION, SW-ARRAYSIZE and
 * SW-DATA-DEF-PROPS after what the base writes, while ReadFromXml reads the whole child sequence,
 * inherited members included, in one fixed order. AcceptVisitor descends into the documentation
 * members and its own children one level deeper, bounded by MaxLevel.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Auto-generated class.
  /// </summary>
  public class SwServiceArg : AutosarIdentifiableObject, ISwServiceArg
  {
    #region Fields
    
    /// <summary>
    /// Meaningful only while _hasDirection is true.
    /// </summary>
    private torneTec.DomainClasses.Autosar.V403.ArgumentDirectionEnum _direction;
    private bool _hasDirection;
    private torneTec.DomainClasses.Autosar.V403.ValueList _swArraysize; //SwArraysize
    private torneTec.DomainClasses.Autosar.V403.SwDataDefProps _swDataDefProps;
    #endregion

    #region Constructors/Destructors
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public SwServiceArg() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public SwServiceArg(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="shortName">Mandatory value.</param>
    public SwServiceArg(string shortName) : base(shortName)
    {
    }
    #endregion
    #region Public methods
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ArgumentDirectionEnum Direction
    {
      get
      {
        // Throws instead of quietly returning the enum's default value when no direction has been
        // given.
        if (!HasDirection)
        {
          throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException(@"Getter for optional property 'SwServiceArg.Direction' failed. A value must be assigned first.");
        }
        return _direction;
      }
      set
      {
        _direction = value;
       // Setting a value marks it present; later setting HasDirection to false hides it from this
       // getter and from WriteAsXml without clearing _direction.
       HasDirection = true;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public bool HasDirection
    {
      get
      {
        return _hasDirection;
      }
      set
      {
        // HasDirection can be set to true directly without assigning Direction, in which case the
        // getter returns the enum's zero value.
        _hasDirection = value;
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.ValueList SwArraysize
    {
      get
      {
        return _swArraysize;
      }
      set
      {
        // A non-null list becomes a child of this argument; null simply clears the field.
        _swArraysize = value;
        if( value != null )
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Auto-generated property.
    /// </summary>
    public torneTec.DomainClasses.Autosar.V403.SwDataDefProps SwDataDefProps
    {
      get
      {
        return _swDataDefProps;
      }
      set
      {
        _swDataDefProps = value;
        if( value != null )
        {
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Adds a new instance of type ValueList and initializes parent properties.
    /// </summary>
    /// <returns>New instance of type ValueList.</returns>
    public torneTec.DomainClasses.Autosar.V403.ValueList AddNewSwArraysize()
    {
      // Replaces any existing list; the SwArraysize setter sets the parent.
      SwArraysize = new torneTec.DomainClasses.Autosar.V403.ValueList();
      return SwArraysize;
    }
    public torneTec.DomainClasses.Autosar.V403.SwDataDefProps AddNewSwDataDefProps()
    {
      // Replaces any existing properties object, parented through the setter in the same way.
      this.SwDataDefProps = new torneTec.DomainClasses.Autosar.V403.SwDataDefProps();
      return this.SwDataDefProps;
    }
    #endregion
    #region Visitor Methods
    /// <summary>
    /// Accepts a visitor object. Calls the Visit() callback and invokes AcceptVisitor() on sub element.
    /// </summary>
    /// <param name="visitor">The visitor object.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
    {
      // This argument is visited before its children, at the current level.
      visitor.Visit(this);
      
      // Every child test below compares against the raised level, so MaxLevel 1 visits this
      // argument alone.
      visitor.CurrentLevel++;
      
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (LongName != null)
          LongName.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Desc != null)
          Desc.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.AdminData != null)
          this.AdminData.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (Introduction != null)
          Introduction.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        // An empty Annotations collection is not visited at all.
        if(Annotations.Count > 0)
          Annotations.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SwArraysize != null)
          SwArraysize.AcceptVisitor(visitor);
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (this.SwDataDefProps != null)
          this.SwDataDefProps.AcceptVisitor(visitor);
      }
      
      // Restores the level for the caller's next sibling.
      visitor.CurrentLevel--;
    }
    #endregion
    
    #region XmlFormat Methods

    /// <summary>
    /// Writes this object as XML.
    /// </summary>
    /// <param name="xmlWriter">XmlWriter.</param>
    public override void WriteAsXml(XmlWriter xmlWriter)
    {
      //Attributes
      base.WriteAsXml( xmlWriter );

      //Elements
      if(HasDirection)
      {
        xmlWriter.WriteStartElement("DIRECTION", XmlFormatHelpers.NamespaceUrl);
        // The enum name is written as-is with no underscore-to-hyphen change, and the Enum.Parse
        // in ReadFromXml reads it back the same way.
        xmlWriter.WriteString(Direction.ToString());
        xmlWriter.WriteEndElement();
      }
      if( SwArraysize != null )
      {
        xmlWriter.WriteStartElement("SW-ARRAYSIZE", XmlFormatHelpers.NamespaceUrl);
        SwArraysize.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if( this.SwDataDefProps != null )
      {
        xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
        this.SwDataDefProps.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Retrieves informations to create a new instance of SwServiceArg.
    /// </summary>
    /// <param name="xmlReader">A XmlReader instance, initialized with the XML element that represents the new class instance.</param>
    public override void ReadFromXml(XmlReader xmlReader)
    {
      // UUID is read here as well as S and T; other attributes are skipped.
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
      //Element empty?
      xmlReader.MoveToElement();
      // A self-closing element leaves every property unchanged.
      if (xmlReader.IsEmptyElement)
      {
        return;
      }
      //Elements
      xmlReader.Read();
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // ShortName is assigned through the inherited setter, which is applied to the raw text.
          ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
      {
          LongName = new MultilanguageLongName();
          LongName.ReadFromXml(xmlReader);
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
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
      {
        // A fresh AdminData replaces any existing one before it reads its own element.
        this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
        this.AdminData.ReadFromXml(xmlReader);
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
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Each ANNOTATION is created with this as parent and added to the collection before it
          // is read, so a read failure leaves a partly filled item in Annotations; the loop stops
          // at the first node that is not an ANNOTATION element.
          while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
          {
            Annotation item = new Annotation(this);
            Annotations.Add(item);
            item.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        
          // Any other node inside ANNOTATIONS, or a mismatched end tag, is reported here.
          if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
        }
        // Steps past the ANNOTATIONS end tag, or past a self-closing ANNOTATIONS element.
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIRECTION")
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          // Empty content, as in an open and close tag with nothing between, gives "" and
          // Enum.Parse throws ArgumentException; a valid name also sets HasDirection through the
          // setter.
          Direction = (ArgumentDirectionEnum)Enum.Parse(typeof(ArgumentDirectionEnum), xmlReader.ReadContentAsString());
        }
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-ARRAYSIZE")
      {
          // A new list replaces any existing one and is parented by the setter before it reads its
          // own element.
          SwArraysize = new ValueList();
          SwArraysize.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      
      
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
      {
        // A new properties object replaces any existing one, and the following Read steps past its
        // end tag.
        this.SwDataDefProps = new torneTec.DomainClasses.Autosar.V403.SwDataDefProps();
        this.SwDataDefProps.ReadFromXml(xmlReader);
        xmlReader.Read();
      }


      // Any child left unread, whether unknown or out of order, reaches this check.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
    }
    #endregion
  }
}
