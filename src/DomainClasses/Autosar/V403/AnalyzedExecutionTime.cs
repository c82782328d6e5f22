/*
 * Holds one analyzed execution time record and moves it between memory, a visitor walk and AUTOSAR
 * XML. Reference and collection members are created on first access with this object as their
 * parent. Single child objects are instead assigned through setters, which also set the child's
 * ParentElement. WriteAsXml and ReadFromXml use the same fixed child order, and reading only
 * recognizes elements in that order, so a change to one method needs the same change in the other.
 * The caller owns this element's own tags: WriteAsXml emits only the inner content, and
 * ReadFromXml leaves the reader on the closing tag, or on the element itself when it is
 * self-closing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Analyzed time of an ExecutableEntity.
   /// </summary>
   public class AnalyzedExecutionTime : AutosarIdentifiableObject, IAnalyzedExecutionTime, IResourceConsumption_ExecutionTime 
   {
      /// <summary>
      /// The reference and collection fields stay null until their getter first runs. The object
      /// fields below are filled only through their setters, which the AddNew methods and
      /// ReadFromXml also go through.
      /// </summary>
      private ExclusiveAreaObjectRef _exclusiveAreaRef;
      private ExecutableEntityObjectRef _executableEntityRef;
      private HardwareConfiguration _hardwareConfiguration;
      private HwElementObjectRef _hwElementRef;
      private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;
      private IMemorySectionLocationCollection _memorySectionLocations;
      private SoftwareContext _softwareContext;
      private VariationPoint _variationPoint;
      private MultidimensionalTime _bestCaseExecutionTime;
      private MultidimensionalTime _worstCaseExecutionTime;

      #region Constructors

      /// <summary>
      /// Creates the record without a parent; no member is prepared here because every reference
      /// and collection is created on first access.
      /// </summary>
      public AnalyzedExecutionTime()
      {
      }

      /// <summary>
      /// Passes the owning model element to the base, so the record starts out attached to it.
      /// </summary>
      public AnalyzedExecutionTime( IAutosarObjectBase parent ) : base( parent )
      {
      }

      /// <summary>
      /// Hands the short name to the base constructor; no parent is set by this overload.
      /// </summary>
      public AnalyzedExecutionTime( string shortName ) : base( shortName )
      {
      }

      #endregion

      #region IAnalyzedExecutionTime Members

      /// <summary>
      /// Association between Exclusive Areas that delimit AtomicSwComponents that are used as a description for which
      /// Exclusive Area the execution time has been analyzed.
      /// </summary>
      public ExclusiveAreaObjectRef ExclusiveAreaRef
      {
         // Creating the reference on first read, with this record as parent, means the property
         // never returns null and callers can fill it in place, as ReadFromXml does.
         get
         {
            if ( _exclusiveAreaRef == null )
            {
               _exclusiveAreaRef = new ExclusiveAreaObjectRef( this );
            }
            return _exclusiveAreaRef;
         }
      }

      /// <summary>
      /// Abstract element from which all elements that are executed on a Microprocessor inherit.
      /// </summary>
      public ExecutableEntityObjectRef ExecutableEntityRef
      {
         // Same lazy pattern as ExclusiveAreaRef: an unused reference still exists but has no
         // target path, and WriteAsXml relies on that to skip it.
         get
         {
            if ( _executableEntityRef == null )
            {
               _executableEntityRef = new ExecutableEntityObjectRef( this );
            }
            return _executableEntityRef;
         }
      }

      /// <summary>
      /// Hardware Configuration relevant for this Analyzed Execution Time.
      /// </summary>
      public HardwareConfiguration HardwareConfiguration
      {
         get
         {
            return _hardwareConfiguration;
         }
         set
         {
            // Assigning also makes this record the parent of the given object. Assigning null only
            // clears the field and leaves the old object's ParentElement as it was.
            _hardwareConfiguration = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Association between an HwElement and a time value that was analyzed for this HwElement.
      /// </summary>
      public HwElementObjectRef HwElementRef
      {
         get
         {
            if ( _hwElementRef == null )
            {
               // Lazily created like the other references, so reading HW-ELEMENT-REF fills this
               // object rather than a new one.
               _hwElementRef = new HwElementObjectRef( this );
            }
            return _hwElementRef;
         }
      }

      /// <summary>
      /// Collection of associations to libraries with additional information the analyzed memory consumption depends
      /// on.
      /// </summary>
      public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
      {
         get
         {
            // Created on first access with this record as parent, so Count can always be read and
            // is 0 for a collection nobody touched.
            if ( _includedLibraryRefs == null )
            {
               _includedLibraryRefs = new DependencyOnArtifactObjectRefCollection( this );
            }
            return _includedLibraryRefs;
         }
      }

      /// <summary>
      /// Memory section that the analyzed execution time depends on.
      /// </summary>
      public IMemorySectionLocationCollection MemorySectionLocations
      {
         get
         {
            if ( _memorySectionLocations == null )
            {
               // Same lazy creation as IncludedLibraryRefs; reading XML appends to whatever this
               // collection already holds.
               _memorySectionLocations = new MemorySectionLocationCollection( this );
            }
            return _memorySectionLocations;
         }
      }

      /// <summary>
      /// Software Context relevant for this Analyzed Execution Time.
      /// </summary>
      public SoftwareContext SoftwareContext
      {
         get
         {
            return _softwareContext;
         }
         set
         {
            // Follows the same assign-and-reparent rule as HardwareConfiguration.
            _softwareContext = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// VariationPoint defining the value of a VariationPointProxy in the context of this analyzed execution time
      /// analysis.
      /// </summary>
      public VariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Specifies the time required by the ExecutableEntity in runtime best-case scenario.
      /// </summary>
      public MultidimensionalTime BestCaseExecutionTime
      {
         get
         {
            return _bestCaseExecutionTime;
         }
         set
         {
            // Best and worst case are separate MultidimensionalTime objects. Nothing in this class
            // compares them or requires the best case to be smaller than the worst case.
            _bestCaseExecutionTime = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Specifies the time required by the ExecutableEntity in runtime worst-case scenario.
      /// </summary>
      public MultidimensionalTime WorstCaseExecutionTime
      {
         get
         {
            return _worstCaseExecutionTime;
         }
         set
         {
            _worstCaseExecutionTime = value;
            if ( value != null )
            {
               value.ParentElement = this;
            }
         }
      }


      public HardwareConfiguration AddNewHardwareConfiguration()
      {
         // Replaces any existing configuration with a fresh, empty one and drops the old one from
         // this record. Going through the property setter is what makes this record its parent.
         HardwareConfiguration = new HardwareConfiguration();
         return HardwareConfiguration;
      }

      public SoftwareContext AddNewSoftwareContext()
      {
         SoftwareContext = new SoftwareContext();
         return SoftwareContext;
      }

      public VariationPoint AddNewVariationPoint()
      {
         VariationPoint = new VariationPoint();
         return VariationPoint;
      }

      public MultidimensionalTime AddNewBestCaseExecutionTime()
      {
         // As with the other AddNew methods, an existing best-case time is replaced rather than
         // reused.
         BestCaseExecutionTime = new MultidimensionalTime();
         return BestCaseExecutionTime;
      }

      public MultidimensionalTime AddNewWorstCaseExecutionTime()
      {
         WorstCaseExecutionTime = new MultidimensionalTime();
         return WorstCaseExecutionTime;
      }

      #endregion

      public override void AcceptVisitor( IVisitor visitor )
      {
         // Visits this node before any of its children, giving a pre-order walk.
         visitor.Visit<AnalyzedExecutionTime>( this );

         // Children sit one level deeper, and each child is visited only while CurrentLevel stays
         // below MaxLevel. Example: with MaxLevel 1 and this node reached at level 0, CurrentLevel
         // becomes 1, 1 < 1 is false, and no child is visited.
         visitor.CurrentLevel++;
         // The inherited descriptive members are visited before this class's own members.
         if ( visitor.CurrentLevel < visitor.MaxLevel && LongName != null )
         {
            LongName.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && Desc != null )
         {
            Desc.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && AdminData != null )
         {
            AdminData.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && Introduction != null )
         {
            Introduction.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0 )
         {
            Annotations.AcceptVisitor( visitor );
         }
         // The ExclusiveAreaRef getter creates the reference when it is absent, so this null test
         // passes whenever it is reached. The reference is therefore visited even when it has no
         // target.
         if ( visitor.CurrentLevel < visitor.MaxLevel && ExclusiveAreaRef != null )
         {
            ExclusiveAreaRef.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && ExecutableEntityRef != null )
         {
            ExecutableEntityRef.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && HardwareConfiguration != null )
         {
            HardwareConfiguration.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && HwElementRef != null )
         {
            HwElementRef.AcceptVisitor( visitor );
         }
         // Unlike the references, the collections are visited only when they hold at least one
         // item.
         if ( visitor.CurrentLevel < visitor.MaxLevel && IncludedLibraryRefs.Count > 0 )
         {
            IncludedLibraryRefs.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && MemorySectionLocations.Count > 0 )
         {
            MemorySectionLocations.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && SoftwareContext != null )
         {
            SoftwareContext.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null )
         {
            VariationPoint.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && BestCaseExecutionTime != null )
         {
            BestCaseExecutionTime.AcceptVisitor( visitor );
         }
         if ( visitor.CurrentLevel < visitor.MaxLevel && WorstCaseExecutionTime != null )
         {
            WorstCaseExecutionTime.AcceptVisitor( visitor );
         }
         // Restores the level so the caller's next sibling is checked against the same depth as
         // this node.
         visitor.CurrentLevel--;
      }

      public override void WriteAsXml( XmlWriter xmlWriter )
      {
         // Whatever the base class writes comes before this class's children, matching the order
         // in which ReadFromXml expects the inherited elements.
         base.WriteAsXml( xmlWriter );


         // ExclusiveAreaRef [1]
         if ( ExclusiveAreaRef != null && !String.IsNullOrEmpty( ExclusiveAreaRef.TargetPath ) )
         {
            // A reference is written only when it has a target path. Because the getter always
            // supplies an object, an unused reference produces no element at all.
            xmlWriter.WriteStartElement( "EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl );
            ExclusiveAreaRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // ExecutableEntityRef [1]
         if ( ExecutableEntityRef != null && !String.IsNullOrEmpty( ExecutableEntityRef.TargetPath ) )
         {
            xmlWriter.WriteStartElement( "EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl );
            ExecutableEntityRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // HardwareConfiguration [1]
         if ( HardwareConfiguration != null )
         {
            xmlWriter.WriteStartElement( "HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl );
            HardwareConfiguration.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // HwElementRef [1]
         if ( HwElementRef != null && !String.IsNullOrEmpty( HwElementRef.TargetPath ) )
         {
            xmlWriter.WriteStartElement( "HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl );
            HwElementRef.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // IncludedLibraryRefs [*]
         if ( IncludedLibraryRefs.Count > 0 )
         {
            // A non-empty collection is written as one wrapper element holding one
            // INCLUDED-LIBRARY-REF per item, in collection order. An empty collection writes
            // neither the wrapper nor any item.
            xmlWriter.WriteStartElement( "INCLUDED-LIBRARY-REFS", XmlFormatHelpers.NamespaceUrl );
            foreach ( DependencyOnArtifactObjectRef item in IncludedLibraryRefs )
            {
               xmlWriter.WriteStartElement( "INCLUDED-LIBRARY-REF", XmlFormatHelpers.NamespaceUrl );
               item.WriteAsXml( xmlWriter );
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // MemorySectionLocations [*]
         if ( MemorySectionLocations.Count > 0 )
         {
            // Uses the same wrapper layout as the library references, with one
            // MEMORY-SECTION-LOCATION per item.
            xmlWriter.WriteStartElement( "MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.NamespaceUrl );
            foreach ( MemorySectionLocation item in MemorySectionLocations )
            {
               xmlWriter.WriteStartElement( "MEMORY-SECTION-LOCATION", XmlFormatHelpers.NamespaceUrl );
               item.WriteAsXml( xmlWriter );
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // SoftwareContext [1]
         if ( SoftwareContext != null )
         {
            xmlWriter.WriteStartElement( "SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl );
            SoftwareContext.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // VariationPoint [1]
         if ( VariationPoint != null )
         {
            xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
            VariationPoint.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // BestCaseExecutionTime [1]
         if ( BestCaseExecutionTime != null )
         {
            // Each single child is written only when set. Its own WriteAsXml fills in the content
            // between the tags opened and closed here.
            xmlWriter.WriteStartElement( "BEST-CASE-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl );
            BestCaseExecutionTime.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }

         // WorstCaseExecutionTime [1]
         if ( WorstCaseExecutionTime != null )
         {
            xmlWriter.WriteStartElement( "WORST-CASE-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl );
            WorstCaseExecutionTime.WriteAsXml( xmlWriter );
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadFromXml( XmlReader xmlReader )
      {
         // Takes the S, T and UUID attributes as plain strings, without validation; any other
         // attribute is passed over.
         while ( xmlReader.MoveToNextAttribute() )
         {
            if ( xmlReader.LocalName == "S" )
            {
               S = xmlReader.ReadContentAsString();
            }
            else
            if ( xmlReader.LocalName == "T" )
            {
               T = xmlReader.ReadContentAsString();
            }
            else
            if ( xmlReader.LocalName == "UUID" )
            {
               Uuid = xmlReader.ReadContentAsString();
            }
         }

         // Moves back from the attribute nodes to the element, because IsEmptyElement reports
         // false while the reader is on an attribute.
         xmlReader.MoveToElement();
         if ( xmlReader.IsEmptyElement )
         {
            // For a self-closing element, only the attributes are taken and the reader stays on
            // the element; the caller's next Read moves past it.
            return;
         }
         // Steps onto the first child node. From here on, each block expects the reader to sit at
         // the start of the next candidate element.
         xmlReader.Read();

         // ShortName [1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
         {
            // For <SHORT-NAME>Foo</SHORT-NAME>, Read lands on the text, ReadContentAsString takes
            // "Foo" and stops at the end tag, and the Read after the block moves to the next
            // sibling. A self-closing <SHORT-NAME/> leaves ShortName unchanged.
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               // An element closed right away, such as <SHORT-NAME></SHORT-NAME>, also passes this
               // check.
               if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
               }
               ShortName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // LongName [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
         {
            // Each nested object reads up to its own end tag. The Read that follows moves past
            // that tag to the next sibling.
            LongName = new MultilanguageLongName();
            LongName.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Desc [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" )
         {
            Desc = new MultiLanguageOverviewParagraph();
            Desc.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Category [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
         {
            // Category is read the same way as ShortName, so a self-closing CATEGORY keeps the
            // previous value.
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
               }
               Category = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // AdminData [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
         {
            AdminData = new AdminData();
            AdminData.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Introduction [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
         {
            Introduction = new DocumentationBlock();
            Introduction.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Annotations [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" )
               {
                  // Each item is created with this record as parent and added to Annotations
                  // before its content is read.
                  Annotation item = new Annotation( this );
                  Annotations.Add( item );
                  item.ReadFromXml( xmlReader );
                  xmlReader.Read();
               }
               // After the items, only the closing ANNOTATIONS tag is accepted. Any other element
               // inside the wrapper goes to the format error handler.
               if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ANNOTATIONS'." );
               }
            }
            // Moves past the closing wrapper tag, or past a self-closing <ANNOTATIONS/> that added
            // no items.
            xmlReader.Read();
         }

         // ExclusiveAreaRef [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF" )
         {
            // Reads into the reference the getter creates instead of a new object, so the parent
            // set by the getter is kept.
            ExclusiveAreaRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // ExecutableEntityRef [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF" )
         {
            ExecutableEntityRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // HardwareConfiguration [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION" )
         {
            // Assigning through the setter before reading makes this record the parent of the new
            // configuration. Any configuration set earlier is replaced.
            HardwareConfiguration = new HardwareConfiguration();
            HardwareConfiguration.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // HwElementRef [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF" )
         {
            HwElementRef.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // IncludedLibraryRefs [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INCLUDED-LIBRARY-REF" )
               {
                  DependencyOnArtifactObjectRef item = new DependencyOnArtifactObjectRef( this );
                  // Uses the same wrapper loop as ANNOTATIONS. Items are appended, so reading into
                  // a record that already holds library references adds to them.
                  IncludedLibraryRefs.Add( item );
                  item.ReadFromXml( xmlReader );
                  xmlReader.Read();
               }
               if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INCLUDED-LIBRARY-REFS" )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'INCLUDED-LIBRARY-REFS'." );
               }
            }
            xmlReader.Read();
         }

         // MemorySectionLocations [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS" )
         {
            if ( !xmlReader.IsEmptyElement )
            {
               xmlReader.Read();
               while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION-LOCATION" )
               {
                  MemorySectionLocation item = new MemorySectionLocation( this );
                  MemorySectionLocations.Add( item );
                  item.ReadFromXml( xmlReader );
                  xmlReader.Read();
               }
               if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MEMORY-SECTION-LOCATIONS" )
               {
                  XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'MEMORY-SECTION-LOCATIONS'." );
               }
            }
            xmlReader.Read();
         }

         // SoftwareContext [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT" )
         {
            // SoftwareContext, VariationPoint and both times follow the same create, assign and
            // read pattern, each replacing any value already set.
            SoftwareContext = new SoftwareContext();
            SoftwareContext.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // VariationPoint [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
         {
            VariationPoint = new VariationPoint();
            VariationPoint.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // BestCaseExecutionTime [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEST-CASE-EXECUTION-TIME" )
         {
            BestCaseExecutionTime = new MultidimensionalTime();
            BestCaseExecutionTime.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // WorstCaseExecutionTime [0..1]
         if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WORST-CASE-EXECUTION-TIME" )
         {
            WorstCaseExecutionTime = new MultidimensionalTime();
            WorstCaseExecutionTime.ReadFromXml( xmlReader );
            xmlReader.Read();
         }

         // Elements are matched only in the fixed order above. An unknown or out-of-order child is
         // never consumed, so the reader is not on an end tag here and the format error handler is
         // called.
         if ( xmlReader.NodeType != XmlNodeType.EndElement )
         {
            XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
         }
      }
   }
}
