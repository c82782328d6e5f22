using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Basic software module implementation element. ReadFromXml expects children in the same fixed
	/// order that WriteAsXml emits, so the two methods must be changed together.
	/// </summary>
	public class BswImplementation: AutosarIdentifiableObject, IBswImplementation, IArPackage_Element
	{
		public BswImplementation()
			: base()
		{
		}

		/// <summary>Intializes a new instance of the <see cref="BswImplementation">BswImplementation</see> class,
		/// setting the specified parent object.</summary>
		public BswImplementation(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>Intializes a new instance of the <see cref="BswImplementation">BswImplementation</see> class,
		/// setting the specified short name.</summary>
		public BswImplementation(string shortName)
			: base(shortName)
		{
		}

		#region Property - VariationPoint

		private VariationPoint _variationPoint;

		/// <summary>This is a white-box element which contains the deltas of a BswImplemenation-Class instance
		/// dependent on a variability mechanism represented by a VariationPoint. The contained elements
		/// contain for all variable elements a variation point, showing the binding link to the
		/// variability description.</summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null clears the reference without touching the previous value's
				// ParentElement.
				if (value != null)
				{
					// This links the child back to this element, which ElementPath and reference
					// resolution on the child can rely on.
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Property - CodeDescriptors

		private ICodeCollection _codeDescriptors;

		/// <summary>This metaclass references the different code descriptions for an implementation.
		/// (There could exist different code descriptions,i.e. different formats for the source code,
		/// for the same implementation.)</summary>
		public ICodeCollection CodeDescriptors
		{
		  get
		  {
		    // The collection is created on first access and then kept for the object's lifetime,
		    // so this getter never returns null.
		    if (_codeDescriptors == null) 
		    {
		      _codeDescriptors = new CodeCollection(this);
		    }
		    return _codeDescriptors;
		  }
		}

		#endregion

		#region Property - Compilers

		private ICompilerCollection _compilers;

		/// <summary>This metaclass is used to list all compilers, this instance supports.</summary>
		public ICompilerCollection Compilers
		{
		  get
		  {
		    if (_compilers == null) 
		    {
		      _compilers = new CompilerCollection(this);
		    }
		    return _compilers;
		  }
		}

		#endregion

		#region Property - GeneratedArtifacts

		private IDependencyOnArtifactCollection _generatedArtifacts;

		/// <summary>This is the Implementation of an efficient dependency, in this case this dependency
		/// exists at the implementation. The dependency is specified by defining necessary artifacts
		/// that are generated during the code generation process of this Implementation instance.</summary>
		public IDependencyOnArtifactCollection GeneratedArtifacts
		{
		  get
		  {
		    if (_generatedArtifacts == null) 
		    {
		      _generatedArtifacts = new DependencyOnArtifactCollection(this);
		    }
		    return _generatedArtifacts;
		  }
		}

		#endregion

		#region Property - HwElementRefs

		private IHwElementObjectRefCollection  _hwElementRefs;

		/// <summary>Reference to the description of a target processor specific aspect that plays a role
		/// for this BSW Implementation instance. It may define processor specific resource consumption
		/// and any kind of optimization in the source code or configuration data.</summary>
		public IHwElementObjectRefCollection HwElementRefs
		{
		  get
		  {
		    if (_hwElementRefs == null) 
		    {
		      _hwElementRefs = new HwElementObjectRefCollection(this);
		    }
		    return _hwElementRefs;
		  }
		}

		#endregion

		#region Property - Linkers

		private ILinkerCollection  _linkers;

		/// <summary>This metaclass is used to specify existing linker instances. The specification should
		/// start with the linker, where the linkage process of the BSW Implementation is performed.
		/// Linkers are topological ordered, i.e. the existence of only the first linker plus used artifacts
		/// and processor derivates needed to complete the linker process must be specified. E.g. a shell
		/// script linking during a build needs a C-linker and (possibly) a directory with header files.</summary>
		public ILinkerCollection Linkers
		{
		  get
		  {
		    if (_linkers == null)  
		    {
		      _linkers = new LinkerCollection(this);
		    }
		    return _linkers;
		  }
		}

		#endregion

		#region Property - McSupport

		private McSupportData _mcSupport;

		/// <summary>McSupport declaration for a BswModule.</summary>
		public McSupportData McSupport
		{
			get
			{
				return _mcSupport;
			}
			set
			{
				_mcSupport = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Property - ProgrammingLanguage

		private ProgramminglanguageEnum _programmingLanguage;
		private bool _hasProgrammingLanguage;

		/// <summary>The programming language attribute indicates for a BSW Implementation in which
		/// programming language the SW was implemented.</summary>
		public ProgramminglanguageEnum ProgrammingLanguage
		{
			get
			{
				// Reading the property before any value is assigned throws, even though the field
				// holds the enum's default value. Test HasProgrammingLanguage first.
				if (!this.HasProgrammingLanguage)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswImplementation.ProgrammingLanguage' failed. " +
						"A value must be assigned first.");
				}
				return _programmingLanguage;
			}
			set
			{
				_programmingLanguage = value;
				// Assigning any value, including the enum's default, marks the property as present
				// so that it is serialized.
				this.HasProgrammingLanguage = true;
			}
		}

		/// <summary>Indcates whether a value for optional property 'BswImplementation.ProgrammingLanguage' is assigned or not.</summary>
		public bool HasProgrammingLanguage
		{
			get
			{
				return _hasProgrammingLanguage;
			}
			// Setting this to false causes WriteAsXml to omit the value and the getter to throw
			// again. The stored enum value is kept.
			set
			{
				_hasProgrammingLanguage = value;
			}
		}

		#endregion

		#region Property - RequiredArtifacts

		private IDependencyOnArtifactCollection _requiredArtifacts;

		/// <summary>This is the Implementation of an efficient dependency, in this case this dependency
		/// exist at the implementation. The dependency is specified by defining necessary artifacts that
		/// are required during the code generation process of this Bsw-Implementation-Class instance
		/// (other tool, source files, header files, further description files).</summary>
		public IDependencyOnArtifactCollection RequiredArtifacts
		{
		  get
		  {
		    if (_requiredArtifacts == null) 
		    {
		      _requiredArtifacts = new DependencyOnArtifactCollection(this);
		    }
		    return _requiredArtifacts;
		  }
		}

		#endregion

		#region Property - RequiredGeneratorTools

		private IDependencyOnArtifactCollection _requiredGeneratorTools;
		
		/// <summary>This is the implementation of a dependency. Dependencies if activated are considered
		/// during the generation process of artifacts. Dependencies do not form the logical structure
		/// of the underling domain, these are only of technical nature (and thus at the implementation).
		/// In this case the dependency describes a tool that has do be specific for the generation process
		/// (like a code generator). </summary>
		public IDependencyOnArtifactCollection RequiredGeneratorTools
		{
		  get
		  {
		    if (_requiredGeneratorTools == null) 
		    {
		      _requiredGeneratorTools = new DependencyOnArtifactCollection(this);
		    }
		    return _requiredGeneratorTools;
		  }
		}

		#endregion

		#region Property - ResourceConsumption

		private ResourceConsumption _resourceConsumption;

		/// <summary>This element describes the resource consumption for further development. It is assumed
		/// that all values are a set of maximum numbers.</summary>
		public ResourceConsumption ResourceConsumption
		{
			get
			{
				return _resourceConsumption;
			}
			set
			{
				_resourceConsumption = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Property - SwVersion

		private string _swVersion;

		/// <summary>This attribute describes the version of this Bsw-Implementation-Class instance.</summary>
		public string SwVersion
		{
			get
			{
				return _swVersion;
			}
			set
			{ 
				// Every assignment is validated, including assignments made during ReadFromXml.
				// The field is left unchanged when validation fails.
				bool isMatching = DomainClassHelpers.CheckRevisionLabelStringFacets(value);
				if (!isMatching)
				{
					// ElementPath names this element in the message, so the failing element can be
					// located in a large model.
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
						".SwVersion is invalid or out of range.");
				}
				_swVersion = value;
			}
		}

		#endregion

		#region Property - SwcBswMappingRef

		private SwcBswMappingObjectRef _swcBswMappingRef;

		/// <summary>Optional attribute intended for development needs; if known, this is the reference
		/// to the mapping of SWCs onto BSW resources that this BSW Module provides.</summary>
		public SwcBswMappingObjectRef SwcBswMappingRef
		{
			get
			{
				// The reference object is created on first access, so this getter never returns
				// null. Whether it is written depends on TargetPath.
				if (_swcBswMappingRef == null)
				{
					_swcBswMappingRef = new SwcBswMappingObjectRef(this);
				}
				return _swcBswMappingRef;
			}
		}

		#endregion

		#region Property - UsedCodeGenerator

		private string _usedCodeGenerator;

		/// <summary>This is the code generator (or toolchain) that has been used for developing the
		/// Bsw-Implementation-Class instance.</summary>
		public string UsedCodeGenerator
		{
			get
			{
				return _usedCodeGenerator;
			}
			set
			{ 
				_usedCodeGenerator = value;
			}
		}

		#endregion

		#region Property - VendorId

		private string _vendorId;

		/// <summary>This attribute gets a unique identifier of the VSM (vendor specific module which is
		/// that kind of module which is above the BMCH of the BSW Bsw-Implementation-Class instance).
		/// This attribute is used to distinguish between equally named symbols provided by different VSMs.
		/// Resulting symbols are concraced to [VendorId_VendorApiInfix_SymbolName].</summary>
		public string VendorId
		{
			get
			{
				return _vendorId;
			}
			set
			{ 
				// The value is kept as a string, but it must pass the positive integer facet
				// check.
				bool isMatching = DomainClassHelpers.CheckPositiveIntegerFacets(value);
				if (!isMatching)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
						".VendorId is invalid or out of range.");
				}
				_vendorId = value;
			}
		}

		#endregion

		#region Property - ArReleaseVersion

		private string _arReleaseVersion;

		/// <summary>This attribute gets the release version of the AUTOSAR release Revision that this
		/// instance complies to.</summary>
		public string ArReleaseVersion
		{
			get
			{
				return _arReleaseVersion;
			}
			set
			{ 
				bool isMatching = DomainClassHelpers.CheckRevisionLabelStringFacets(value);
				if (!isMatching)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
						".ArReleaseVersion is invalid or out of range.");
				}
				_arReleaseVersion = value;
			}
		}

		#endregion

		#region Property - BehaviorRef

		private BswInternalBehaviorObjectRef _behaviorRef;

		/// <summary>This attribute references the BswInternalBehavior of this BSW Implementation (which
		/// is described in the BSW behavior).</summary>
		public BswInternalBehaviorObjectRef BehaviorRef
		{
			get
			{
				if (_behaviorRef == null)
				{
					_behaviorRef = new BswInternalBehaviorObjectRef(this);
				}
				return _behaviorRef;
			}
		}

		#endregion

		#region Property - DebugInfos

		private IBswDebugInfoCollection _debugInfos;

		/// <summary>This corresponds to file types defined in RTEGeneration.properties (ELF, A2L or HEX)
		/// that are parsable by TargetLink and ECU-TEST.</summary>
		public IBswDebugInfoCollection DebugInfos
		{
		  get
		  {
		    if (_debugInfos == null) 
		    {
		      _debugInfos = new BswDebugInfoCollection(this);
		    }
		    return _debugInfos;
		  }
		}

		#endregion

		#region Property - PreconfiguredConfigurationRefs

		private IEcucModuleConfigurationValuesObjectRefCollection _preconfiguredConfigurationRefs;

		/// <summary>This association links a preconfigured EcucConfiguration (more precisly:
		/// a Module configuration) to this basic software module in the role of a preconfigured
		/// configuration. This term means that the basic software module will be more or less sensitive
		/// if itis exchanged with other EcucConfigurationVariants representing the same configurationof
		/// the same module.</summary>
		public IEcucModuleConfigurationValuesObjectRefCollection PreconfiguredConfigurationRefs
		{
		  get
		  {
		    if (_preconfiguredConfigurationRefs == null) 
		    {
		      _preconfiguredConfigurationRefs = new EcucModuleConfigurationValuesObjectRefCollection(this);
		    }
		    return _preconfiguredConfigurationRefs;
		  }
		}

		#endregion

		#region Property - RecommendedConfigurationRefs

		private IEcucModuleConfigurationValuesObjectRefCollection _recommendedConfigurationRefs;

		/// <summary>This association links a recommended EcucConfiguration (more precisly: a Module
		/// configuration) to this basic software module in the role of a recommended configuration.
		/// This term means that a correct work of the basic software module can only be guaranteed if it
		/// is exchanged with other EcucConfigurationVariants representing the same configurationof the
		/// same module.</summary>
		public IEcucModuleConfigurationValuesObjectRefCollection RecommendedConfigurationRefs
		{
		  get
		  {
		    if (_recommendedConfigurationRefs == null) 
		    {
		      _recommendedConfigurationRefs = new EcucModuleConfigurationValuesObjectRefCollection(this);
		    }
		    return _recommendedConfigurationRefs;
		  }
		}

		#endregion

		#region Property - VendorApiInfix

		private string _vendorApiInfix;

		/// <summary>This attribute gets a unique identifier for the SW Bsw-Implementation-Class instance,
		/// which is above the BMCH if this BSW revision provides vendor specific modules which are not
		/// described by the SPEC-ELEMENT association (because one module type should refer to one
		/// vendor). The symbol of an API of a described VSM is constructed by appending the attribute
		/// values VendorID and vendorApiInfix and the symbol name of this API in the following manner:
		/// [VendorId_vendorApiInfix_SymbolName].</summary>
		public string VendorApiInfix
		{
			get
			{
				return _vendorApiInfix;
			}
			set
			{ 
				// The value must satisfy the identifier facets before it is stored.
				bool isMatching = DomainClassHelpers.CheckIdentifierFacets(value);
				if (!isMatching)
				{
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath +
						".VendorApiInfix is invalid or out of range.");
				}
				_vendorApiInfix = value;
			}
		}

		#endregion

		#region Property - VendorSpecificModuleDefRefs

		private IEcucModuleDefObjectRefCollection _vendorSpecificModuleDefRefs;

		/// <summary>This association links a vendor specific configuration parameter definition to this
		/// basic software module. The specific module definition shall not be equivalent to any other
		/// module definition of this basic software module.</summary>
		public IEcucModuleDefObjectRefCollection VendorSpecificModuleDefRefs
		{
		  get
		  {
		    if (_vendorSpecificModuleDefRefs == null) 
		    {
		      _vendorSpecificModuleDefRefs = new EcucModuleDefObjectRefCollection(this);
		    }
		    return _vendorSpecificModuleDefRefs;
		  }
		}

		#endregion

		#region Indexer

		/// <summary>Gets the object with the specified short name in the collection of attached
		/// sub-objects, or null, if the no sub-object exists with the specified short name.</summary>
		public override IAutosarReferrableObject this[string shortName]
		{
		  get
		  {
		    // attached sub elements that are contained in collection properties
		    IAutosarReferrableObject subElement;
		    // Collections are searched in a fixed order and the first match wins. If two children
		    // in different collections share a short name, the earlier collection shadows the
		    // later one.
		    subElement = CodeDescriptors[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    subElement = Compilers[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    subElement = GeneratedArtifacts[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    subElement = Linkers[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    subElement = RequiredArtifacts[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    subElement = RequiredGeneratorTools[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    // ResourceConsumption is a single child, so it is compared directly. A null value is
		    // skipped rather than dereferenced.
		    if (ResourceConsumption != null && ResourceConsumption.ShortName == shortName) 
		    {
		      return ResourceConsumption;
		    }
		    subElement = DebugInfos[shortName];
		    if (subElement != null)
		    {
		      return subElement;
		    }
		    // HwElementRefs, the configuration reference collections, VariationPoint and McSupport
		    // are never searched, so their short names never resolve through this indexer.
		    return null;
		  }
		}

		#endregion

		#region Methods - [Aggregated element] factory methods

		/// <summary>Creates a new 'VariationPoint' instance and sets
		/// it as the value of the 'VariationPoint' property.</summary>
		public VariationPoint AddNewVariationPoint()
		{
			// Any existing VariationPoint is replaced. The setter assigns the parent of the new
			// instance.
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}

		/// <summary>Creates a new 'McSupport' instance and sets it
		/// as the value of the 'McSupport' property.</summary>
		public McSupportData AddNewMcSupport()
		{
			this.McSupport = new McSupportData();
 			return this.McSupport;
		}

		/// <summary>Creates a new 'ResourceConsumption' instance and sets
		/// it as the value of the 'ResourceConsumption' property.</summary>
		public ResourceConsumption AddNewResourceConsumption(string shortName)
		{
			// An existing ResourceConsumption is replaced by a new one with the given short name.
			// That name is then what the indexer matches.
			this.ResourceConsumption = new ResourceConsumption(shortName);
			return this.ResourceConsumption;
		}

		#endregion

		#region Methods - Visitor support

		/// <summary>
		/// Accepts a visitor object.
		/// </summary>
		/// <param name="visitor">The visitor instance.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// let the visitor visit this element...
			visitor.Visit(this);
			// The level is raised after this element is visited, so children are visited at one
			// level deeper. Each child is visited only while CurrentLevel is below MaxLevel.
			visitor.CurrentLevel++; 

			// The depth test is repeated for every child, so a child's AcceptVisitor can only
			// return with CurrentLevel unchanged if the next test is to see the same depth.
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
			// Collections are visited only when they are non-empty. Their getters run here and
			// create empty collections as a side effect.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.CodeDescriptors.Count > 0)
			{
				this.CodeDescriptors.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Compilers.Count > 0)
			{
				this.Compilers.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.GeneratedArtifacts.Count > 0)
			{
				this.GeneratedArtifacts.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.HwElementRefs.Count > 0)
			{
				this.HwElementRefs.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Linkers.Count > 0)
			{
				this.Linkers.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.McSupport != null)
			{
				this.McSupport.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.RequiredArtifacts.Count > 0)
			{
				this.RequiredArtifacts.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.RequiredGeneratorTools.Count > 0)
			{
				this.RequiredGeneratorTools.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ResourceConsumption != null)
			{
				this.ResourceConsumption.AcceptVisitor(visitor);
			}
			// The reference getters never return null, because they create the object on first
			// access. These two references are therefore visited whenever the depth allows, even
			// if TargetPath is empty.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.SwcBswMappingRef != null)
			{
				this.SwcBswMappingRef.AcceptVisitor(visitor);
			}
			if (visitor.CurrentLevel < visitor.MaxLevel && this.BehaviorRef != null)
			{
				this.BehaviorRef.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.DebugInfos.Count > 0)
			{
				this.DebugInfos.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.PreconfiguredConfigurationRefs.Count > 0)
			{
				this.PreconfiguredConfigurationRefs.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.RecommendedConfigurationRefs.Count > 0)
			{
				this.RecommendedConfigurationRefs.AcceptVisitor(visitor);
			}

			// handle collection...
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VendorSpecificModuleDefRefs.Count > 0)
			{
				this.VendorSpecificModuleDefRefs.AcceptVisitor(visitor);
			}

			// This restores the level that was raised above, so sibling elements are visited at
			// the caller's depth.
			visitor.CurrentLevel--;
		}

		#endregion

		#region Methods - Serialization

		/// <summary>
		/// Serializes the object as XML.
		/// </summary>
		/// <exception cref="ArgumentNullException">xmlWriter is null.</exception>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// invoke method of base class (XSD inheritance)
			base.WriteAsXml (xmlWriter);

			// The order of the blocks below must match the order in which ReadFromXml looks for
			// elements. The reader does not search, so a reordered element would stop the read
			// with a format error.
			if (this.VariationPoint != null)
			{
				// non-aggregated element
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (CodeDescriptors.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("CODE-DESCRIPTORS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = CodeDescriptors.GetEnumerator();
				while (enumerator.MoveNext())
				{
					// The cast assumes every entry is a Code. An entry of another type throws
					// InvalidCastException partway through writing, after start tags have already
					// been written.
					Code abstractObject = (Code)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("CODE", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (Compilers.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("COMPILERS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = Compilers.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Compiler abstractObject = (Compiler)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("COMPILER", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (GeneratedArtifacts.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("GENERATED-ARTIFACTS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = GeneratedArtifacts.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DependencyOnArtifact abstractObject = (DependencyOnArtifact)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (HwElementRefs.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = HwElementRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					HwElementObjectRef abstractObject = (HwElementObjectRef)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (Linkers.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("LINKERS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = Linkers.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Linker abstractObject = (Linker)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("LINKER", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			if (this.McSupport != null)
			{
				// non-aggregated element
				xmlWriter.WriteStartElement("MC-SUPPORT", XmlFormatHelpers.NamespaceUrl);
				this.McSupport.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The enum value is written only after it has been assigned, because the getter throws
			// AutosarPropertyValueNotSetException when no value is set.
			if (this.HasProgrammingLanguage)
			{
				// element has text value...
				xmlWriter.WriteStartElement("PROGRAMMING-LANGUAGE", XmlFormatHelpers.NamespaceUrl);
				// ToString writes the member name, which is what Enum.Parse in ReadFromXml
				// expects.
				xmlWriter.WriteString(this.ProgrammingLanguage.ToString());
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (RequiredArtifacts.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("REQUIRED-ARTIFACTS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = RequiredArtifacts.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DependencyOnArtifact abstractObject = (DependencyOnArtifact)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (RequiredGeneratorTools.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("REQUIRED-GENERATOR-TOOLS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = RequiredGeneratorTools.GetEnumerator();
				while (enumerator.MoveNext())
				{
					DependencyOnArtifact abstractObject = (DependencyOnArtifact)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}
			if (this.ResourceConsumption != null)
			{
				// non-aggregated element
				xmlWriter.WriteStartElement("RESOURCE-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
				this.ResourceConsumption.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The backing field is tested, so a null version is omitted. An empty string set
			// through the setter would still be written.
			if (this._swVersion != null)
			{
				// element has text value...
				xmlWriter.WriteStartElement("SW-VERSION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SwVersion);
				xmlWriter.WriteEndElement();
			}
			// A reference with a null or empty TargetPath is omitted, so an untouched lazily
			// created reference produces no element.
			if (this.SwcBswMappingRef != null && !string.IsNullOrEmpty(this.SwcBswMappingRef.TargetPath))
			{
				// non-aggregated element
				xmlWriter.WriteStartElement("SWC-BSW-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
				this.SwcBswMappingRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this._usedCodeGenerator != null)
			{
				// element has text value...
				xmlWriter.WriteStartElement("USED-CODE-GENERATOR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.UsedCodeGenerator);
				xmlWriter.WriteEndElement();
			}
			if (this._vendorId != null)
			{
				// element has text value...
				xmlWriter.WriteStartElement("VENDOR-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.VendorId);
				xmlWriter.WriteEndElement();
			}
			if (this._arReleaseVersion != null)
			{
				// element has text value...
				xmlWriter.WriteStartElement("AR-RELEASE-VERSION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ArReleaseVersion);
				xmlWriter.WriteEndElement();
			}
			// The same TargetPath rule as for SWC-BSW-MAPPING-REF applies.
			if (this.BehaviorRef != null && !string.IsNullOrEmpty(this.BehaviorRef.TargetPath))
			{
				// non-aggregated element
				xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.NamespaceUrl);
				this.BehaviorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (DebugInfos.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("DEBUG-INFOS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = DebugInfos.GetEnumerator();
				while (enumerator.MoveNext())
				{
					BswDebugInfo abstractObject = (BswDebugInfo)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("BSW-DEBUG-INFO", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (PreconfiguredConfigurationRefs.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("PRECONFIGURED-CONFIGURATION-REFS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = PreconfiguredConfigurationRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					EcucModuleConfigurationValuesObjectRef abstractObject = (EcucModuleConfigurationValuesObjectRef)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("PRECONFIGURED-CONFIGURATION-REF", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (RecommendedConfigurationRefs.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("RECOMMENDED-CONFIGURATION-REFS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = RecommendedConfigurationRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					EcucModuleConfigurationValuesObjectRef abstractObject = (EcucModuleConfigurationValuesObjectRef)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("RECOMMENDED-CONFIGURATION-REF", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}
			if (this._vendorApiInfix != null)
			{
				// element has text value...
				xmlWriter.WriteStartElement("VENDOR-API-INFIX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.VendorApiInfix);
				xmlWriter.WriteEndElement();
			}

			// handle collection...
			if (VendorSpecificModuleDefRefs.Count > 0)
			{
				// collection wrapper element
				xmlWriter.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REFS", XmlFormatHelpers.NamespaceUrl);

				// iterate through collection and write sub-elements...
				IEnumerator enumerator = VendorSpecificModuleDefRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					EcucModuleDefObjectRef abstractObject = (EcucModuleDefObjectRef)enumerator.Current;
					// non-aggregated element
					xmlWriter.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REF", XmlFormatHelpers.NamespaceUrl);
					abstractObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				// end of collection wrapper element
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// De-serializes the object from XML.
		/// </summary>
		/// <exception cref="ArgumentNullException">xmlReader is null.</exception>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// handle format deviations for each XML Xmi ID
			while (xmlReader.MoveToNextAttribute())
			{
				// Only the attributes named S, T and UUID are kept. Any other attribute is passed
				// over without error.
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
			// MoveToNextAttribute leaves the reader on an attribute. This returns it to the
			// element so that IsEmptyElement and Read act on the element itself.
			xmlReader.MoveToElement();

			// A self-closing element has no children and no end tag, so the method returns while
			// the reader is still on the start tag.
			if (xmlReader.IsEmptyElement)
				return;

			// This steps into the first child. Every following block checks for one optional
			// element at the current position and advances past it only if it matches.
			xmlReader.Read();

			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "SHORT-NAME")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is accepted as well as a Text node, so that
					// <SHORT-NAME></SHORT-NAME> reads as an empty string instead of raising a
					// format error.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				// This moves past the end tag, or past the start tag when the element is empty, so
				// the next block sees the following sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "LONG-NAME")
			{
				// The child is created here and assigned directly, so it gets no parent from this
				// method.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "CATEGORY")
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
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "ANNOTATIONS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					// Only children with the expected item name are consumed. Any other element
					// stops the loop and leads to the end-tag check below.
					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "ANNOTATION")
					{
						// The item is constructed with this as its parent and added to the
						// collection before its content is read.
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// After the loop the reader must be on the wrapper's own end tag. A foreign
					// child inside the wrapper is reported here.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// This skips the wrapper's end tag. For an empty wrapper it skips the self-closing
				// start tag instead, and then no items are added.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "VARIATION-POINT")
			{
				// This assignment goes through the setter, so the new VariationPoint gets this
				// element as its parent before it reads its content.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "CODE-DESCRIPTORS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "CODE")
					{
						Code item = new Code(this);
						this.CodeDescriptors.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CODE-DESCRIPTORS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CODE-DESCRIPTORS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "COMPILERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "COMPILER")
					{
						Compiler item = new Compiler(this);
						this.Compilers.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPILERS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPILERS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "GENERATED-ARTIFACTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						DependencyOnArtifact item = new DependencyOnArtifact(this);
						this.GeneratedArtifacts.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "GENERATED-ARTIFACTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'GENERATED-ARTIFACTS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "HW-ELEMENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "HW-ELEMENT-REF")
					{
						HwElementObjectRef item = new HwElementObjectRef(this);
						this.HwElementRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ELEMENT-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ELEMENT-REFS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "LINKERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "LINKER")
					{
						Linker item = new Linker(this);
						this.Linkers.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LINKERS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LINKERS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "MC-SUPPORT")
			{
				// The setter gives the new McSupportData this element as its parent.
				this.McSupport = new McSupportData();
				this.McSupport.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "PROGRAMMING-LANGUAGE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Enum.Parse matches the text against enum member names, the same form that
					// ToString writes. Text that matches no member throws ArgumentException. The
					// setter also sets HasProgrammingLanguage.
					this.ProgrammingLanguage = (ProgramminglanguageEnum)
						Enum.Parse(typeof(ProgramminglanguageEnum), xmlReader.ReadContentAsString());
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "REQUIRED-ARTIFACTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						DependencyOnArtifact item = new DependencyOnArtifact(this);
						this.RequiredArtifacts.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-ARTIFACTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-ARTIFACTS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						DependencyOnArtifact item = new DependencyOnArtifact(this);
						this.RequiredGeneratorTools.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-GENERATOR-TOOLS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-GENERATOR-TOOLS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "RESOURCE-CONSUMPTION")
			{
				// The parameterless constructor is used here. The short name is taken from the XML
				// content, unlike AddNewResourceConsumption, which takes the short name as an
				// argument.
				this.ResourceConsumption = new ResourceConsumption();
				this.ResourceConsumption.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "SW-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// This goes through the validating setter. A value that fails the revision
					// label check throws AutosarArgumentOutOfRangeException while the file is
					// being read.
					this.SwVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "SWC-BSW-MAPPING-REF")
			{
				// The reference is read into the instance that the getter creates on first access,
				// so no new object is assigned here.
				this.SwcBswMappingRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "USED-CODE-GENERATOR")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.UsedCodeGenerator = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "VENDOR-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The positive integer facet check in the setter applies here, so non-numeric
					// text aborts the read with an exception.
					this.VendorId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "AR-RELEASE-VERSION")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ArReleaseVersion = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "BEHAVIOR-REF")
			{
				// As with SwcBswMappingRef, the reference is filled into the lazily created
				// instance.
				this.BehaviorRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "DEBUG-INFOS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "BSW-DEBUG-INFO")
					{
						BswDebugInfo item = new BswDebugInfo(this);
						this.DebugInfos.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DEBUG-INFOS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DEBUG-INFOS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "PRECONFIGURED-CONFIGURATION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "PRECONFIGURED-CONFIGURATION-REF")
					{
						EcucModuleConfigurationValuesObjectRef item = new EcucModuleConfigurationValuesObjectRef(this);
						this.PreconfiguredConfigurationRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PRECONFIGURED-CONFIGURATION-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PRECONFIGURED-CONFIGURATION-REFS'.");
					}
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "RECOMMENDED-CONFIGURATION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "RECOMMENDED-CONFIGURATION-REF")
					{
						EcucModuleConfigurationValuesObjectRef item = new EcucModuleConfigurationValuesObjectRef(this);
						this.RecommendedConfigurationRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RECOMMENDED-CONFIGURATION-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECOMMENDED-CONFIGURATION-REFS'.");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "VENDOR-API-INFIX")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The identifier facet check in the setter applies during the read.
					this.VendorApiInfix = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// handle collection...
			if (xmlReader.NodeType == XmlNodeType.Element &&
				xmlReader.LocalName == "VENDOR-SPECIFIC-MODULE-DEF-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// wrapper element
					xmlReader.Read();

					while (xmlReader.NodeType == XmlNodeType.Element &&
						xmlReader.LocalName == "VENDOR-SPECIFIC-MODULE-DEF-REF")
					{
						EcucModuleDefObjectRef item = new EcucModuleDefObjectRef(this);
						this.VendorSpecificModuleDefRefs.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VENDOR-SPECIFIC-MODULE-DEF-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VENDOR-SPECIFIC-MODULE-DEF-REFS'.");
					}
				}
				xmlReader.Read();
			}

			// An element that is out of order or unknown is never consumed by the blocks above. It
			// is left at the current position and reported here, so the order of the blocks
			// defines the accepted order of children.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion
	}
}
