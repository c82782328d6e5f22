/*
 * Holds a reference to one timing event, lists of minimum and maximum distances and confidence
 * intervals, trace references and an optional variation point, and moves them between objects and
 * XML. The trace references, the event reference and the three lists are created on first access
 * with this object as parent, so their getters never return null. WriteAsXml emits the child
 * elements in the same fixed order that ReadFromXml consumes them in, and ReadFromXml steps a
 * forward-only reader through that sequence, skipping any child that is absent. AcceptVisitor
 * walks the same children, limited in depth by the visitor's level counter.
 */
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  public class ArbitraryEventTriggering : AutosarIdentifiableObject, IArbitraryEventTriggering, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
  {
    /// <summary>
    /// This field and the other collection and reference fields stay null until their property
    /// getter first runs, which creates them with this element as parent.
    /// </summary>
    private ITraceableObjectRefCollection _traceRefs;
    /// <summary>
    /// The only child field that can stay null; the setter, AddNewVariationPoint and ReadFromXml
    /// each replace it rather than merge into it.
    /// </summary>
    private VariationPoint _variationPoint;
    private TimingDescriptionEventObjectRef _eventRef;
    private IMultidimensionalTimeCollection _minimumDistances;
    private IMultidimensionalTimeCollection _maximumDistances;
    private IConfidenceIntervalCollection _confidenceIntervals;

    public ArbitraryEventTriggering()
      : base()
    {
    }

    /// <summary>
    /// Passes the owner to the base so the element is attached from the start; children are still
    /// created lazily.
    /// </summary>
    public ArbitraryEventTriggering( IAutosarObjectBase parent )
      : base( parent )
    {
    }

    public ArbitraryEventTriggering( string shortName )
      : base( shortName )
    {
    }

    public ITraceableObjectRefCollection TraceRefs
    {
      get
      {
        // First access creates an empty collection owned by this element, so callers can add items
        // without a null check; even reading Count through this getter allocates it.
        if( _traceRefs == null )
        {
          _traceRefs = new TraceableObjectRefCollection( this );
        }

        return _traceRefs;
      }
    }

    public VariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // A non-null point gets this element as its parent; assigning null only clears the field and
      // leaves the previous point's ParentElement as it was.
      set
      {
        _variationPoint = value;

        if( value != null )
        {
          value.ParentElement = this;
        }
      }
    }

    public TimingDescriptionEventObjectRef EventRef
    {
      get
      {
        // ReadFromXml fills this same instance rather than replacing it.
        if( _eventRef == null )
        {
          _eventRef = new TimingDescriptionEventObjectRef( this );
        }

        return _eventRef;
      }
    }

    public IMultidimensionalTimeCollection MinimumDistances
    {
      get
      {
        if( _minimumDistances == null )
        {
          _minimumDistances = new MultidimensionalTimeCollection( this );
        }

        return _minimumDistances;
      }
    }

    public IMultidimensionalTimeCollection MaximumDistances
    {
      get
      {
        if( _maximumDistances == null )
        {
          _maximumDistances = new MultidimensionalTimeCollection( this );
        }

        return _maximumDistances;
      }
    }

    public IConfidenceIntervalCollection ConfidenceIntervals
    {
      get
      {
        if( _confidenceIntervals == null )
        {
          _confidenceIntervals = new ConfidenceIntervalCollection( this );
        }

        return _confidenceIntervals;
      }
    }

    /// <summary>
    /// Replaces any existing variation point with a fresh one, going through the setter so the new
    /// point gets this element as parent.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    
    /// <summary>
    /// Reports this element first, then raises the level and descends only while the raised level
    /// is below MaxLevel. For example, with MaxLevel 1 and CurrentLevel 0 on entry, the level
    /// becomes 1, 1 &lt; 1 fails, and no children are visited. The level is lowered again on exit
    /// so siblings see the original value.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      ++visitor.CurrentLevel;

      if( visitor.CurrentLevel < visitor.MaxLevel )
      {
        if( LongName != null )
        {
          LongName.AcceptVisitor( visitor );
        }
      
        if( Desc != null )
        {
          Desc.AcceptVisitor( visitor );
        }
        
        if( AdminData != null )
        {
          AdminData.AcceptVisitor( visitor );
        }
        
        if( Introduction != null )
        {
          Introduction.AcceptVisitor( visitor );
        }
        
        if( Annotations.Count > 0 )
        {
          Annotations.AcceptVisitor( visitor );
        }
        
        // Going through the properties here creates any collection not yet created as a side
        // effect of visiting.
        if( TraceRefs.Count > 0 )
        {
          TraceRefs.AcceptVisitor( visitor );
        }
        
        if( VariationPoint != null )
        {
          VariationPoint.AcceptVisitor( visitor );
        }
        
        // The getter has created the reference by now, so it is offered to the visitor even when
        // it has no target path.
        if( EventRef != null )
        {
          EventRef.AcceptVisitor( visitor );
        }

        if( MinimumDistances.Count > 0 )
        {
          MinimumDistances.AcceptVisitor( visitor );
        }
        
        if( MaximumDistances.Count > 0 )
        {
          MaximumDistances.AcceptVisitor( visitor );
        }
        
        if( ConfidenceIntervals.Count > 0 )
        {
          ConfidenceIntervals.AcceptVisitor( visitor );
        }       
      }

      --visitor.CurrentLevel;
    }

    /// <summary>
    /// Writes only the element's content: the caller opens and closes this element's own tag, just
    /// as this method wraps each child's WriteAsXml in start and end elements. Base content comes
    /// first, then the children in the order ReadFromXml expects.
    /// </summary>
    public override void WriteAsXml( System.Xml.XmlWriter xmlWriter )
    {
      base.WriteAsXml( xmlWriter );

      // An empty collection produces no wrapper element, which ReadFromXml treats like an absent
      // one.
      if( TraceRefs.Count > 0 )
      {
        xmlWriter.WriteStartElement( "TRACE-REFS", XmlFormatHelpers.NamespaceUrl );

        foreach( TraceableObjectRef traceRef in TraceRefs )
        {
          xmlWriter.WriteStartElement( "TRACE-REF", XmlFormatHelpers.NamespaceUrl );
          traceRef.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      
      if( VariationPoint != null )
      {
        xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
        VariationPoint.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      
      // A reference whose TargetPath is null or empty is left out of the output.
      if( EventRef != null && !string.IsNullOrEmpty( EventRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( "EVENT-REF", XmlFormatHelpers.NamespaceUrl );
        EventRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }

      if( MinimumDistances.Count > 0 )
      {
        xmlWriter.WriteStartElement( "MINIMUM-DISTANCES", XmlFormatHelpers.NamespaceUrl );

        foreach( MultidimensionalTime minimumDistance in MinimumDistances )
        {
          xmlWriter.WriteStartElement( "MULTIDIMENSIONAL-TIME", XmlFormatHelpers.NamespaceUrl );
          minimumDistance.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      
      if( MaximumDistances.Count > 0 )
      {
        xmlWriter.WriteStartElement( "MAXIMUM-DISTANCES", XmlFormatHelpers.NamespaceUrl );

        foreach( MultidimensionalTime maximumDistance in MaximumDistances )
        {
          xmlWriter.WriteStartElement( "MULTIDIMENSIONAL-TIME", XmlFormatHelpers.NamespaceUrl );
          maximumDistance.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }
      
      if( ConfidenceIntervals.Count > 0 )
      {
        xmlWriter.WriteStartElement( "CONFIDENCE-INTERVALS", XmlFormatHelpers.NamespaceUrl );

        foreach( ConfidenceInterval confidenceInterval in ConfidenceIntervals )
        {
          xmlWriter.WriteStartElement( "CONFIDENCE-INTERVAL", XmlFormatHelpers.NamespaceUrl );
          confidenceInterval.WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
        }
        
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads attributes, then optional children strictly in order: each block tests the current
    /// node and, on a match, consumes that element and steps one node past it. A missing child is
    /// skipped; one that appears out of order matches no later block and is caught by the final
    /// EndElement check. Matching tests NodeType directly, so the reader must not report whitespace
    /// nodes between elements.
    /// </summary>
    public override void ReadFromXml( XmlReader xmlReader )
    {   
      // Only S, T and UUID are taken; any other attribute is passed over silently.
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
        
        if( xmlReader.LocalName == "UUID" )
        {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      
      // Returns from the attribute list to the element node so IsEmptyElement and Read refer to
      // the element itself.
      xmlReader.MoveToElement();
      
      // A self-closing element leaves every child unset, and the reader stays on that element.
      if( xmlReader.IsEmptyElement )
      {
        return;
      }
      
      // Moves to the first child node; every block below expects a start tag or this element's
      // closing tag here.
      xmlReader.Read();
        
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
      {
        // Inside a non-empty SHORT-NAME the next node must be text or the closing tag; anything
        // else is reported as a format error.
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
        
          if( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
          }

          ShortName = xmlReader.ReadContentAsString();
        }        
        
        // Steps past the SHORT-NAME closing tag, or past the self-closing element, to the next
        // sibling.
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
      {
        // The Read after a child's ReadFromXml relies on the child leaving the reader on its own
        // closing tag or self-closing element, as this method does.
        LongName = new MultilanguageLongName();
        LongName.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" )
      {
        Desc = new MultiLanguageOverviewParagraph();
        Desc.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
        
          if( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
          }

          Category = xmlReader.ReadContentAsString();
        }        
        
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
      {
        AdminData = new AdminData();
        AdminData.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
      {
        Introduction = new DocumentationBlock();
        Introduction.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();

          while( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" ) 
          {
            // Each item joins the collection before its content is read, so it is already in the
            // list if reading its content fails.
            Annotation newItem = new Annotation(this);
            Annotations.Add(newItem);
            newItem.ReadFromXml( xmlReader );

            xmlReader.Read();
          }
          
          // After the item loop the reader must be on the wrapper's closing tag; any other element
          // inside the wrapper is reported here.
          if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ANNOTATIONS'." );
          }
        }

        xmlReader.Read();          
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();

          while( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF" ) 
          {
            TraceableObjectRef newItem = new TraceableObjectRef(this);
            TraceRefs.Add(newItem);
            newItem.ReadFromXml( xmlReader );

            xmlReader.Read();
          }
          
          if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS" )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'TRACE-REFS'." );
          }
        }

        xmlReader.Read();          
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
      {
        // The setter makes this element the new point's parent before its content is read.
        VariationPoint = new VariationPoint();
        VariationPoint.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-REF" )
      {
        // Reads into the lazily created reference instead of a new object, so an existing instance
        // keeps its identity.
        EventRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }      

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-DISTANCES" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();

          while( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIDIMENSIONAL-TIME" ) 
          {
            MultidimensionalTime newItem = new MultidimensionalTime( this );
            MinimumDistances.Add( newItem );
            newItem.ReadFromXml( xmlReader );

            xmlReader.Read();
          }
          
          if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MINIMUM-DISTANCES" )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'MINIMUM-DISTANCES'." );
          }
        }

        xmlReader.Read();          
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-DISTANCES" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();

          while( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIDIMENSIONAL-TIME" ) 
          {
            MultidimensionalTime newItem = new MultidimensionalTime( this );
            MaximumDistances.Add( newItem );
            newItem.ReadFromXml( xmlReader );

            xmlReader.Read();
          }
          
          if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MAXIMUM-DISTANCES" )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'MAXIMUM-DISTANCES'." );
          }
        }

        xmlReader.Read();          
      }
      
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIDENCE-INTERVALS" )
      {
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();

          while( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIDENCE-INTERVAL" ) 
          {
            ConfidenceInterval newItem = new ConfidenceInterval( this );
            ConfidenceIntervals.Add( newItem );
            newItem.ReadFromXml( xmlReader );

            xmlReader.Read();
          }
          
          if( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CONFIDENCE-INTERVALS" )
          {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'CONFIDENCE-INTERVALS'." );
          }
        }

        xmlReader.Read();          
      }
        
      // Once every recognised child is consumed, the reader must be on this element's closing tag;
      // leftover or out-of-order content is reported here. The method ends on that closing tag,
      // not after it.
      if( xmlReader.NodeType != XmlNodeType.EndElement )
      {
        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
      }
    } 
  }
}
