/*
 * Holds a set of optional string and enum attributes for one area element and converts them to and
 * from XML attributes, with no child content. A string property counts as absent when null; the
 * two enum properties, Nohref and Shape, have separate HasNohref and HasShape flags because an
 * enum field cannot be null. WriteAsXml writes each present value as an attribute after the base
 * content, and ReadFromXml assigns each recognised attribute through the same property, so each
 * attribute written here is read back into the property it came from.
 */
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class Area : AutosarObject, IArea
  {
    /// <summary>
    /// _hasNohref and _hasShape record whether the matching enum field holds an assigned value;
    /// until then the enum fields hold their default member.
    /// </summary>
    private bool _hasNohref;
    private string _accesskey;
    private string _alt;
    private string _class;
    private string _coords;
    private string _href;
    private AreaEnumNohref _nohref;
    private string _onblur;
    private string _onclick;
    private string _ondblclick;
    private string _onfocus;
    private string _onkeydown;
    private string _onkeypress;
    private string _onkeyup;
    private string _onmousedown;
    private string _onmousemove;
    private string _onmouseout;
    private string _onmouseover;
    private string _onmouseup;
    private bool _hasShape;
    private AreaEnumShape _shape;
    private string _style;
    private string _tabindex;
    private string _title;

    public Area()
      : base()
    {

    }

    public Area(IAutosarObjectBase parent)
      : base(parent)
    {

    }

    /// <summary>
    /// Plain pass-through properties: null means absent and suppresses the attribute, while an
    /// empty string is still written.
    /// </summary>
    public string Accesskey
    {
      get { return _accesskey; }
      set { _accesskey = value; }
    }
    public string Alt
    {
      get { return _alt; }
      set { _alt = value; }
    }
    public string Class
    {
      get { return _class; }
      set { _class = value; }
    }
    public string Coords
    {
      get { return _coords; }
      set { _coords = value; }
    }
    public string Href
    {
      get { return _href; }
      set { _href = value; }
    }
    /// <summary>
    /// Reading before any assignment throws AutosarPropertyValueNotSetException instead of
    /// returning the enum's default; assigning sets HasNohref, so later reads succeed.
    /// </summary>
    public AreaEnumNohref Nohref
    {
      get
      {
        if (!HasNohref)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Area.Nohref' failed. A value must be assigned first.");
        }

        return _nohref;
      }
      set
      {
        _nohref = value;
        HasNohref = true;
      }
    }
    /// <summary>
    /// Setting this to false makes Nohref unreadable again without clearing the stored value;
    /// setting it to true without assigning Nohref makes the getter return whatever _nohref holds,
    /// the default member if nothing was ever stored.
    /// </summary>
    public bool HasNohref
    {
      get { return _hasNohref; }
      set { _hasNohref = value; }
    }
    public string Onblur
    {
      get { return _onblur; }
      set { _onblur = value; }
    }
    public string Onclick
    {
      get { return _onclick; }
      set { _onclick = value; }
    }
    public string Ondblclick
    {
      get { return _ondblclick; }
      set { _ondblclick = value; }
    }
    public string Onfocus
    {
      get { return _onfocus; }
      set { _onfocus = value; }
    }
    public string Onkeydown
    {
      get { return _onkeydown; }
      set { _onkeydown = value; }
    }
    public string Onkeypress
    {
      get { return _onkeypress; }
      set { _onkeypress = value; }
    }
    public string Onkeyup
    {
      get { return _onkeyup; }
      set { _onkeyup = value; }
    }
    public string Onmousedown
    {
      get { return _onmousedown; }
      set { _onmousedown = value; }
    }
    public string Onmousemove
    {
      get { return _onmousemove; }
      set { _onmousemove = value; }
    }
    public string Onmouseout
    {
      get { return _onmouseout; }
      set { _onmouseout = value; }
    }
    public string Onmouseover
    {
      get { return _onmouseover; }
      set { _onmouseover = value; }
    }
    public string Onmouseup
    {
      get { return _onmouseup; }
      set { _onmouseup = value; }
    }
    /// <summary>
    /// Works like Nohref: the getter throws until a value is assigned, and the setter sets
    /// HasShape.
    /// </summary>
    public AreaEnumShape Shape
    {
      get
      {
        if (!HasShape)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'Area.Shape' failed. A value must be assigned first.");
        }

        return _shape;
      }
      set
      {
        _shape = value;
        HasShape = true;
      }
    }
    public bool HasShape
    {
      get { return _hasShape; }
      set { _hasShape = value; }
    }
    public string Style
    {
      get { return _style; }
      set { _style = value; }
    }
    public string Tabindex
    {
      get { return _tabindex; }
      set { _tabindex = value; }
    }
    public string Title
    {
      get { return _title; }
      set { _title = value; }
    }

    /// <summary>
    /// Adds attributes to an element the caller has already opened; XmlWriter accepts attributes
    /// only while the start tag is still open, so base.WriteAsXml must write nothing but attributes
    /// before this point.
    /// </summary>
    public override void WriteAsXml( System.Xml.XmlWriter xmlWriter )
    {
      base.WriteAsXml( xmlWriter );

      // The test is for null only, so an empty string still yields an empty ACCESSKEY attribute;
      // every string attribute below follows the same rule.
      if( Accesskey != null )
      {
        xmlWriter.WriteStartAttribute( "ACCESSKEY" );
        xmlWriter.WriteString( Accesskey );
        xmlWriter.WriteEndAttribute();
      }

      if( Alt != null )
      {
        xmlWriter.WriteStartAttribute( "ALT" );
        xmlWriter.WriteString( Alt );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Class != null )
      {
        xmlWriter.WriteStartAttribute( "CLASS" );
        xmlWriter.WriteString( Class );
        xmlWriter.WriteEndAttribute();
      }
        
      if( Coords != null )
      {
        xmlWriter.WriteStartAttribute( "COORDS" );
        xmlWriter.WriteString( Coords );
        xmlWriter.WriteEndAttribute();
      }
         
      if( Href != null )
      {
        xmlWriter.WriteStartAttribute( "HREF" );
        xmlWriter.WriteString( Href );
        xmlWriter.WriteEndAttribute();
      }
      
      // HasNohref guards the getter, which would otherwise throw; ToString writes the member's
      // name, the form that Enum.Parse accepts in ReadFromXml.
      if( HasNohref )
      {    
        xmlWriter.WriteStartAttribute( "NOHREF" );
        xmlWriter.WriteString( Nohref.ToString() );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onblur != null )
      {
        xmlWriter.WriteStartAttribute( "ONBLUR" );
        xmlWriter.WriteString( Onblur );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onclick != null )
      {
        xmlWriter.WriteStartAttribute( "ONCLICK" );
        xmlWriter.WriteString( Onclick );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Ondblclick != null )
      {
        xmlWriter.WriteStartAttribute( "ONDBLCLICK" );
        xmlWriter.WriteString( Ondblclick );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onfocus != null )
      {
        xmlWriter.WriteStartAttribute( "ONFOCUS" );
        xmlWriter.WriteString( Onfocus );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onkeydown != null )
      {
        xmlWriter.WriteStartAttribute( "ONKEYDOWN" );
        xmlWriter.WriteString( Onkeydown );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onkeypress != null )
      {
       xmlWriter.WriteStartAttribute( "ONKEYPRESS" );
       xmlWriter.WriteString( Onkeypress );
       xmlWriter.WriteEndAttribute();
      }
      
      if( Onkeyup != null )
      {
        xmlWriter.WriteStartAttribute( "ONKEYUP" );
        xmlWriter.WriteString( Onkeyup );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onmousedown != null )
      {
        xmlWriter.WriteStartAttribute( "ONMOUSEDOWN" );
        xmlWriter.WriteString( Onmousedown );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onmousemove != null )
      {
        xmlWriter.WriteStartAttribute( "ONMOUSEMOVE" );
        xmlWriter.WriteString( Onmousemove );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onmouseout != null )
      {
        xmlWriter.WriteStartAttribute( "ONMOUSEOUT" );
        xmlWriter.WriteString( Onmouseout );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onmouseover != null )
      {
        xmlWriter.WriteStartAttribute( "ONMOUSEOVER" );
        xmlWriter.WriteString( Onmouseover );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Onmouseup != null )
      {
        xmlWriter.WriteStartAttribute( "ONMOUSEUP" );
        xmlWriter.WriteString( Onmouseup );
        xmlWriter.WriteEndAttribute();
      }
      
      // Guarded by HasShape for the same reason, so Shape is never read while unset.
      if( HasShape )
      {    
        xmlWriter.WriteStartAttribute( "SHAPE" );
        xmlWriter.WriteString( Shape.ToString() );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Style != null )
      {
        xmlWriter.WriteStartAttribute( "STYLE" );
        xmlWriter.WriteString( Style );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Tabindex != null )
      {
        xmlWriter.WriteStartAttribute( "TABINDEX" );
        xmlWriter.WriteString( Tabindex );
        xmlWriter.WriteEndAttribute();
      }
      
      if( Title != null )
      {
        xmlWriter.WriteStartAttribute( "TITLE" );
        xmlWriter.WriteString( Title );
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Matches each attribute by local name and stores its text through the property; unlisted
    /// attributes are ignored, and the inherited S and T are filled here too.
    /// </summary>
    public override void ReadFromXml( XmlReader xmlReader )
    {   
      while( xmlReader.MoveToNextAttribute() )
      {   
        if( xmlReader.LocalName == "S" )
        {
          S = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "T" )
        {
          T = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ACCESSKEY" )
        {
          Accesskey = xmlReader.ReadContentAsString();          
          continue;
        }

        if( xmlReader.LocalName == "ALT" )
        {
          Alt = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "CLASS" )
        {
          Class = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "COORDS" )
        {
          Coords = xmlReader.ReadContentAsString();          
          continue;
        }

        if( xmlReader.LocalName == "HREF" )
        {
          Href = xmlReader.ReadContentAsString();          
          continue;
        }
        
        // Enum.Parse here is case-sensitive, throws ArgumentException for a name that is not an
        // AreaEnumNohref member, and also accepts a numeric string. A successful parse goes
        // through the setter, which sets HasNohref.
        if( xmlReader.LocalName == "NOHREF" )
        { 
          Nohref = (AreaEnumNohref) Enum.Parse(typeof(AreaEnumNohref), xmlReader.ReadContentAsString() );
          continue;
        }
        
        if( xmlReader.LocalName == "ONBLUR" )
        {
          Onblur = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONCLICK" )
        {
          Onclick = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONDBLCLICK" )
        {
          Ondblclick = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONFOCUS" )
        {
          Onfocus = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONKEYDOWN" )
        {
          Onkeydown = xmlReader.ReadContentAsString();          
          continue;
        }

        if( xmlReader.LocalName == "ONKEYPRESS" )
        {
          Onkeypress = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONKEYUP" )
        {
          Onkeyup = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONMOUSEDOWN" )
        {
          Onmousedown = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONMOUSEMOVE" )
        {
          Onmousemove = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONMOUSEOUT" )
        {
          Onmouseout = xmlReader.ReadContentAsString();          
          continue;
        }

        if( xmlReader.LocalName == "ONMOUSEOVER" )
        {
          Onmouseover = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "ONMOUSEUP" )
        {
          Onmouseup = xmlReader.ReadContentAsString();          
          continue;
        }
        
        // Parsed the same way as NOHREF; success sets HasShape through the setter.
        if( xmlReader.LocalName == "SHAPE" )
        { 
          Shape = (AreaEnumShape) Enum.Parse(typeof(AreaEnumShape), xmlReader.ReadContentAsString() );
          continue;
        }
        
        if( xmlReader.LocalName == "STYLE" )
        {
          Style = xmlReader.ReadContentAsString();          
          continue;
        }
        
        if( xmlReader.LocalName == "TABINDEX" )
        {
          Tabindex = xmlReader.ReadContentAsString();          
          continue;
        }
        
        // As the last test in the loop, this one needs no continue.
        if( xmlReader.LocalName == "TITLE" )
        {
          Title = xmlReader.ReadContentAsString();          
        }          
      }
      
      // Leaves the attribute list so that IsEmptyElement describes the element itself.
      xmlReader.MoveToElement();
      
      // A self-closing element has nothing more to read, and the reader stays on it.
      if( xmlReader.IsEmptyElement )
      {
        return;
      }
      
      // With a separate closing tag the element must still be empty: after one Read the reader has
      // to be on the closing tag, so any text or child element is reported as a format error.
      xmlReader.Read();
      
        
      if( xmlReader.NodeType != XmlNodeType.EndElement )
      {
        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
      }
    }
  }
}
