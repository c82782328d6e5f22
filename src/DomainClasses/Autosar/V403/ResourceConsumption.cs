/*
 * ResourceConsumption carries the identifiable fields of its base plus five child collections
 * (execution times, heap usages, memory sections, section name prefixes, stack usages), and turns
 * them into XML and back. Each collection is created on first access and owned by this object.
 * ReadFromXml walks the child elements in one fixed order and WriteAsXml writes the five
 * collection wrappers in that same order, so written output can be read back. The string indexer
 * and AcceptVisitor both walk the collections in that order, the first returning the earliest
 * match and the second stopping at the visitor's depth limit.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
	/// This meta-class represents a certain group of RessourceConsumptions.
	/// </summary>
	/// <remarks>
	/// <para>Atp.Splitkey: desc, shortName</para>
	/// <para>Instantiates: None.</para>
	/// <para>Package: M2::MSR::AsamHdo::RessourceConsumption</para>
	/// <para>Base classes</para>
	/// <para>Atp.Enumeration: None.</para>
	/// <para>Atp.EnumerationLiteral: None.</para>
	/// <para>Atp.Identity: torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.shortName, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.category, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.uuid</para>
	/// <para>Atp.Invariant: torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.category</para>
	/// <para>Atp.Limit: None.</para>
	/// <para>Atp.UnOrderedAggregation: None.</para>
	/// <para>Atp.UnOrderedContainer: torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.executionTimes, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.heapUsages, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.memorySections, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.sectionNamePrefixs, torneTec.DomainClasses.Autosar.V40.BasicType.ResourceConsumption.stackUsages</para>
	/// <para>AUTOSAR.MetaClass: None.</para>
	/// <para>AUTOSAR.ObjectId: None.</para>
	/// <para>AUTOSAR.Primitive: None.</para>
	/// </remarks>
    public class ResourceConsumption : AutosarIdentifiableObject, IResourceConsumption
    {
#region Constructors

        public ResourceConsumption()
        {
        }

        /// <summary>
        /// Collection items created in ReadFromXml are built through this form with the reading
        /// object passed in as parent.
        /// </summary>
        public ResourceConsumption(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base class; the collections are still created later, on
        /// first access.
        /// </summary>
        public ResourceConsumption(string shortName)
            : base(shortName)
        {
        }

#endregion

#region Methods

#region Navigation properties

        /// <summary>
        /// Stays null until ExecutionTimes is first read; the getter then creates it with this
        /// object as owner and returns that same instance from then on.
        /// </summary>
        private IResourceConsumption_ExecutionTimesCollection _executionTimes;
        
        /// <summary>
        /// Gets the value of the ExecutionTimes collection.
        /// </summary>
        /// <remarks>
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: shortName</para>
        /// </remarks>
        public IResourceConsumption_ExecutionTimesCollection ExecutionTimes
        {
            get
            {
                // Reading Count in WriteAsXml, AcceptVisitor or the indexer goes through this
                // getter, so any of those calls creates the collection even when no item is ever
                // added.
                if (this._executionTimes == null)
                {
                    this._executionTimes = new ResourceConsumption_ExecutionTimesCollection(this);
                }
                return this._executionTimes;
            }
        }
        
        /// <summary>
        /// Null until HeapUsages is first read; from then on the same owned collection is returned.
        /// </summary>
        private IResourceConsumption_HeapUsagesCollection _heapUsages;
        
        /// <summary>
        /// Gets the value of the HeapUsages collection.
        /// </summary>
        /// <remarks>
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: shortName</para>
        /// </remarks>
        public IResourceConsumption_HeapUsagesCollection HeapUsages
        {
            get
            {
                if (this._heapUsages == null)
                {
                    this._heapUsages = new ResourceConsumption_HeapUsagesCollection(this);
                }
                return this._heapUsages;
            }
        }
        
        /// <summary>
        /// Null until MemorySections is first read; the getter creates it once with this object as
        /// owner.
        /// </summary>
        private IMemorySectionCollection _memorySections;
        
        /// <summary>
        /// Gets the value of the MemorySections collection.
        /// </summary>
        /// <remarks>
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: shortName</para>
        /// </remarks>
        public IMemorySectionCollection MemorySections
        {
            get
            {
                if (this._memorySections == null)
                {
                    this._memorySections = new MemorySectionCollection(this);
                }
                return this._memorySections;
            }
        }
        
        /// <summary>
        /// Null until SectionNamePrefixs is first read; later reads return the instance created
        /// then.
        /// </summary>
        private ISectionNamePrefixCollection _sectionNamePrefixs;
        
        /// <summary>
        /// Gets the value of the SectionNamePrefixs collection.
        /// </summary>
        /// <remarks>
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: shortName</para>
        /// </remarks>
        public ISectionNamePrefixCollection SectionNamePrefixs
        {
            get
            {
                if (this._sectionNamePrefixs == null)
                {
                    this._sectionNamePrefixs = new SectionNamePrefixCollection(this);
                }
                return this._sectionNamePrefixs;
            }
        }
        
        /// <summary>
        /// Null until StackUsages is first read; created once with this object as owner.
        /// </summary>
        private IResourceConsumption_StackUsagesCollection _stackUsages;
        
        /// <summary>
        /// Gets the value of the StackUsages collection.
        /// </summary>
        /// <remarks>
		/// Stereotypes: atpSplitable; atpVariation
		/// <para> Splitkey: shortName</para>
        /// </remarks>
        public IResourceConsumption_StackUsagesCollection StackUsages
        {
            get
            {
                if (this._stackUsages == null)
                {
                    this._stackUsages = new ResourceConsumption_StackUsagesCollection(this);
                }
                return this._stackUsages;
            }
        }
        
#endregion

        /// <summary>
        /// Looks a short name up in the five collections, in the order ExecutionTimes, HeapUsages,
        /// MemorySections, SectionNamePrefixs, StackUsages, and returns the first non-null hit. If
        /// "X" is present in both HeapUsages and StackUsages, the HeapUsages entry is returned and
        /// the other is never reached. Annotations are not searched. When no collection holds the
        /// name, the result is null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
			get
			{
				// Search in collection ExecutionTimes
				IAutosarReferrableObject searchResult = this.ExecutionTimes[shortName];
				if (searchResult != null)
				{
					return searchResult;
				}
				
				// Search in collection HeapUsages
				searchResult = this.HeapUsages[shortName];
				if (searchResult != null)
				{
					return searchResult;
				}
				
				// Search in collection MemorySections
				searchResult = this.MemorySections[shortName];
				if (searchResult != null)
				{
					return searchResult;
				}
				
				// Search in collection SectionNamePrefixs
				searchResult = this.SectionNamePrefixs[shortName];
				if (searchResult != null)
				{
					return searchResult;
				}
				
				// Search in collection StackUsages
				searchResult = this.StackUsages[shortName];
				if (searchResult != null)
				{
					return searchResult;
				}
		        
				// Reached only after all five lookups came back null.
				return null;
			}
		}

        /// <summary>
        /// Visits this object first, then raises CurrentLevel by one so its children are treated as
        /// one level deeper. Each child, and each non-empty collection, is handed to the visitor
        /// only while CurrentLevel is below MaxLevel. Example: entered at level 0 with MaxLevel 1,
        /// the level becomes 1 and no child is visited; with MaxLevel 2 every present child is
        /// visited at level 1.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
			visitor.Visit(this);
            visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
			{
                this.LongName.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
			{
                this.Desc.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
			{
                this.AdminData.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
			{
                this.Introduction.AcceptVisitor(visitor);
			}
			// Empty collections are skipped, so a visitor never sees an empty Annotations or other
			// collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{
                this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ExecutionTimes.Count > 0)
			{
                this.ExecutionTimes.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HeapUsages.Count > 0)
			{
                this.HeapUsages.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.MemorySections.Count > 0)
			{
                this.MemorySections.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.SectionNamePrefixs.Count > 0)
			{
                this.SectionNamePrefixs.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.StackUsages.Count > 0)
			{
                this.StackUsages.AcceptVisitor(visitor);
			}
            // Restores the level raised above, so the caller and this object's siblings are
            // visited at their own depth again.
            visitor.CurrentLevel -= 1;
        }
        
        /// <summary>
        /// Writes only the content of this element, after whatever the base class writes; the
        /// caller opens and closes the element around it, just as this method does for every child
        /// below. A collection with no items produces no wrapper element at all.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.ExecutionTimes.Count > 0)
            {
               // The wrapper is opened only after Count > 0 is checked, so an empty
               // EXECUTION-TIMES element is never written.
               xmlWriter.WriteStartElement("EXECUTION-TIMES", XmlFormatHelpers.NamespaceUrl);            
               IEnumerator enumerator = this.ExecutionTimes.GetEnumerator();
               while (enumerator.MoveNext())
               {
                    // The element name comes from the item's runtime type. An item that matches
                    // none of the four types is passed over and writes nothing, while the wrapper
                    // is still written.
                    if (enumerator.Current is AnalyzedExecutionTime)
                    {
                        AnalyzedExecutionTime typedElement = (AnalyzedExecutionTime)enumerator.Current;
                        // Each item writes only its inner content, so its tag is opened and closed
                        // here around the call.
                        xmlWriter.WriteStartElement("ANALYZED-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is MeasuredExecutionTime)
                    {
                        MeasuredExecutionTime typedElement = (MeasuredExecutionTime)enumerator.Current;
                        xmlWriter.WriteStartElement("MEASURED-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is RoughEstimateOfExecutionTime)
                    {
                        RoughEstimateOfExecutionTime typedElement = (RoughEstimateOfExecutionTime)enumerator.Current;
                        xmlWriter.WriteStartElement("ROUGH-ESTIMATE-OF-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is SimulatedExecutionTime)
                    {
                        SimulatedExecutionTime typedElement = (SimulatedExecutionTime)enumerator.Current;
                        xmlWriter.WriteStartElement("SIMULATED-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
               }
               xmlWriter.WriteEndElement();
            }
            if (this.HeapUsages.Count > 0)
            {
               // Heap usages follow the same pattern, with three possible item types mapped to
               // their own element names.
               xmlWriter.WriteStartElement("HEAP-USAGES", XmlFormatHelpers.NamespaceUrl);            
               IEnumerator enumerator = this.HeapUsages.GetEnumerator();
               while (enumerator.MoveNext())
               {
                    // An item matching none of the three heap usage types writes nothing.
                    if (enumerator.Current is MeasuredHeapUsage)
                    {
                        MeasuredHeapUsage typedElement = (MeasuredHeapUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("MEASURED-HEAP-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is RoughEstimateHeapUsage)
                    {
                        RoughEstimateHeapUsage typedElement = (RoughEstimateHeapUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("ROUGH-ESTIMATE-HEAP-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is WorstCaseHeapUsage)
                    {
                        WorstCaseHeapUsage typedElement = (WorstCaseHeapUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("WORST-CASE-HEAP-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
               }
               xmlWriter.WriteEndElement();
            }
            if (this.MemorySections.Count > 0)
            {
               // Memory sections have a single item type, so there is no type test.
               xmlWriter.WriteStartElement("MEMORY-SECTIONS", XmlFormatHelpers.NamespaceUrl);            
               IEnumerator enumerator = this.MemorySections.GetEnumerator();
               while (enumerator.MoveNext())
               {
                    // Direct cast: an item that is not a MemorySection throws InvalidCastException
                    // here and stops the write partway through.
                    MemorySection typedElement = (MemorySection)enumerator.Current;
                    xmlWriter.WriteStartElement("MEMORY-SECTION", XmlFormatHelpers.NamespaceUrl);
                    typedElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
            if (this.SectionNamePrefixs.Count > 0)
            {
               // Section name prefixes have a single item type, written with the same open,
               // content, close steps.
               xmlWriter.WriteStartElement("SECTION-NAME-PREFIXS", XmlFormatHelpers.NamespaceUrl);            
               IEnumerator enumerator = this.SectionNamePrefixs.GetEnumerator();
               while (enumerator.MoveNext())
               {
                    // Direct cast; an item of any other type throws here, as it does for memory
                    // sections.
                    SectionNamePrefix typedElement = (SectionNamePrefix)enumerator.Current;
                    xmlWriter.WriteStartElement("SECTION-NAME-PREFIX", XmlFormatHelpers.NamespaceUrl);
                    typedElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
            if (this.StackUsages.Count > 0)
            {
               // Stack usages are written last, which matches the order ReadFromXml expects.
               xmlWriter.WriteStartElement("STACK-USAGES", XmlFormatHelpers.NamespaceUrl);            
               IEnumerator enumerator = this.StackUsages.GetEnumerator();
               while (enumerator.MoveNext())
               {
                    // An item matching none of the three stack usage types writes nothing.
                    if (enumerator.Current is MeasuredStackUsage)
                    {
                        MeasuredStackUsage typedElement = (MeasuredStackUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("MEASURED-STACK-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is RoughEstimateStackUsage)
                    {
                        RoughEstimateStackUsage typedElement = (RoughEstimateStackUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("ROUGH-ESTIMATE-STACK-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is WorstCaseStackUsage)
                    {
                        WorstCaseStackUsage typedElement = (WorstCaseStackUsage)enumerator.Current;
                        xmlWriter.WriteStartElement("WORST-CASE-STACK-USAGE", XmlFormatHelpers.NamespaceUrl);
                        typedElement.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
               }
               xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the matching end
        /// element; the caller then calls Read to move on, as this method does after each child.
        /// Every child element is optional but must come in the order checked below. An element
        /// that is out of order or unknown matches no branch, and every later branch is skipped, so
        /// the final EndElement check reports it. A whitespace node between elements would fail
        /// these NodeType checks too, unless the reader is set to ignore whitespace.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Read all attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are kept; any other attribute is passed over.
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

            // Moves back from the last attribute to the element itself, so IsEmptyElement below
            // describes the element and not an attribute.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so the reader is already
            // where the caller expects it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps inside, onto the first child node.
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For a self-closing SHORT-NAME the branch is skipped and ShortName keeps its
                // earlier value; the Read below still moves past the element.
                if (!xmlReader.IsEmptyElement)
	            {
	                xmlReader.Read();
	                // Empty content such as an opening tag directly followed by its end tag is
	                // accepted: ReadContentAsString then yields an empty string.
	                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
	                {
	                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
	                }
	                // Reading the text leaves the reader on SHORT-NAME's end tag, and the next
	                // Read moves to the following sibling.
	                this.ShortName = xmlReader.ReadContentAsString();
	            }
	            xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // These single children are built with the parameterless constructor, unlike the
                // collection items below, which get this object as parent.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // The child's ReadFromXml stops on its own end tag, so this Read moves to the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // CATEGORY is read the same way as SHORT-NAME: text content, with a self-closing
            // element leaving Category unchanged.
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

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Wrapper pattern: step inside, read ANNOTATION items while they appear, check for the
            // wrapper's end tag, then step past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                   {
                       // Each item is added to the collection before its content is read, so at
                       // the time of Add its fields are still unset.
                       Annotation localAnnotation = new Annotation(this);
                       this.Annotations.Add(localAnnotation);
                       localAnnotation.ReadFromXml(xmlReader);
                       xmlReader.Read();
                       
                   }

                   // Stopped on anything other than the ANNOTATIONS end tag, for example an
                   // unknown child, so that is reported here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                   }
               }
               // Moves past the wrapper's end tag or past a self-closing wrapper, onto the next
               // sibling.
               xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIMES")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Items of the four kinds may appear in any order and mix; each is added in
                   // document order. The first node that is not one of them ends the loop.
                   // Example: MEASURED-EXECUTION-TIME followed by ANALYZED-EXECUTION-TIME yields
                   // two items in that order, and the wrapper's end tag then ends the loop.
                   while (true)
                   {
	                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANALYZED-EXECUTION-TIME")
	                    {
	                        AnalyzedExecutionTime localAnalyzedExecutionTime = new AnalyzedExecutionTime(this);
	                        // Added before ReadFromXml runs, so the new item's fields are still
	                        // unset when it enters the collection.
	                        this.ExecutionTimes.Add(localAnalyzedExecutionTime);
	                        localAnalyzedExecutionTime.ReadFromXml(xmlReader);
	                        // The item reader stops on the item's end tag; this Read moves to the
	                        // next item or to the wrapper's end tag.
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEASURED-EXECUTION-TIME")
	                    {
	                        MeasuredExecutionTime localMeasuredExecutionTime = new MeasuredExecutionTime(this);
	                        this.ExecutionTimes.Add(localMeasuredExecutionTime);
	                        localMeasuredExecutionTime.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUGH-ESTIMATE-OF-EXECUTION-TIME")
	                    {
	                        RoughEstimateOfExecutionTime localRoughEstimateOfExecutionTime = new RoughEstimateOfExecutionTime(this);
	                        this.ExecutionTimes.Add(localRoughEstimateOfExecutionTime);
	                        localRoughEstimateOfExecutionTime.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIMULATED-EXECUTION-TIME")
	                    {
	                        SimulatedExecutionTime localSimulatedExecutionTime = new SimulatedExecutionTime(this);
	                        this.ExecutionTimes.Add(localSimulatedExecutionTime);
	                        localSimulatedExecutionTime.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else
	                    {
	                        // The loop is left on the first node that is not a known item, for
	                        // example the wrapper's end tag.
	                        break;
	                    }
	                    
	                }

                   // Anything but the EXECUTION-TIMES end tag at this point, such as an unknown
                   // item element, is reported here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "EXECUTION-TIMES")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EXECUTION-TIMES'.");
                   }
               }
               // Moves past the wrapper onto the next sibling, whether the wrapper was
               // self-closing or not.
               xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HEAP-USAGES")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Same dispatch as for execution times, over the three heap usage element
                   // names.
                   while (true)
                   {
	                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEASURED-HEAP-USAGE")
	                    {
	                        MeasuredHeapUsage localMeasuredHeapUsage = new MeasuredHeapUsage(this);
	                        this.HeapUsages.Add(localMeasuredHeapUsage);
	                        localMeasuredHeapUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUGH-ESTIMATE-HEAP-USAGE")
	                    {
	                        RoughEstimateHeapUsage localRoughEstimateHeapUsage = new RoughEstimateHeapUsage(this);
	                        this.HeapUsages.Add(localRoughEstimateHeapUsage);
	                        localRoughEstimateHeapUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WORST-CASE-HEAP-USAGE")
	                    {
	                        WorstCaseHeapUsage localWorstCaseHeapUsage = new WorstCaseHeapUsage(this);
	                        this.HeapUsages.Add(localWorstCaseHeapUsage);
	                        localWorstCaseHeapUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else
	                    {
	                        // Ends the loop on the first node that is none of the three heap usage
	                        // elements.
	                        break;
	                    }
	                    
	                }

                   // The loop must stop on the HEAP-USAGES end tag; anything else is reported
                   // here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HEAP-USAGES")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HEAP-USAGES'.");
                   }
               }
               xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTIONS")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Only MEMORY-SECTION items are accepted; the first other node ends the loop.
                   while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-SECTION")
                   {
                       MemorySection localMemorySection = new MemorySection(this);
                       this.MemorySections.Add(localMemorySection);
                       localMemorySection.ReadFromXml(xmlReader);
                       xmlReader.Read();
                       
                   }

                   // Any other node where the MEMORY-SECTIONS end tag should be is reported here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MEMORY-SECTIONS")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MEMORY-SECTIONS'.");
                   }
               }
               xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECTION-NAME-PREFIXS")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Only SECTION-NAME-PREFIX items are accepted; each is parented to this object
                   // and added before it is read.
                   while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECTION-NAME-PREFIX")
                   {
                       SectionNamePrefix localSectionNamePrefix = new SectionNamePrefix(this);
                       this.SectionNamePrefixs.Add(localSectionNamePrefix);
                       localSectionNamePrefix.ReadFromXml(xmlReader);
                       xmlReader.Read();
                       
                   }

                   // Any node other than the SECTION-NAME-PREFIXS end tag is reported here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SECTION-NAME-PREFIXS")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SECTION-NAME-PREFIXS'.");
                   }
               }
               xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STACK-USAGES")
            {
               if (!xmlReader.IsEmptyElement)
               {
                   xmlReader.Read();
                   // Stack usages use the same dispatch loop, over their three element names.
                   while (true)
                   {
	                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEASURED-STACK-USAGE")
	                    {
	                        MeasuredStackUsage localMeasuredStackUsage = new MeasuredStackUsage(this);
	                        this.StackUsages.Add(localMeasuredStackUsage);
	                        localMeasuredStackUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROUGH-ESTIMATE-STACK-USAGE")
	                    {
	                        RoughEstimateStackUsage localRoughEstimateStackUsage = new RoughEstimateStackUsage(this);
	                        this.StackUsages.Add(localRoughEstimateStackUsage);
	                        localRoughEstimateStackUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                        
	                    }
	                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WORST-CASE-STACK-USAGE")
	                    {
	                        WorstCaseStackUsage localWorstCaseStackUsage = new WorstCaseStackUsage(this);
	                        this.StackUsages.Add(localWorstCaseStackUsage);
	                        localWorstCaseStackUsage.ReadFromXml(xmlReader);
	                        xmlReader.Read();
	                    }
	                    else
	                    {
	                        // Ends the loop on the first node that is none of the three stack
	                        // usage elements.
	                        break;
	                    }
	                    
	                }

                   // The loop must stop on the STACK-USAGES end tag; anything else is reported
                   // here.
                   if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "STACK-USAGES")
                   {
                       XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'STACK-USAGES'.");
                   }
               }
               // Moves past the stack usages wrapper; the reader should now be on this object's
               // end tag.
               xmlReader.Read();
            }

            // After every optional child is consumed, the reader must sit on this object's end
            // tag; the caller's Read depends on that position.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

#endregion
    }
}
