using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region Referenced namespaces

		using System.Xml;

		using torneTec.DomainClasses.Autosar.Foundation;

	#endregion
	
		using torneTec.DomainClasses.Autosar.V403;


	#region Class SwcImplementation


	/// <summary>
	/// 	AUTOSAR V4.0.3 object wrapper for <c>SwcImplementation</c> element.
	/// 	<para>
	/// 		<b>Decomposition:</b>
	/// 	</para>
	/// 	<list type="table">
	/// 		<listheader><term>Term</term><description>Description</description></listheader>
	/// 		<item>
	/// 			<term><b>Element Name</b></term>
	/// 			<description>SwcImplementation</description>
	/// 		</item>
	/// 		<item>
	/// 			<term><b>Stereotypes</b></term>
	/// 			<description>atpIdentifiable</description>
	/// 		</item>
	/// 		<item>
	/// 			<term><b>Ancestors</b></term>
	/// 			<description>
	/// 				<c>Referrable</c> 
	/// 				<c>Identifiable</c> 
	/// 				<c>PackageableElement</c> 
	/// 				<c>ARElement</c> 
	/// 				<c>MultilanguageReferrable</c> 
	/// 				<c>Implementation</c> 
	/// 				<c>ArElement</c>
	/// 			</description>
	/// 		</item>
	/// 		<item>
	/// 			<term><b>Aggregated by</b></term>
	/// 			<description></description>
	/// 		</item>
	/// 		<item>
	/// 			<term><b>Aggregations</b></term>
	/// 			<description>
	/// 				<c>VariationPoint</c> 
	/// 				<c>Code</c> 
	/// 				<c>Compiler</c> 
	/// 				<c>DependencyOnArtifact</c> 
	/// 				<c>DependencyOnArtifact</c> 
	/// 				<c>DependencyOnArtifact</c> 
	/// 				<c>DependencyOnArtifact</c> 
	/// 				<c>HwElementObjectRef</c> 
	/// 				<c>Linker</c> 
	/// 				<c>McSupportData</c> 
	/// 				<c>PerInstanceMemorySize</c> 
	/// 				<c>ProgrammingLanguage</c> 
	/// 				<c>ResourceConsumption</c> 
	/// 				<c>SwVersion</c> 
	/// 				<c>SwcBswMapping</c> 
	/// 				<c>SwcInternalBehavior</c> 
	/// 				<c>UsedCodeGenerator</c> 
	/// 				<c>VendorId</c> 
	/// 				<c>RequiredRteVendor</c>
	/// 			</description>
	/// 		</item>
	/// 	</list>
	/// </summary>
	/// <remarks>
	/// 	<b>UML</b>
	/// 	
	/// 	<p>This class models the implementation of a <i><link_target uri="F:torneTec.DomainClasses.Autosar.V403.SwcImplementation"/></i> ("<i><link_target uri="P:torneTec.DomainClasses.Autosar.V403.SwcImplementation.Element_SwcImplementation"/></i>").</p>
	/// 	<note type="inherit">
	/// 		<ul>	
	/// 			<li><i><link_target uri="T:torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject"/></i> (<i><link_target uri="T:torneTec.DomainClasses.Autosar.V403.ISwcImplementation"/></i>)</li>
	/// 		</ul>
	/// 	</note>
	/// </remarks>
	public class SwcImplementation : AutosarIdentifiableObject, ISwcImplementation, IArPackage_Element
	{
        #region Private variables

        private VariationPoint _variationPoint;
        private ICodeCollection _codeDescriptors;
        private ICompilerCollection _compilers;
        private IDependencyOnArtifactCollection _generatedArtifacts;
        private IHwElementObjectRefCollection _hwElementRefs;
        private ILinkerCollection _linkers;
        private McSupportData _mcSupport;
		private ProgramminglanguageEnum _programmingLanguage;
		private bool _hasProgrammingLanguage;
        private IDependencyOnArtifactCollection _requiredArtifacts;
        private IDependencyOnArtifactCollection _requiredGeneratorTools;
        private ResourceConsumption _resourceConsumption;
        private string _swVersion;
        private SwcBswMappingObjectRef _swcBswMappingRef;
        private string _usedCodeGenerator;
        private string _vendorId;
        private SwcInternalBehaviorObjectRef _behaviorRef;
        private IPerInstanceMemorySizeCollection _perInstanceMemorySizes;
        private string _requiredRteVendor;
        #endregion

		 #region Constructors

		/// <summary>
		/// Creates a new <c>SwcImplementation</c> element.
		/// </summary>
		public SwcImplementation()
		{
		}
		/// <summary>
		/// Creates a new <c>SwcImplementation</c> element owned by the given parent.
		/// </summary>
		public SwcImplementation(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Creates a new <c>SwcImplementation</c> element with the given ShortName.
		/// </summary>
		public SwcImplementation(string shortName) : base (shortName)
		{
		}

		#endregion

		#region Wrapped properties


		#region VariationPoint

		/// <summary>
		/// 	Property wrapper for association <c>VariationPoint</c>.
		/// 	<para>
		/// 		Holds the <c>VariationPoint</c> elements which represent the variation points of this <c>SwcImplementation</c> element.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>VariationPoint</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.VariationPoint</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..1]</description>
		/// 		</item>
		/// 	</list>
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
                // Assigning a value makes this element its parent. Assigning null empties the slot
                // without changing the object that was there before.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

		#region CodeDescriptors

		/// <summary>
		/// 	Property wrapper for association <c>CodeDescriptors</c>.
		/// 	<para>
		/// 		Holds the <c>Code</c> elements used by this <c>SwcImplementation</c> element.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>Code</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.Code</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public ICodeCollection CodeDescriptors
        {
            get
            {
                // The collection is created on first access with this element as its owner. This
                // getter therefore never returns null, and reading Count on it is always valid.
                if (_codeDescriptors == null)
                    _codeDescriptors = new CodeCollection(this);
                return _codeDescriptors;
            }
        }

        #endregion

		#region Compilers

		/// <summary>
		/// 	Property wrapper for association <c>Compilers</c>.
		/// 	<para>
		/// 		Holds the <c>Compiler</c> elements used by this <c>SwcImplementation</c> element.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>Compiler</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.Compiler</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public ICompilerCollection Compilers
        {
            get
            {
                if (_compilers == null)
                    _compilers = new CompilerCollection(this);
                return _compilers;
            }
        }

        #endregion

		#region GeneratedArtifacts

		/// <summary>
		/// 	Property wrapper for association <c>GeneratedArtifacts</c>.
		/// 	<para>
		/// 		The artifacts that are generated for this <c>SwcImplementation</c> in the context of a particular <c>RTEGenerationMode</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public IDependencyOnArtifactCollection GeneratedArtifacts
        {
            get
            {
                if (_generatedArtifacts == null)
                    _generatedArtifacts = new DependencyOnArtifactCollection(this);
                return _generatedArtifacts;
            }
        }

        #endregion

		#region HwElementRefs

		/// <summary>
		/// 	Property wrapper for association <c>HwElementRefs</c>.
		/// 	<para>
		/// 		The reference to the <c>HwElement</c> that the associated <c>SwcImplementation</c> belongs to.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>HwElementObjectRef</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.HwElementObjectRef</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public IHwElementObjectRefCollection HwElementRefs
        {
            get
            {
                if (_hwElementRefs == null)
                    _hwElementRefs = new HwElementObjectRefCollection(this);
                return _hwElementRefs;
            }
        }

        #endregion

		#region Linkers

		/// <summary>
		/// 	Property wrapper for association <c>Linkers</c>.
		/// 	<para>
		/// 		The property that defines all <c>Linker</c>s that are used by this <c>SwcImplementation</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>Linker</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.Linker</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public ILinkerCollection Linkers
        {
            get
            {
                if (_linkers == null)
                    _linkers = new LinkerCollection(this);
                return _linkers;
            }
        }

        #endregion

		#region McSupport

		/// <summary>
		/// 	Property wrapper for association <c>McSupport</c>.
		/// 	<para>
		/// 		The attributes which describe the properties for Measurement/Calibration in the development <c>System</c> for a particular <c>ECU</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>McSupportData</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.McSupportData</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..1]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public McSupportData McSupport
        {
            get
            {
                return _mcSupport;
            }
            set
            {
                // Same as VariationPoint: a non-null value gets this element as its parent, and
                // null empties the slot.
                _mcSupport = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

		#region ProgrammingLanguage

		/// <summary>
		/// 	Property wrapper for element <c>ProgrammingLanguage</c>.
		/// 	<para>
		/// 		The primarily used programming language for the implementation of the associated <c>SwcImplementation</c>
		/// 	</para>
		/// </summary>
		/// <exception cref="AutosarPropertyValueNotSetException">If the property value is read before a value has been assigned.</exception>
		public ProgramminglanguageEnum ProgrammingLanguage
		{
			get
			{
				// This is an optional value type with no null state, so reading it before it is
				// set throws instead of returning a default enum member.
				if (!HasProgrammingLanguage)
					throw new AutosarPropertyValueNotSetException(
						"Getter for optional property 'SwcImplementation.ProgrammingLanguage' failed. " +
					"A value must be assigned first.");

				return _programmingLanguage;
			}
			set
			{
				_programmingLanguage = value;
				// Every assignment marks the value as present. It can only be marked absent again
				// through HasProgrammingLanguage, which leaves the old value stored but
				// unreadable.
				HasProgrammingLanguage = true;
			}
		}


		/// <summary>
		/// 	Indicates whether the optional element property <c>ProgrammingLanguage</c> is set or not.
		/// </summary>
		public bool HasProgrammingLanguage
		{
			get
			{
				return _hasProgrammingLanguage;
			}
			set
			{
				// Setting this to false makes WriteAsXml skip PROGRAMMING-LANGUAGE and makes the
				// getter throw. Setting it to true without a value exposes the enum's default
				// member.
				_hasProgrammingLanguage = value;
			}
		}


        #endregion

		#region RequiredArtifacts

		/// <summary>
		/// 	Property wrapper for association <c>RequiredArtifacts</c>.
		/// 	<para>
		/// 		The artifacts which are used in the build process to create the implementation
		/// 		an <c>SwcImplementation</c> in the context of particular <c>RTEGenerationMode</c>s.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public IDependencyOnArtifactCollection RequiredArtifacts
        {
            get
            {
                if (_requiredArtifacts == null)
                    _requiredArtifacts = new DependencyOnArtifactCollection(this);
                return _requiredArtifacts;
            }
        }

        #endregion

		#region RequiredGeneratorTools

		/// <summary>
		/// 	Property wrapper for association <c>RequiredGeneratorTools</c>.
		/// 	<para>
		/// 		The list of generator tools used to generate this <c>SwcImplementation</c> in the context of a particular <c>RTEGenerationMode</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.DependencyOnArtifact</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public IDependencyOnArtifactCollection RequiredGeneratorTools
        {
            get
            {
                if (_requiredGeneratorTools == null)
                    _requiredGeneratorTools = new DependencyOnArtifactCollection(this);
                return _requiredGeneratorTools;
            }
        }

        #endregion

		#region ResourceConsumption

		/// <summary>
		/// 	Property wrapper for association <c>ResourceConsumption</c>.
		/// 	<para>
		/// 		Models the resource consumption needed by the associated <c>ISwcImplementation</c> in the context of this <c>System</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>ResourceConsumption</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.ResourceConsumption</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..1]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public ResourceConsumption ResourceConsumption
        {
            get
            {
                return _resourceConsumption;
            }
            set
            {
                // A non-null value gets this element as its parent. Replacing the object also
                // changes what the indexer finds for a ShortName.
                _resourceConsumption = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion

		#region SwVersion

		/// <summary>
		/// 	Property wrapper for element <c>SwVersion</c>.
		/// 	<para>
		/// 		The software version of this <c>SwcImplementation</c>
		/// 	</para>
		/// </summary>
        public string SwVersion
        {
            get
            {
                return _swVersion;
            }
            set
            {
                // The check runs before the assignment, so a rejected value leaves the previous
                // SwVersion unchanged. The error message includes ElementPath to locate the
                // element.
                if (!DomainClassHelpers.CheckRevisionLabelStringFacets(value))
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".SwVersion is invalid or out of range.");

                _swVersion = value;
            }
        }

        #endregion

		#region SwcBswMappingRef

		/// <summary>
		/// 	Property wrapper for association <c>SwcBswMappingRef</c>.
		/// 	<para>
		/// 		The SwcBswMapping used by this <c>SwcImplementation</c>.
		/// 	</para>
		/// </summary>
        public SwcBswMappingObjectRef SwcBswMappingRef
        {
            get
            {
                // The reference is created on first access with this element as its owner, so
                // callers and ReadFromXml can use it without a null check.
                if (_swcBswMappingRef == null)
                    _swcBswMappingRef = new SwcBswMappingObjectRef(this);
                return _swcBswMappingRef;
            }
        }

        #endregion

		#region UsedCodeGenerator

		/// <summary>
		/// 	Property wrapper for element <c>UsedCodeGenerator</c>.
		/// 	<para>
		/// 		A free format string addressing the code generator used to generate this <c>SwcImplementation</c>
		/// 	</para>
		/// </summary>
        public string UsedCodeGenerator
        {
            get
            {
                return _usedCodeGenerator;
            }
            set
            {
                // No check is made here, so any string, including an empty one, is stored and
                // written.
                _usedCodeGenerator = value;
            }
        }

        #endregion

		#region VendorId

		/// <summary>
		/// 	Property wrapper for element <c>VendorId</c>.
		/// 	<para>
		/// 		Identification of the <c>Implementation</c> vendor.  The numbering rules of OSEK OIL are used.
		/// 	</para>
		/// </summary>
        public string VendorId
        {
            get
            {
                return _vendorId;
            }
            set
            {
                // The string has to pass the positive-integer facet check. A rejected value leaves
                // the previous VendorId unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".VendorId is invalid or out of range.");

                _vendorId = value;
            }
        }

        #endregion

		#region BehaviorRef

		/// <summary>
		/// 	Property wrapper for association <c>BehaviorRef</c>.
		/// 	<para>
		/// 		The <c>SwcInternalBehavior</c> element that is implemented by the associated <c>SwcImplementation</c>.
		/// 	</para>
		/// </summary>
        public SwcInternalBehaviorObjectRef BehaviorRef
        {
            get
            {
                if (_behaviorRef == null)
                    _behaviorRef = new SwcInternalBehaviorObjectRef(this);
                return _behaviorRef;
            }
        }

        #endregion

		#region PerInstanceMemorySizes

		/// <summary>
		/// 	Property wrapper for association <c>PerInstanceMemorySizes</c>.
		/// 	<para>
		/// 		The properties of the memory required by each instance of the associated <c>SwcImplementation</c>.
		/// 	</para>
		/// 	<para>
		/// 		<b>Decomposition:</b>
		/// 	</para>
		/// 	<list type="table">
		/// 		<listheader><term>Term</term><description>Description</description></listheader>
		/// 		<item>
		/// 			<term><b>Aggregation kind</b></term>
		/// 			<description>Composite</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target</b></term>
		/// 			<description>PerInstanceMemorySize</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Target multiplicity</b></term>
		/// 			<description>DomainClasses.Autosar.V403.PerInstanceMemorySize</description>
		/// 		</item>
		/// 		<item>
		/// 			<term><b>Multiplicity range</b></term>
		/// 			<description>[0..*]</description>
		/// 		</item>
		/// 	</list>
		/// </summary>
        public IPerInstanceMemorySizeCollection PerInstanceMemorySizes
        {
            get
            {
                if (_perInstanceMemorySizes == null)
                    _perInstanceMemorySizes = new PerInstanceMemorySizeCollection(this);
                return _perInstanceMemorySizes;
            }
        }

        #endregion

		#region RequiredRteVendor

		/// <summary>
		/// 	Property wrapper for element <c>RequiredRteVendor</c>.
		/// 	<para>
		/// 		Vendor specific unique identifier that specifies the RTE implementation required by this <c>SwcImplementation</c>
		/// 	</para>
		/// </summary>
        public string RequiredRteVendor
        {
            get
            {
                return _requiredRteVendor;
            }
            set
            {
                // No check is made here, and a non-null value is always written, even an empty
                // one.
                _requiredRteVendor = value;
            }
        }

        #endregion

		#endregion

		#region Virtual properties

		/// <summary>
		/// Indexer property for easy access to owned referrable elements by their ShortNames.
		/// The object's own children are excluded from the search.
		/// null is returned if no referrable child exists for the given ShortName.
		/// </summary>
        override public IAutosarReferrableObject this[string shortName]
        {
            get
			{
 				// The collections are searched in a fixed order, and the first match is returned.
 				// If the same ShortName exists in two collections, the one searched later is
 				// hidden.
 				IAutosarReferrableObject child = CodeDescriptors[shortName];
				if (child != null)
					return child;
 				child = Compilers[shortName];
				if (child != null)
					return child;
 				child = GeneratedArtifacts[shortName];
				if (child != null)
					return child;
 				child = Linkers[shortName];
				if (child != null)
					return child;
 				child = RequiredArtifacts[shortName];
				if (child != null)
					return child;
 				child = RequiredGeneratorTools[shortName];
				if (child != null)
					return child;
				// ResourceConsumption is a single child and is compared with ordinary string
				// equality, so the match is case-sensitive. Returns null if it is unset.
				if (this.ResourceConsumption != null && this.ResourceConsumption.ShortName == shortName)
					return this.ResourceConsumption;
 				// HwElementRefs, PerInstanceMemorySizes, VariationPoint and McSupport are not part
 				// of this search.
 				return null;
            }
        }

		#endregion

		#region	Methods

		#region AddNewVariationPoint

		/// <summary>
		/// 	Adds a new <c>VariationPoint</c> element to the <c>SwcImplementation</c> element's <c>VariationPoint</c> property.
		/// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a new one that has this element as its
            // parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

		#region AddNewMcSupport

		/// <summary>
		/// 	Adds a new <c>McSupportData</c> element to the <c>SwcImplementation</c> element's <c>McSupport</c> property.
		/// </summary>
        public McSupportData AddNewMcSupport()
        {
            // Replaces any existing McSupportData, and the new object gets this element as its
            // parent.
            McSupport = new McSupportData();
            return McSupport;
        }

        #endregion

		#region AddNewResourceConsumption

		/// <summary>
		/// 	Adds a new <c>ResourceConsumption</c> element to the <c>SwcImplementation</c> element's <c>ResourceConsumption</c> property.
		/// </summary>
        public ResourceConsumption AddNewResourceConsumption(string shortName)
        {
            // Replaces any existing ResourceConsumption. The given ShortName is what the indexer
            // compares against.
            this.ResourceConsumption = new ResourceConsumption(shortName);
            return this.ResourceConsumption;
        }

        #endregion

		#region AcceptVisitor

		/// <summary>
		/// 	Accepts a visitor to navigate through the object's properties.
		///		It represents the Visitor Pattern.
		/// 	<para>Derived classes should override this method to implement correct properties traversing.</para>
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit(this);

			// Child elements are visited one level deeper than this element, and each one is
			// visited only while CurrentLevel is still below MaxLevel. For example, with
			// CurrentLevel 0 and MaxLevel 1, the level becomes 1 after the increment and no child
			// is visited, only this element.
			visitor.CurrentLevel += 1;

			if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor);
			// Reading Count through the lazy collection getters creates empty collections on the
			// first traversal. Visiting them therefore never meets a null collection.
			if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && CodeDescriptors.Count > 0)
				CodeDescriptors.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Compilers.Count > 0)
				Compilers.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && GeneratedArtifacts.Count > 0)
				GeneratedArtifacts.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && HwElementRefs.Count > 0)
				HwElementRefs.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && Linkers.Count > 0)
				Linkers.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && McSupport != null)
				McSupport.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && RequiredArtifacts.Count > 0)
				RequiredArtifacts.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && RequiredGeneratorTools.Count > 0)
				RequiredGeneratorTools.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.ResourceConsumption != null)
				this.ResourceConsumption.AcceptVisitor(visitor);
			// The reference getters never return null, so these null tests always pass. A
			// reference is visited even when it has no target path.
			if (visitor.CurrentLevel < visitor.MaxLevel && SwcBswMappingRef != null)
				SwcBswMappingRef.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && BehaviorRef != null)
				BehaviorRef.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && PerInstanceMemorySizes.Count > 0)
				PerInstanceMemorySizes.AcceptVisitor(visitor);

			// Restores the level so that siblings visited after this element start at the same
			// depth as this one.
			visitor.CurrentLevel -= 1;
		}

		#endregion


		#region WriteAsXml

		override public void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base class writes the inherited content first, which keeps the element order
			// that ReadFromXml expects: ShortName through Annotations come before the members of
			// this class.
			base.WriteAsXml(xmlWriter);
			// write wrapped property VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property CodeDescriptors
			if (CodeDescriptors.Count > 0)
			{
				xmlWriter.WriteStartElement("CODE-DESCRIPTORS", XmlFormatHelpers.NamespaceUrl);
				// Each item is cast to Code, so an item of any other type in the collection throws
				// InvalidCastException while writing.
				System.Collections.IEnumerator enumChildren = CodeDescriptors.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					Code child = (Code)enumChildren.Current;
					xmlWriter.WriteStartElement("CODE", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property Compilers
			if (Compilers.Count > 0)
			{
				xmlWriter.WriteStartElement("COMPILERS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = Compilers.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					Compiler child = (Compiler)enumChildren.Current;
					xmlWriter.WriteStartElement("COMPILER", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property GeneratedArtifacts
			if (GeneratedArtifacts.Count > 0)
			{
				xmlWriter.WriteStartElement("GENERATED-ARTIFACTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = GeneratedArtifacts.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					DependencyOnArtifact child = (DependencyOnArtifact)enumChildren.Current;
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property HwElementRefs
			if (HwElementRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("HW-ELEMENT-REFS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = HwElementRefs.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					HwElementObjectRef child = (HwElementObjectRef)enumChildren.Current;
					xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property Linkers
			if (Linkers.Count > 0)
			{
				xmlWriter.WriteStartElement("LINKERS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = Linkers.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					Linker child = (Linker)enumChildren.Current;
					xmlWriter.WriteStartElement("LINKER", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property McSupport
			if (McSupport != null)
			{
				xmlWriter.WriteStartElement("MC-SUPPORT", XmlFormatHelpers.NamespaceUrl);
				McSupport.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property ProgrammingLanguage
			if (HasProgrammingLanguage)
			{
				xmlWriter.WriteStartElement("PROGRAMMING-LANGUAGE", XmlFormatHelpers.NamespaceUrl);
				// The enum member name is written, which is the same form Enum.Parse accepts on
				// reading.
				xmlWriter.WriteString(this.ProgrammingLanguage.ToString());
				xmlWriter.WriteEndElement();
			}
			// write wrapped property RequiredArtifacts
			if (RequiredArtifacts.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUIRED-ARTIFACTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = RequiredArtifacts.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					DependencyOnArtifact child = (DependencyOnArtifact)enumChildren.Current;
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property RequiredGeneratorTools
			if (RequiredGeneratorTools.Count > 0)
			{
				xmlWriter.WriteStartElement("REQUIRED-GENERATOR-TOOLS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = RequiredGeneratorTools.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					DependencyOnArtifact child = (DependencyOnArtifact)enumChildren.Current;
					xmlWriter.WriteStartElement("DEPENDENCY-ON-ARTIFACT", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property ResourceConsumption
			if (this.ResourceConsumption != null)
			{
				xmlWriter.WriteStartElement("RESOURCE-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
				this.ResourceConsumption.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property SwVersion
			if (_swVersion != null)
			{
				xmlWriter.WriteStartElement("SW-VERSION", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.SwVersion);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property SwcBswMappingRef
			if (SwcBswMappingRef != null
			 && !string.IsNullOrEmpty(SwcBswMappingRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SWC-BSW-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
				SwcBswMappingRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property UsedCodeGenerator
			if (_usedCodeGenerator != null)
			{
				xmlWriter.WriteStartElement("USED-CODE-GENERATOR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.UsedCodeGenerator);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property VendorId
			if (_vendorId != null)
			{
				xmlWriter.WriteStartElement("VENDOR-ID", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.VendorId);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property BehaviorRef
			if (BehaviorRef != null
			 && !string.IsNullOrEmpty(BehaviorRef.TargetPath))
			{
				xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.NamespaceUrl);
				BehaviorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// write wrapped property PerInstanceMemorySizes
			if (PerInstanceMemorySizes.Count > 0)
			{
				xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-SIZES", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumChildren = PerInstanceMemorySizes.GetEnumerator();
				while(enumChildren.MoveNext())
				{
					PerInstanceMemorySize child = (PerInstanceMemorySize)enumChildren.Current;
					xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-SIZE", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// write wrapped property RequiredRteVendor
			if (_requiredRteVendor != null)
			{
				xmlWriter.WriteStartElement("REQUIRED-RTE-VENDOR", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.RequiredRteVendor);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion

		#region ReadFromXml

		override public void ReadFromXml(XmlReader xmlReader)
		{
			#region Read XML attributes

			// Only the S, T and UUID attributes are taken over. Any other attribute on the element
			// is passed over without error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = (string)xmlReader.ReadContentAsString();
				}
				else
				if (xmlReader.LocalName == "T")
				{
					this.T = (string)xmlReader.ReadContentAsString();
				}
				else
				if (xmlReader.LocalName == "UUID")
				{
					this.Uuid = (string)xmlReader.ReadContentAsString();
				}
			}
			// Moves the reader back from the last attribute to the element node. The
			// IsEmptyElement test and the Read that follow only make sense on the element itself;
			// on an attribute node they would act on the wrong node.
			xmlReader.MoveToElement();

			#endregion

			// return if empty element
			if (xmlReader.IsEmptyElement)
				return;
			// read next element
			xmlReader.Read();

			#region Read wrapped element ShortName
			// The reader goes through the child elements in one fixed order, and each block
			// consumes an element only when its name matches. A child that appears out of this
			// order is not consumed by any later block, so reading ends at the final EndElement
			// check. The order of these blocks must match the order that WriteAsXml produces.
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SHORT-NAME")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// An EndElement is accepted here as well as Text, so that an element written
					// as an open and close tag with nothing between them is valid. In that case
					// ReadContentAsString returns an empty string and the reader stays on the end
					// tag.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element LongName
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "LONG-NAME")
			{
				// A new object replaces any LongName already set, so reading into an existing
				// instance overwrites this part.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Desc
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "DESC")
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Category
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "CATEGORY")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion

			#region Read wrapped element AdminData
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ADMIN-DATA")
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Introduction
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "INTRODUCTION")
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Annotations
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "ANNOTATIONS")
			{
				// An empty collection wrapper element adds no children, and the trailing Read
				// skips past it.
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "Annotations" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "ANNOTATION")
					{
						// create a new child object
						Annotation child = new Annotation(this);
						Annotations.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					// After the loop, the only thing allowed is the wrapper's end tag. Any other
					// element inside the wrapper is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT")
			{
				// Assigned through the property before reading, so the parent link is already in
				// place while the child reads its own content.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element CodeDescriptors
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "CODE-DESCRIPTORS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "CodeDescriptors" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "CODE")
					{
						// create a new child object
						Code child = new Code(this);
						// The child is created with this element as its parent and added to the
						// collection before its content is read. Because of this it is already
						// part of the tree if its own ReadFromXml fails partway through.
						CodeDescriptors.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					// The loop stops at the first node that is not a CODE element, so a foreign
					// element inside the wrapper ends up here as an error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CODE-DESCRIPTORS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CODE-DESCRIPTORS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Compilers
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "COMPILERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "Compilers" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "COMPILER")
					{
						// create a new child object
						Compiler child = new Compiler(this);
						Compilers.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPILERS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPILERS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element GeneratedArtifacts
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "GENERATED-ARTIFACTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "GeneratedArtifacts" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						// create a new child object
						DependencyOnArtifact child = new DependencyOnArtifact(this);
						GeneratedArtifacts.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "GENERATED-ARTIFACTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'GENERATED-ARTIFACTS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element HwElementRefs
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "HW-ELEMENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "HwElementRefs" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "HW-ELEMENT-REF")
					{
						// create a new child object
						HwElementObjectRef child = new HwElementObjectRef(this);
						HwElementRefs.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-ELEMENT-REFS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-ELEMENT-REFS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element Linkers
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "LINKERS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "Linkers" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "LINKER")
					{
						// create a new child object
						Linker child = new Linker(this);
						Linkers.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "LINKERS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'LINKERS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element McSupport
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "MC-SUPPORT")
			{
				// Same as VariationPoint: the parent is set first, then the content is read.
				this.McSupport = new McSupportData();
				this.McSupport.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element ProgrammingLanguage
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PROGRAMMING-LANGUAGE")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// Enum.Parse is case-sensitive and throws ArgumentException for a name that is
					// not an enum member. The writer emits the member name through ToString, so
					// written files read back the same. Assigning through the property also sets
					// HasProgrammingLanguage to true.
					this.ProgrammingLanguage = (ProgramminglanguageEnum)Enum.Parse(typeof(ProgramminglanguageEnum), xmlReader.ReadContentAsString());
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element RequiredArtifacts
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "REQUIRED-ARTIFACTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "RequiredArtifacts" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						// create a new child object
						DependencyOnArtifact child = new DependencyOnArtifact(this);
						RequiredArtifacts.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					// RequiredArtifacts, RequiredGeneratorTools and GeneratedArtifacts all use
					// DEPENDENCY-ON-ARTIFACT as the child name. Only the wrapper element decides
					// which collection a child goes into.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-ARTIFACTS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-ARTIFACTS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element RequiredGeneratorTools
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "REQUIRED-GENERATOR-TOOLS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "RequiredGeneratorTools" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "DEPENDENCY-ON-ARTIFACT")
					{
						// create a new child object
						DependencyOnArtifact child = new DependencyOnArtifact(this);
						RequiredGeneratorTools.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REQUIRED-GENERATOR-TOOLS")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REQUIRED-GENERATOR-TOOLS'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element ResourceConsumption
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "RESOURCE-CONSUMPTION")
			{
				// The object is created without a ShortName. Its ShortName comes from its own
				// ReadFromXml, which means the indexer can only find it by name after reading has
				// finished.
				this.ResourceConsumption = new ResourceConsumption();
				this.ResourceConsumption.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element SwVersion
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SW-VERSION")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The value passes through the SwVersion setter, so text that fails the
					// revision-label check throws AutosarArgumentOutOfRangeException in the middle
					// of reading. Anything already read stays assigned.
					this.SwVersion = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element SwcBswMappingRef
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SWC-BSW-MAPPING-REF")
			{
				// No new object is created here, because the BehaviorRef and SwcBswMappingRef
				// getters create the reference on first access and never return null. The existing
				// reference object is filled in place.
				this.SwcBswMappingRef.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element UsedCodeGenerator
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "USED-CODE-GENERATOR")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.UsedCodeGenerator = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element VendorId
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VENDOR-ID")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					// The VendorId setter validates the text as a positive integer, so a
					// non-numeric value throws AutosarArgumentOutOfRangeException during reading.
					this.VendorId = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element BehaviorRef
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "BEHAVIOR-REF")
			{
				// As with SwcBswMappingRef, the lazily created reference is filled in place, and
				// its parent stays this element.
				this.BehaviorRef.ReadFromXml(xmlReader);
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element PerInstanceMemorySizes
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PER-INSTANCE-MEMORY-SIZES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// read next element
					xmlReader.Read();
					// read all "PerInstanceMemorySizes" elements
					while (xmlReader.NodeType == XmlNodeType.Element
						&& xmlReader.LocalName == "PER-INSTANCE-MEMORY-SIZE")
					{
						// create a new child object
						PerInstanceMemorySize child = new PerInstanceMemorySize(this);
						PerInstanceMemorySizes.Add(child);
						child.ReadFromXml(xmlReader);
						// read next element
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PER-INSTANCE-MEMORY-SIZES")
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PER-INSTANCE-MEMORY-SIZES'.");
					}
				}
				// read next element
				xmlReader.Read();
			}
			#endregion


			#region Read wrapped element RequiredRteVendor
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "REQUIRED-RTE-VENDOR")
			{
				// read element's value
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.RequiredRteVendor = (string)xmlReader.ReadContentAsString();
				}
				// read next element
				xmlReader.Read();
			}
			#endregion

			// After all known children have been read, the reader must be on this element's end
			// tag. Any unknown or misplaced child element is reported here.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");

		}

		#endregion

		#endregion
    }

	#endregion

}
