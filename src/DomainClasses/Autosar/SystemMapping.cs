/*
 * Holds an AUTOSAR system-mapping element in memory and moves it to and from XML. Eight child
 * collections are built lazily by their getters, so the indexer, the visitor and the writer always
 * see a non-null collection even when nothing was ever added. The variation point is the only
 * optional single child. WriteAsXml lets the base class write its part first, then emits each
 * non-empty collection under its wrapper tag in a fixed order. ReadFromXml parses the inherited
 * fields itself and then those same sections in the same order, each as an optional step, and
 * AcceptVisitor walks the children under a depth limit taken from the visitor.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar
{
    namespace V403
    {
        /// <summary>
        /// Identifiable element that owns the mapping collections below; the collection fields stay
        /// null until their property getter is first read, and the variation point stays null until
        /// it is assigned.
        /// </summary>
        public class SystemMapping : AutosarIdentifiableObject, ISystemMapping
        {

          /// <summary>
          /// Backing fields for the lazily built collections; code inside this class should read
          /// the properties rather than these fields, because the fields may still be null.
          /// </summary>
          private ISystemMapping_DataMappingsCollection _dataMappings;
          private IEcuMappingCollection _ecuResourceMappings;
          private ISystemMapping_MappingConstraintsCollection _mappingConstraints;
          private IPncMappingCollection _pncMappings;
          private IEcuResourceEstimationCollection _resourceEstimations;
          private ISystemMapping_SignalPathConstraintsCollection _signalPathConstraints;
          private ISwcToImplMappingCollection _swImplMappings;
          private ISwcToEcuMappingCollection _swMappings;
          /// <summary>
          /// Optional variation point; assign it through the property so its ParentElement is kept
          /// in step with this object.
          /// </summary>
          private VariationPoint _variationPoint;
        
          /// <summary>
          /// None of the three constructors touches the collections; they only forward to the base
          /// class, and every collection appears on first access.
          /// </summary>
          public SystemMapping()
          {
          }
              
          public SystemMapping(IAutosarObjectBase parent) : base(parent)
          {
          }

          public SystemMapping(string shortName) : base(shortName)
          {
          }

          /// <summary>
          /// Lazily creates the collection on first read and returns that same instance on every
          /// later read; having no setter keeps the instance stable for callers that hold on to it.
          /// </summary>
          public ISystemMapping_DataMappingsCollection DataMappings
          {
            get 
            {
              // The collection is handed this object when it is created, so every item container
              // built here is tied to its owning mapping from the start.
              if( _dataMappings == null )
              {
                _dataMappings = new SystemMapping_DataMappingsCollection(this);
              }
              return _dataMappings;
            }
          }
        

          /// <summary>
          /// Describes how EcuResources used in ResourceEstimations are mapped to actually available hardware (e.g. memory addresses etc.). 
          /// </summary>
          public IEcuMappingCollection EcuResourceMappings
          {
            // Same lazy pattern as DataMappings; reading Count here, as the visitor and writer do,
            // is enough to create an empty collection.
            get 
            {
              if( _ecuResourceMappings == null )
              {
                _ecuResourceMappings = new EcuMappingCollection(this);
              }
              return _ecuResourceMappings;
            }
          }
        

          /// <summary>
          /// Constraints on allowed mapping patterns can be specified by MappingConstraints. In the constraints mainly local identifiers of info children are referenced that are specific for each system. Hence, the referenced InfoNodes are not meta-classes in the templates. Via attribute source a reference can be made to the MappingConstraints of the respective provider. By placing, e.g. SwcToEcuMappingExclusions in MappingConstraints it is possible to describe which SWRefactoring model has to observe these exclusions.
          /// </summary>
          public ISystemMapping_MappingConstraintsCollection MappingConstraints
          {
            // Lazily created; it holds items of several concrete constraint types, which the
            // writer and reader tell apart by runtime type and by tag name.
            get 
            {
              if( _mappingConstraints == null )
              {
                _mappingConstraints = new SystemMapping_MappingConstraintsCollection(this);
              }
              return _mappingConstraints;
            }
          }
        

          /// <summary>
          /// A PncMapping is located in a PNC and refers to PncMappedSignals and PncMappedComSignals.
          /// </summary>
          public IPncMappingCollection PncMappings
          {
            // Lazily created on first read, then reused for every later read.
            get 
            {
              if( _pncMappings == null )
              {
                _pncMappings = new PncMappingCollection(this);
              }
              return _pncMappings;
            }
          }
        

          /// <summary>
          /// Estimation of required amount of HW-Resources (of an ECU). This information is used in later design steps to perform a preliminary check, if the physical HW resources are sufficient.
          /// </summary>
          public IEcuResourceEstimationCollection ResourceEstimations
          {
            // Lazily created on first read; the writer casts every item to EcuResourceEstimation.
            get 
            {
              if( _resourceEstimations == null )
              {
                _resourceEstimations = new EcuResourceEstimationCollection(this);
              }
              return _resourceEstimations;
            }
          }
        

          /// <summary>
          /// Specifies location constraints for (sender-receiver) signals or groups of signals in SW-components. Such SignalPathConstraints are defined in terms of the actual SoftwareComponent of the ECU, independent of the composition (VirtualSoftwareComponent) and independent of how the ECU is connected.
          /// </summary>
          public ISystemMapping_SignalPathConstraintsCollection SignalPathConstraints
          {
            // Lazily created; it mixes four concrete signal path types that the writer and reader
            // distinguish one by one.
            get 
            {
              if( _signalPathConstraints == null )
              {
                _signalPathConstraints = new SystemMapping_SignalPathConstraintsCollection(this);
              }
              return _signalPathConstraints;
            }
          }
        
          /// <summary>
          /// Lazily created; it is one of the three collections the string indexer searches.
          /// </summary>
          public ISwcToImplMappingCollection SwImplMappings
          {
            get 
            {
              if( _swImplMappings == null )
              {
                _swImplMappings = new SwcToImplMappingCollection(this);
              }
              return _swImplMappings;
            }
          }
        
          /// <summary>
          /// Lazily created; it is the last collection the string indexer searches before it gives
          /// up.
          /// </summary>
          public ISwcToEcuMappingCollection SwMappings
          {
            get 
            {
              if( _swMappings == null )
              {
                _swMappings = new SwcToEcuMappingCollection(this);
              }
              return _swMappings;
            }
          }
        

          /// <summary>
          /// If specified not only defines this object as a variation point but also provides default values for some variation point aspects (see VariationPoint class).
          /// </summary>
          public VariationPoint VariationPoint
          {
            // Plain getter; it returns null until a value is set or one is read from XML.
            get
            {
              return _variationPoint;
            }
            // Assigning null clears only the field; a previously held variation point keeps
            // whatever ParentElement it had.
            set
            {
              _variationPoint = value;
              // Points the new variation point back at this object so it can reach its owner; this
              // runs both for direct assignment and for AddNewVariationPoint and ReadFromXml,
              // which go through this setter.
              if( value != null ) value.ParentElement = this;
            }
          }
        
          /// <summary>
          /// Looks up a child by short name in only three collections, in a fixed order: ECU
          /// resource mappings, then implementation mappings, then SWC-to-ECU mappings. The first
          /// non-null hit wins, so if two collections held the same name, the earlier collection
          /// would shadow the later one.
          /// </summary>
          public override IAutosarReferrableObject this[string shortName]
          {
            get 
            {
              // Using the properties rather than the fields means a lookup creates any of these
              // three collections that were still unbuilt, as empty ones.
              IAutosarReferrableObject obj = EcuResourceMappings[shortName];
              if( obj != null ) return obj;
              obj = SwImplMappings[shortName];
              if( obj != null ) return obj;
              obj = SwMappings[shortName];
              if( obj != null ) return obj;
              // All three lookups returned null, so the indexer reports no match with null.
              return null;
            }
          }
        
          /// <summary>
          /// Creates, sets, and returns a new var point object.
          /// </summary>
          /// <returns>The var point object that was created.</returns>
          public VariationPoint AddNewVariationPoint()
          {
            // Replaces any existing variation point, not adds a second one; it goes through the
            // property setter so ParentElement is set to this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
          }
          
        
          /// <summary>
          /// Visits this object first, then its children one level deeper; the level is raised
          /// before the children and lowered afterwards, so sibling visits see the same depth.
          /// </summary>
          public override void AcceptVisitor(IVisitor visitor)
          {
            visitor.Visit(this);
            // Raising the level before the checks makes MaxLevel count this object's own level.
            // Example: with CurrentLevel 0 and MaxLevel 1, the level becomes 1, every 1 < 1 test
            // fails, and only this object is visited; with MaxLevel 2 its direct children are
            // visited too.
            visitor.CurrentLevel += 1;
            // Every child is guarded by the same depth test plus a presence test, so null single
            // children and empty collections are skipped rather than visited.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (LongName!=null)) LongName.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Desc!=null)) Desc.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (AdminData!=null)) AdminData.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Introduction!=null)) Introduction.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (Annotations.Count>0)) Annotations.AcceptVisitor(visitor);
            // Reading Count through the properties creates each collection lazily if needed, so
            // after a visit all eight collections exist, possibly empty.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (DataMappings.Count>0)) DataMappings.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (EcuResourceMappings.Count>0)) EcuResourceMappings.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (MappingConstraints.Count>0)) MappingConstraints.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (PncMappings.Count>0)) PncMappings.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (ResourceEstimations.Count>0)) ResourceEstimations.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SignalPathConstraints.Count>0)) SignalPathConstraints.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwImplMappings.Count>0)) SwImplMappings.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwMappings.Count>0)) SwMappings.AcceptVisitor(visitor);
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (VariationPoint!=null)) VariationPoint.AcceptVisitor(visitor);
            // Restores the caller's level so a visitor walking a larger tree keeps correct depth
            // after this subtree returns.
            visitor.CurrentLevel -= 1;
          }


          /// <summary>
          /// Writes this object's child elements into an element the caller has already opened; the
          /// caller must also close it. The sections come out in the same order ReadFromXml reads
          /// them, which that reader relies on.
          /// </summary>
          public override void WriteAsXml(XmlWriter xmlWriter)
          {
            // The base class writes its own part first, so the collection sections always follow
            // it.
            base.WriteAsXml(xmlWriter);
            // Empty collections produce no wrapper element at all; a collection holding only items
            // of unrecognised types would still produce an empty wrapper.
            if (DataMappings.Count>0)
            {
              xmlWriter.WriteStartElement("DATA-MAPPINGS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = DataMappings.GetEnumerator();
              // Each item gets an element named after its concrete type. The first matching
              // is-test wins, and an item matching none of the three types is passed over without
              // output.
              while (enumerator.MoveNext() )
              {
                if( enumerator.Current is ClientServerToSignalGroupMapping )
                {
                  ClientServerToSignalGroupMapping item = (ClientServerToSignalGroupMapping) enumerator.Current;
                  xmlWriter.WriteStartElement("CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is SenderReceiverToSignalGroupMapping )
                {
                  SenderReceiverToSignalGroupMapping item = (SenderReceiverToSignalGroupMapping) enumerator.Current;
                  xmlWriter.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is SenderReceiverToSignalMapping )
                {
                  SenderReceiverToSignalMapping item = (SenderReceiverToSignalMapping) enumerator.Current;
                  xmlWriter.WriteStartElement("SENDER-RECEIVER-TO-SIGNAL-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
              }
              // Closes DATA-MAPPINGS after the loop; every item element was opened and closed
              // inside its own branch, so the nesting stays balanced.
              xmlWriter.WriteEndElement();
            }
            if (EcuResourceMappings.Count>0)
            {
              xmlWriter.WriteStartElement("ECU-RESOURCE-MAPPINGS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = EcuResourceMappings.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // This collection is written with a direct cast and no type test, so an item of
                // any other type would raise an InvalidCastException part-way through the output.
                EcuMapping item = (EcuMapping) enumerator.Current;
                xmlWriter.WriteStartElement("ECU-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }
            if (MappingConstraints.Count>0)
            {
              xmlWriter.WriteStartElement("MAPPING-CONSTRAINTS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = MappingConstraints.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Like the data mappings, constraint items are told apart by runtime type; the tag
                // written here is the one ReadFromXml matches to build the same concrete class
                // again.
                if( enumerator.Current is ComponentClustering )
                {
                  ComponentClustering item = (ComponentClustering) enumerator.Current;
                  xmlWriter.WriteStartElement("COMPONENT-CLUSTERING", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is ComponentSeparation )
                {
                  ComponentSeparation item = (ComponentSeparation) enumerator.Current;
                  xmlWriter.WriteStartElement("COMPONENT-SEPARATION", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is SwcToEcuMappingConstraint )
                {
                  SwcToEcuMappingConstraint item = (SwcToEcuMappingConstraint) enumerator.Current;
                  xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
              }
              xmlWriter.WriteEndElement();
            }
            if (PncMappings.Count>0)
            {
              xmlWriter.WriteStartElement("PNC-MAPPINGS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = PncMappings.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Direct cast as with ECU-MAPPING; every item is expected to be a PncMapping.
                PncMapping item = (PncMapping) enumerator.Current;
                xmlWriter.WriteStartElement("PNC-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }
            if (ResourceEstimations.Count>0)
            {
              xmlWriter.WriteStartElement("RESOURCE-ESTIMATIONS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = ResourceEstimations.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Items are cast to EcuResourceEstimation and written under the same
                // ECU-RESOURCE-ESTIMATION tag that the reader accepts.
                EcuResourceEstimation item = (EcuResourceEstimation) enumerator.Current;
                xmlWriter.WriteStartElement("ECU-RESOURCE-ESTIMATION", XmlFormatHelpers.NamespaceUrl ); 
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }
            if (SignalPathConstraints.Count>0)
            {
              xmlWriter.WriteStartElement("SIGNAL-PATH-CONSTRAINTS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = SignalPathConstraints.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Four signal path types are checked in turn; whichever test matches first decides
                // the tag, and any other type is skipped.
                if( enumerator.Current is CommonSignalPath )
                {
                  CommonSignalPath item = (CommonSignalPath) enumerator.Current;
                  xmlWriter.WriteStartElement("COMMON-SIGNAL-PATH", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is ForbiddenSignalPath )
                {
                  ForbiddenSignalPath item = (ForbiddenSignalPath) enumerator.Current;
                  xmlWriter.WriteStartElement("FORBIDDEN-SIGNAL-PATH", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is PermissibleSignalPath )
                {
                  PermissibleSignalPath item = (PermissibleSignalPath) enumerator.Current;
                  xmlWriter.WriteStartElement("PERMISSIBLE-SIGNAL-PATH", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
                else if( enumerator.Current is SeparateSignalPath )
                {
                  SeparateSignalPath item = (SeparateSignalPath) enumerator.Current;
                  xmlWriter.WriteStartElement("SEPARATE-SIGNAL-PATH", XmlFormatHelpers.NamespaceUrl ); 
                  item.WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                }
              }
              xmlWriter.WriteEndElement();
            }
            if (SwImplMappings.Count>0)
            {
              xmlWriter.WriteStartElement("SW-IMPL-MAPPINGS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = SwImplMappings.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Direct cast; each implementation mapping goes out as SWC-TO-IMPL-MAPPING.
                SwcToImplMapping item = (SwcToImplMapping) enumerator.Current;
                xmlWriter.WriteStartElement("SWC-TO-IMPL-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }
            if (SwMappings.Count>0)
            {
              xmlWriter.WriteStartElement("SW-MAPPINGS", XmlFormatHelpers.NamespaceUrl );	
              System.Collections.IEnumerator enumerator = SwMappings.GetEnumerator();
              while (enumerator.MoveNext() )
              {
                // Direct cast; each item goes out as SWC-TO-ECU-MAPPING, the only tag the reader
                // accepts inside SW-MAPPINGS.
                SwcToEcuMapping item = (SwcToEcuMapping) enumerator.Current;
                xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING", XmlFormatHelpers.NamespaceUrl ); 
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
              }
              xmlWriter.WriteEndElement();
            }
            // The variation point is written last, matching its place as the final optional
            // section in ReadFromXml.
            if (VariationPoint!=null)
            {
              xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl ); 
              VariationPoint.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
          }

          /// <summary>
          /// Expects the reader on this object's start tag. It reads the attributes, then a fixed
          /// sequence of optional child sections, and finishes on this object's end tag without
          /// consuming it, leaving the caller to step past it, as the parent loops here do with
          /// their own Read after each child.
          /// </summary>
          public override void ReadFromXml(XmlReader xmlReader)
          {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over
            // without error.
            while( xmlReader.MoveToNextAttribute() )
            {
              if( xmlReader.LocalName == "S")
              {
                // ReadContentAsString on an attribute node returns its value as text, so the
                // values are stored exactly as written.
                S = xmlReader.ReadContentAsString();
              }
              else if( xmlReader.LocalName == "T")
              {
                T = xmlReader.ReadContentAsString();
              }
              else if( xmlReader.LocalName == "UUID")
              {
                Uuid = xmlReader.ReadContentAsString();
              }
            }
            // Returns from the attribute nodes to the element itself, which IsEmptyElement and the
            // following Read need.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no separate end tag, so the method
            // returns while still on the start tag, and all collections and fields keep their
            // previous values.
            if( xmlReader.IsEmptyElement ) return;
            // Steps onto the first child node, where the first optional section is checked.
            xmlReader.Read();

          // SHORT-NAME (IAutosarReferrable.ShortName)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              // Each section below is tried once, in schema order. A section that is absent is
              // simply skipped; one that appears out of order is not recognised later, so it is
              // left unread until the final end-tag check reports it.
              if( xmlReader.LocalName == "SHORT-NAME")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // An EndElement is accepted here so that an explicitly empty pair of tags yields
                  // an empty name. ReadContentAsString returns an empty string on an end tag,
                  // while on text it reads through to the closing tag.
                  if( (xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement) )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected." );
                  }
                  ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag, or past a self-closing SHORT-NAME, which leaves
                // ShortName unchanged.
                xmlReader.Read();
              }
            }

          // LONG-NAME (IAutosarReferrable.LongName)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "LONG-NAME")
              {
                LongName = new MultilanguageLongName();
                ((MultilanguageLongName)LongName).ReadFromXml(xmlReader);
                // The nested reader is expected to stop on its own closing node, so this Read
                // moves on to the next sibling; the same pairing recurs after every nested
                // ReadFromXml below.
                xmlReader.Read();
              }
            }

          // DESC (IAutosarReferrable.Desc)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "DESC")
              {
                Desc = new MultiLanguageOverviewParagraph();
                ((MultiLanguageOverviewParagraph)Desc).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
            }

          // CATEGORY (IAutosarReferrable.Category)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "CATEGORY")
              {
                // Same text pattern as SHORT-NAME: a self-closing CATEGORY leaves Category
                // unchanged, and an empty pair of tags sets it to an empty string.
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  if( (xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement) )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected." );
                  }
                  Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
              }
            }

          // ADMIN-DATA (IAutosarObject.AdminData)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "ADMIN-DATA")
              {
                AdminData = new AdminData();
                ((AdminData)AdminData).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
            }

          // INTRODUCTION (IAutosarObject.Introduction)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "INTRODUCTION")
              {
                Introduction = new DocumentationBlock();
                ((DocumentationBlock)Introduction).ReadFromXml(xmlReader);
                xmlReader.Read();
              }
            }

          // ANNOTATIONS (IAutosarObject.Annotations)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "ANNOTATIONS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // Reads consecutive ANNOTATION elements until a non-element node or an element
                  // with another name appears. The end-tag check that follows then flags anything
                  // other than the closing ANNOTATIONS tag.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName != "ANNOTATION")
                    {
                      break;
                    }
                    Annotation item = new Annotation(this);
                    // Items are appended to the existing collection, so reading into an object
                    // that already has annotations adds to them rather than replacing them.
                    Annotations.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // DATA-MAPPINGS (ISystemMapping.DataMappings)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "DATA-MAPPINGS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // The tag name picks the concrete mapping class, mirroring the type tests in
                  // WriteAsXml; the loop ends at the first unknown tag, which then fails the
                  // end-tag check below.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName == "CLIENT-SERVER-TO-SIGNAL-GROUP-MAPPING")
                    {
                      IClientServerToSignalGroupMapping item = new ClientServerToSignalGroupMapping(this);
                      DataMappings.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPING")
                    {
                      ISenderReceiverToSignalGroupMapping item = new SenderReceiverToSignalGroupMapping(this);
                      DataMappings.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "SENDER-RECEIVER-TO-SIGNAL-MAPPING")
                    {
                      ISenderReceiverToSignalMapping item = new SenderReceiverToSignalMapping(this);
                      DataMappings.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else break;
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "DATA-MAPPINGS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-MAPPINGS'." );
                  }

                }
                // One Read serves both cases: it steps past the closing DATA-MAPPINGS tag, or past
                // the element itself when it was self-closing.
                xmlReader.Read();
              }
            }

          // ECU-RESOURCE-MAPPINGS (ISystemMapping.EcuResourceMappings)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "ECU-RESOURCE-MAPPINGS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    // Only ECU-MAPPING children are read here; anything else ends the loop and is
                    // left for the end-tag check.
                    if( xmlReader.LocalName != "ECU-MAPPING")
                    {
                      break;
                    }
                    EcuMapping item = new EcuMapping(this);
                    EcuResourceMappings.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ECU-RESOURCE-MAPPINGS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECU-RESOURCE-MAPPINGS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // MAPPING-CONSTRAINTS (ISystemMapping.MappingConstraints)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "MAPPING-CONSTRAINTS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    // Three tag names map to three constraint classes; each new item is created
                    // with this object and added before its own content is parsed.
                    if( xmlReader.LocalName == "COMPONENT-CLUSTERING")
                    {
                      IComponentClustering item = new ComponentClustering(this);
                      MappingConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "COMPONENT-SEPARATION")
                    {
                      IComponentSeparation item = new ComponentSeparation(this);
                      MappingConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "SWC-TO-ECU-MAPPING-CONSTRAINT")
                    {
                      ISwcToEcuMappingConstraint item = new SwcToEcuMappingConstraint(this);
                      MappingConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else break;
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MAPPING-CONSTRAINTS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MAPPING-CONSTRAINTS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // PNC-MAPPINGS (ISystemMapping.PncMappings)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "PNC-MAPPINGS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // Reads each PNC-MAPPING in turn, appending to whatever the collection already
                  // holds.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName != "PNC-MAPPING")
                    {
                      break;
                    }
                    PncMapping item = new PncMapping(this);
                    PncMappings.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "PNC-MAPPINGS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PNC-MAPPINGS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // RESOURCE-ESTIMATIONS (ISystemMapping.ResourceEstimations)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "RESOURCE-ESTIMATIONS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // Accepts only ECU-RESOURCE-ESTIMATION children, the tag that WriteAsXml emits
                  // for this section.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName != "ECU-RESOURCE-ESTIMATION")
                    {
                      break;
                    }
                    EcuResourceEstimation item = new EcuResourceEstimation(this);
                    ResourceEstimations.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "RESOURCE-ESTIMATIONS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RESOURCE-ESTIMATIONS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // SIGNAL-PATH-CONSTRAINTS (ISystemMapping.SignalPathConstraints)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "SIGNAL-PATH-CONSTRAINTS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    // Four tag names map to four signal path classes, in the same set WriteAsXml
                    // tests for; an unmatched tag ends the loop.
                    if( xmlReader.LocalName == "COMMON-SIGNAL-PATH")
                    {
                      ICommonSignalPath item = new CommonSignalPath(this);
                      SignalPathConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "FORBIDDEN-SIGNAL-PATH")
                    {
                      IForbiddenSignalPath item = new ForbiddenSignalPath(this);
                      SignalPathConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "PERMISSIBLE-SIGNAL-PATH")
                    {
                      IPermissibleSignalPath item = new PermissibleSignalPath(this);
                      SignalPathConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else if( xmlReader.LocalName == "SEPARATE-SIGNAL-PATH")
                    {
                      ISeparateSignalPath item = new SeparateSignalPath(this);
                      SignalPathConstraints.Add(item);
                      item.ReadFromXml(xmlReader);
                      xmlReader.Read();
                    }
                    else break;
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SIGNAL-PATH-CONSTRAINTS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SIGNAL-PATH-CONSTRAINTS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // SW-IMPL-MAPPINGS (ISystemMapping.SwImplMappings)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "SW-IMPL-MAPPINGS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // Reads consecutive SWC-TO-IMPL-MAPPING children; the first other element stops
                  // the loop.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName != "SWC-TO-IMPL-MAPPING")
                    {
                      break;
                    }
                    SwcToImplMapping item = new SwcToImplMapping(this);
                    SwImplMappings.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-IMPL-MAPPINGS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-IMPL-MAPPINGS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // SW-MAPPINGS (ISystemMapping.SwMappings)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "SW-MAPPINGS")
              {
                if( !xmlReader.IsEmptyElement )
                {
                  xmlReader.Read();
                  // Reads consecutive SWC-TO-ECU-MAPPING children into SwMappings, appending to
                  // any items already there.
                  while( xmlReader.NodeType == XmlNodeType.Element )
                  {
                    if( xmlReader.LocalName != "SWC-TO-ECU-MAPPING")
                    {
                      break;
                    }
                    SwcToEcuMapping item = new SwcToEcuMapping(this);
                    SwMappings.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                  }
                  if( (xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-MAPPINGS") )
                  {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-MAPPINGS'." );
                  }

                }
                xmlReader.Read();
              }
            }

          // VARIATION-POINT (ISystemMapping.VariationPoint)
            if( xmlReader.NodeType == XmlNodeType.Element )
            {
              if( xmlReader.LocalName == "VARIATION-POINT")
              {
                // Assigned through the property before parsing, so the new variation point already
                // has this object as its ParentElement while it reads its own content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
            }
            // After every optional section the reader must be on this object's closing tag; any
            // extra, unknown or out-of-order child element lands here and is reported instead of
            // being silently skipped.
            if( xmlReader.NodeType != XmlNodeType.EndElement )
            {
              XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected." );
            }
          }
        }
    }
}
