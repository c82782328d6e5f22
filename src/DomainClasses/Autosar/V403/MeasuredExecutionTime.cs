/*
 * Holds an identifiable model element with three optional time values (maximum, minimum, nominal),
 * a hardware configuration, a software context, a variation point, three single references and two
 * reference or location collections, on top of the data the base class manages. Single references
 * and both collections are created the first time their property is read. The other children are
 * set through properties or AddNew methods, which also make this object the child's ParentElement.
 * AcceptVisitor, WriteAsXml and ReadFromXml walk these members in one fixed order, and the writer
 * and reader must keep that same order for written XML to read back.
 */
using System;
using System.Xml;

// Autosar automatic generated code

using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	public class MeasuredExecutionTime : AutosarIdentifiableObject, IMeasuredExecutionTime, IResourceConsumption_ExecutionTime, IExecutionTime, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{
		#region private members 

		// reference
		private ExclusiveAreaObjectRef _exclusiveAreaRef;

		// reference
		private ExecutableEntityObjectRef _executableEntityRef;

		/// <summary>
		/// Assigned in this class only through the HardwareConfiguration property, which also sets
		/// the child's ParentElement to this object.
		/// </summary>
		private HardwareConfiguration _hardwareConfiguration;

		// reference
		private HwElementObjectRef _hwElementRef;

		// reference collection
		private IDependencyOnArtifactObjectRefCollection _includedLibraryRefs;

		/// <summary>
		/// Stays null until MemorySectionLocations is first read. WriteAsXml and AcceptVisitor both
		/// read that property, so either call allocates an empty collection.
		/// </summary>
		private IMemorySectionLocationCollection _memorySectionLocations;
		private SoftwareContext _softwareContext;
		private VariationPoint _variationPoint;
		/// <summary>
		/// The three time values are independent of each other, and nothing here compares or orders
		/// them.
		/// </summary>
		private MultidimensionalTime _maximumExecutionTime;
		private MultidimensionalTime _minimumExecutionTime;
		private MultidimensionalTime _nominalExecutionTime;
		#endregion

		#region constructors

		public MeasuredExecutionTime()
		: base()
		{
		}


		public MeasuredExecutionTime(IAutosarObjectBase parent)
		: base( parent)
		{
		}


		public MeasuredExecutionTime( string shortName)
		: base( shortName)
		{
		}
		#endregion

		#region public members
		/// <summary>
		/// returns the ExclusiveAreaRef 
		/// </summary>
		public ExclusiveAreaObjectRef ExclusiveAreaRef
		{
			get
			{
				// The getter creates the reference on first use with this object as owner and
				// never returns null, so ReadFromXml can read into it directly.
				if( _exclusiveAreaRef == null)
					_exclusiveAreaRef = new ExclusiveAreaObjectRef( this);
				return _exclusiveAreaRef;
			}
		}


		/// <summary>
		/// returns the ExecutableEntityRef 
		/// </summary>
		public ExecutableEntityObjectRef ExecutableEntityRef
		{
			get
			{
				if( _executableEntityRef == null)
					_executableEntityRef = new ExecutableEntityObjectRef( this);
				return _executableEntityRef;
			}
		}

		/// <summary>
		/// returns the HardwareConfiguration 
		/// </summary>
		public HardwareConfiguration HardwareConfiguration
		{
			get
			{
				return _hardwareConfiguration;
			}
			set
			{
				// Setting null only clears the field; the previous child's ParentElement is left
				// unchanged.
				_hardwareConfiguration = value;
				// Linking the parent here lets children created by AddNewHardwareConfiguration, by
				// ReadFromXml or by outside callers find their owner.
				if( value != null)
					value.ParentElement = this;
			}
		}


		/// <summary>
		/// returns the HwElementRef 
		/// </summary>
		public HwElementObjectRef HwElementRef
		{
			get
			{
				if( _hwElementRef == null)
					_hwElementRef = new HwElementObjectRef( this);
				return _hwElementRef;
			}
		}



		/// <summary>
		/// returns the IncludedLibraryRefs-collection
		/// </summary>
		public IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs
	    { 
			get
			{
				// Created on first access with this object as owner, so Count and Add are usable
				// on a fresh instance without a null check.
				if (_includedLibraryRefs == null)
					_includedLibraryRefs = new DependencyOnArtifactObjectRefCollection(this);
				return _includedLibraryRefs;
			}
		}

		/// <summary>
		/// returns the MemorySectionLocations-collection
		/// </summary>
		public IMemorySectionLocationCollection MemorySectionLocations
	    { 
			get
			{
				if (_memorySectionLocations == null)
					_memorySectionLocations = new MemorySectionLocationCollection(this);
				return _memorySectionLocations;
			}
		}

		/// <summary>
		/// returns the SoftwareContext 
		/// </summary>
		public SoftwareContext SoftwareContext
		{
			get
			{
				return _softwareContext;
			}
			set
			{
				_softwareContext = value;
				if( value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// returns the VariationPoint 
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
				if( value != null)
					value.ParentElement = this;
			}
		}


		/// <summary>
		/// returns the MaximumExecutionTime 
		/// </summary>
		public MultidimensionalTime MaximumExecutionTime
		{
			get
			{
				return _maximumExecutionTime;
			}
			set
			{
				_maximumExecutionTime = value;
				if( value != null)
					value.ParentElement = this;
			}
		}


		/// <summary>
		/// returns the MinimumExecutionTime 
		/// </summary>
		public MultidimensionalTime MinimumExecutionTime
		{
			get
			{
				return _minimumExecutionTime;
			}
			set
			{
				_minimumExecutionTime = value;
				if( value != null)
					value.ParentElement = this;
			}
		}


		/// <summary>
		/// returns the NominalExecutionTime 
		/// </summary>
		public MultidimensionalTime NominalExecutionTime
		{
			get
			{
				return _nominalExecutionTime;
			}
			set
			{
				_nominalExecutionTime = value;
				if( value != null)
					value.ParentElement = this;
			}
		}

		#region AddNew methods
		/// <summary>
		/// Adds a new 'HardwareConfiguration' 
		/// </summary>
		public HardwareConfiguration AddNewHardwareConfiguration()
		{
			// Replaces any existing configuration with a new one. Going through the setter links
			// its ParentElement, and the getter returns that same instance.
			this.HardwareConfiguration = new HardwareConfiguration();
			return this.HardwareConfiguration;
		}

		/// <summary>
		/// Adds a new 'SoftwareContext' 
		/// </summary>
		public SoftwareContext AddNewSoftwareContext()
		{
			this.SoftwareContext = new SoftwareContext();
			return this.SoftwareContext;
		}

		/// <summary>
		/// Adds a new 'VariationPoint' 
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		/// <summary>
		/// Adds a new 'MaximumExecutionTime' 
		/// </summary>
		public MultidimensionalTime AddNewMaximumExecutionTime()
		{
			// The same pattern applies to all three time values: an existing value is discarded,
			// not merged.
			MaximumExecutionTime = new MultidimensionalTime();
			return MaximumExecutionTime;
		}

		/// <summary>
		/// Adds a new 'MinimumExecutionTime' 
		/// </summary>
		public MultidimensionalTime AddNewMinimumExecutionTime()
		{
			MinimumExecutionTime = new MultidimensionalTime();
			return MinimumExecutionTime;
		}

		/// <summary>
		/// Adds a new 'NominalExecutionTime' 
		/// </summary>
		public MultidimensionalTime AddNewNominalExecutionTime()
		{
			NominalExecutionTime = new MultidimensionalTime();
			return NominalExecutionTime;
		}
		#endregion

		/// <summary>
		/// Visitor pattern implementation
		/// </summary>
		public override void AcceptVisitor( IVisitor visitor)
		{
			// This object is visited before its children and before the depth counter is raised,
			// so its own visit happens whatever MaxLevel is.
			visitor.Visit<MeasuredExecutionTime>(this);
			// A child is visited only while the raised level is below MaxLevel. With CurrentLevel
			// 0 and MaxLevel 1, the level becomes 1, no child qualifies, and only this object is
			// visited. With MaxLevel 2, each present child is visited at level 1.
			visitor.CurrentLevel += 1;
			if( visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor);
			}

			if( visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count != 0)
			{
				Annotations.AcceptVisitor(visitor);
			}
			// Reading a reference property allocates the reference if needed, so these tests pass
			// and each reference is visited even when it holds no target path.
			if( visitor.CurrentLevel < visitor.MaxLevel && ExclusiveAreaRef != null)
			{
				ExclusiveAreaRef.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && ExecutableEntityRef != null)
			{
				ExecutableEntityRef.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && HardwareConfiguration != null)
			{
				HardwareConfiguration.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && HwElementRef != null)
			{
				HwElementRef.AcceptVisitor(visitor);
			}
			// A collection is visited only when it has items, and reading Count allocates an empty
			// collection on first use.
			if( visitor.CurrentLevel < visitor.MaxLevel && IncludedLibraryRefs.Count != 0)
			{
				IncludedLibraryRefs.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && MemorySectionLocations.Count != 0)
			{
				MemorySectionLocations.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && SoftwareContext != null)
			{
				SoftwareContext.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && MaximumExecutionTime != null)
			{
				MaximumExecutionTime.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && MinimumExecutionTime != null)
			{
				MinimumExecutionTime.AcceptVisitor(visitor);
			}
			if( visitor.CurrentLevel < visitor.MaxLevel && NominalExecutionTime != null)
			{
				NominalExecutionTime.AcceptVisitor(visitor);
			}
			// Restores the level for the caller, so objects visited after this one start from the
			// same depth.
			visitor.CurrentLevel -= 1;
		}

		#endregion

		#region virtual methods
		/// <summary>
		/// Writes the contents of this root object as xml to the destination that is associated with the passed XmlWriter.
		/// </summary>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
 			// The base class writes the shared identifiable content first. The elements below
 			// follow in the order ReadFromXml checks for them.
 			base.WriteAsXml(xmlWriter);

			// The getter never returns null, so the TargetPath test decides: a reference whose
			// target path is null or empty is left out of the output entirely.
			if( ExclusiveAreaRef != null && !string.IsNullOrEmpty(ExclusiveAreaRef.TargetPath))
			{
				xmlWriter.WriteStartElement( "EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
				ExclusiveAreaRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( ExecutableEntityRef != null && !string.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
			{
				xmlWriter.WriteStartElement( "EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
				ExecutableEntityRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An owned object is written whenever it is set, and its own WriteAsXml fills the
			// content between the tags written here.
			if( HardwareConfiguration != null)
			{
				xmlWriter.WriteStartElement( "HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
				HardwareConfiguration.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( HwElementRef != null && !string.IsNullOrEmpty(HwElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement( "HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
				HwElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// A collection gets a plural wrapper with one singular element per item; an empty
			// collection writes neither. For example, two library refs give one
			// INCLUDED-LIBRARY-REFS containing two INCLUDED-LIBRARY-REF elements.
			if( IncludedLibraryRefs.Count != 0)
			{
				xmlWriter.WriteStartElement( "INCLUDED-LIBRARY-REFS", XmlFormatHelpers.NamespaceUrl);
				// The foreach casts each item to DependencyOnArtifactObjectRef, so an item of
				// another type would throw InvalidCastException.
				foreach( DependencyOnArtifactObjectRef element in IncludedLibraryRefs)
				{
					xmlWriter.WriteStartElement( "INCLUDED-LIBRARY-REF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if( MemorySectionLocations.Count != 0)
			{
				xmlWriter.WriteStartElement( "MEMORY-SECTION-LOCATIONS", XmlFormatHelpers.NamespaceUrl);
				foreach( MemorySectionLocation element in MemorySectionLocations)
				{
					xmlWriter.WriteStartElement( "MEMORY-SECTION-LOCATION", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if( SoftwareContext != null)
			{
				xmlWriter.WriteStartElement( "SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
				SoftwareContext.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( VariationPoint != null)
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( MaximumExecutionTime != null)
			{
				xmlWriter.WriteStartElement( "MAXIMUM-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
				MaximumExecutionTime.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( MinimumExecutionTime != null)
			{
				xmlWriter.WriteStartElement( "MINIMUM-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
				MinimumExecutionTime.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if( NominalExecutionTime != null)
			{
				xmlWriter.WriteStartElement( "NOMINAL-EXECUTION-TIME", XmlFormatHelpers.NamespaceUrl);
				NominalExecutionTime.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
 		}

		/// <summary>
		/// Reads the contents of this instance from the passed XmlReader.<seealso cref="WriteAsXml"/>
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			// Reads the S, T and UUID attributes of this element and ignores any other attribute.
			while( xmlReader.MoveToNextAttribute())
			{
				if( xmlReader.LocalName == "S")
					S = xmlReader.ReadContentAsString();
				else if( xmlReader.LocalName == "T")
					T = xmlReader.ReadContentAsString();
				else if( xmlReader.LocalName == "UUID")
					Uuid = xmlReader.ReadContentAsString();
			}
			// Returns from the last attribute to the element node, so that IsEmptyElement and Read
			// act on the element itself.
			xmlReader.MoveToElement();

			// For a self-closing element, the reader stays on the element node and every member
			// keeps its current value.
			if( xmlReader.IsEmptyElement)
			{	// early exit if element is empty
				return;
			}
			// Steps to the first child. Each block below then checks one optional child in a fixed
			// order. A child that appears out of this order is not matched by any later block and
			// ends up at the final EndElement check.
			xmlReader.Read();

			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "SHORT-NAME")
			{
			    // An empty SHORT-NAME leaves ShortName unchanged. Otherwise the reader must be on
			    // text or directly on the end tag.
			    if( !xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				    if( xmlReader.NodeType != System.Xml.XmlNodeType.Text 
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
				    {
					    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				    }
				    // ReadContentAsString consumes the text and stops at the end tag, and on an
				    // end tag it returns an empty string. Either way, the Read below moves past
				    // SHORT-NAME.
				    ShortName = xmlReader.ReadContentAsString();
			    }
			    xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "LONG-NAME")
			{
				// A new object replaces any earlier LongName. After the child reads its own
				// content, the following Read steps to the next sibling.
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "DESC")
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "CATEGORY")
			{
			    if( !xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				    if( xmlReader.NodeType != System.Xml.XmlNodeType.Text 
						&& xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
				    {
					    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
				    }
				    // Handled like SHORT-NAME: an empty CATEGORY keeps the old value, and text
				    // content replaces it.
				    Category = xmlReader.ReadContentAsString();
			    }
			    xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "ADMIN-DATA")
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "ANNOTATIONS")
			{
			    if( !xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				    while( xmlReader.NodeType == System.Xml.XmlNodeType.Element
					    && xmlReader.LocalName == "ANNOTATION")
				    {
					    // Each annotation is created with this object as owner and added before it
					    // is read, so it is already in the collection if its own read stops
					    // partway.
					    Annotation annotation = new Annotation(this);
					    Annotations.Add(annotation);
					    annotation.ReadFromXml(xmlReader);
					    xmlReader.Read();
				    }
				    // The item loop stops at the first node that is not an ANNOTATION element, and
				    // that node has to be the closing ANNOTATIONS tag.
				    if( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
					    || xmlReader.LocalName != "ANNOTATIONS")
				    {
					    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				    }
			    }
			    // Moves past the closing tag, or past a self-closing ANNOTATIONS element with no
			    // items.
			    xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "EXCLUSIVE-AREA-REF")
			{
				// References are read into the instance from the lazy getter rather than a new
				// object, so the reference keeps this object as owner.
				ExclusiveAreaRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
			{
				ExecutableEntityRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
			{
				// Assigned through the property, so the new configuration gets its ParentElement
				// before it reads its content.
				HardwareConfiguration = new HardwareConfiguration();
				HardwareConfiguration.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "HW-ELEMENT-REF")
			{
				HwElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "INCLUDED-LIBRARY-REFS")
			{
			    if( !xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				    while( xmlReader.NodeType == System.Xml.XmlNodeType.Element
					    && xmlReader.LocalName == "INCLUDED-LIBRARY-REF")
				    {
					    // Same add-then-read pattern as annotations: each ref is owned by this
					    // object and placed in the collection before its content is parsed.
					    DependencyOnArtifactObjectRef includedLibraryRef = new DependencyOnArtifactObjectRef( this);
					    IncludedLibraryRefs.Add(includedLibraryRef);
					    includedLibraryRef.ReadFromXml(xmlReader);
					    xmlReader.Read();
				    }
				    if( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
					    || xmlReader.LocalName != "INCLUDED-LIBRARY-REFS")
				    {
					    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INCLUDED-LIBRARY-REFS'.");
				    }
			    }
			    xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "MEMORY-SECTION-LOCATIONS")
			{
			    if( !xmlReader.IsEmptyElement)
			    {
				    xmlReader.Read();
				    while( xmlReader.NodeType == System.Xml.XmlNodeType.Element
					    && xmlReader.LocalName == "MEMORY-SECTION-LOCATION")
				    {
					    // Locations are appended in document order, which is also the order
					    // WriteAsXml emits them back.
					    MemorySectionLocation memorySectionLocation = new MemorySectionLocation( this);
					    MemorySectionLocations.Add(memorySectionLocation);
					    memorySectionLocation.ReadFromXml(xmlReader);
					    xmlReader.Read();
				    }
				    if( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
					    || xmlReader.LocalName != "MEMORY-SECTION-LOCATIONS")
				    {
					    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MEMORY-SECTION-LOCATIONS'.");
				    }
			    }
			    xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "SOFTWARE-CONTEXT")
			{
				SoftwareContext = new SoftwareContext();
				SoftwareContext.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "MAXIMUM-EXECUTION-TIME")
			{
				// The three time values are read in the order maximum, minimum, nominal, which
				// matches the order WriteAsXml uses.
				MaximumExecutionTime = new MultidimensionalTime();
				MaximumExecutionTime.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "MINIMUM-EXECUTION-TIME")
			{
				MinimumExecutionTime = new MultidimensionalTime();
				MinimumExecutionTime.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if( xmlReader.NodeType == System.Xml.XmlNodeType.Element 
			    && xmlReader.LocalName == "NOMINAL-EXECUTION-TIME")
			{
				NominalExecutionTime = new MultidimensionalTime();
				NominalExecutionTime.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// After the last optional child, the reader must be on this element's end tag, and the
			// method leaves it there. This matches how this class calls Read after each child's
			// ReadFromXml to step past the child.
			if( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
