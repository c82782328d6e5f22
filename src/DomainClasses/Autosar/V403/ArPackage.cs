/*
 * Represents one package node in a nested model and converts it to and from a namespaced XML form.
 * Besides the inherited identity and documentation data, a package holds an optional short-name
 * pattern, an optional variation point, and three collections created on first access: reference
 * bases, mixed-type elements and child packages. WriteAsXml writes these after the base content in
 * a fixed sequence. ReadFromXml expects that same sequence from a forward-only reader and recurses
 * into child packages, so the two methods have to be changed together. AcceptVisitor walks the
 * same children with a depth limit, and the indexer resolves a short name against the element list
 * first, then the sub-packages.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Schema;
using System.Xml;
using System.Xml.XPath;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The class is not partial, so the identity, long name, description, category, admin data,
	/// introduction and annotations used below come from the base class. This class adds only the
	/// package-specific content and the code that visits, writes and reads the whole package.
	/// </summary>
	public class ArPackage : DomainClasses.Autosar.V403.AutosarIdentifiableObject, IArPackage
	{
		#region Fields

		/// <summary>
		/// Null means no SHORT-NAME-PATTERN element is written. An empty string still produces an
		/// empty element, because the writer tests only for null.
		/// </summary>
		private string _shortNamePattern;
		/// <summary>
		/// Backing store for ReferenceBases. It stays null until the getter first runs, and the
		/// getter then creates it with this package as owner.
		/// </summary>
		private IReferenceBaseCollection _referenceBases;
		/// <summary>
		/// Holds the mixed list of package elements. Only the types named in the long branch chains
		/// of the reader and writer can be read or written. The collection is created on first
		/// access with this package as owner.
		/// </summary>
		private IArPackage_ElementsCollection _elements;
		/// <summary>
		/// Holds the child packages. The getter creates it on first access. The reader fills it
		/// with packages whose parent is this instance, and the writer, visitor and indexer all
		/// descend into it.
		/// </summary>
		private IArPackageCollection _arPackages;
		/// <summary>
		/// Optional, and never created implicitly. Assign through the VariationPoint property
		/// rather than this field, because only the setter links the object back to this package as
		/// its ParentElement.
		/// </summary>
		private VariationPoint _variationPoint;
		#endregion

		#region Constructors

		/// <summary>
		/// Calls the parameterless base constructor with no parent or short name. The collections
		/// are still created lazily, and children added by ReadFromXml still receive this instance
		/// as their parent.
		/// </summary>
		public ArPackage()
		{

		}
		/// <summary>
		/// ReadFromXml uses this constructor when it meets an AR-PACKAGE child, so every nested
		/// package read from XML is created with the package that contains it as its parent.
		/// </summary>
		public ArPackage(DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
			
		}
		/// <summary>
		/// Passes the short name to the base class. The pattern, the variation point and the
		/// collections stay empty until they are assigned or accessed.
		/// </summary>
		public ArPackage(string shortName)
			: base(shortName)
		{
			
		}
		#endregion

		#region IArPackage Members

		/// <summary>
		/// Plain read-write storage with no validation or trimming. WriteAsXml emits it only when
		/// it is non-null, and ReadFromXml sets it from a SHORT-NAME-PATTERN element.
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return this._shortNamePattern;
			}
			set
			{
				this._shortNamePattern = value;
			}
		}

		/// <summary>
		/// Never returns null: the first call creates an empty collection owned by this package,
		/// and later calls return that same instance. WriteAsXml, AcceptVisitor and the reader all
		/// read this getter, so writing, visiting or reading a package allocates the empty
		/// collection as a side effect.
		/// </summary>
		public IReferenceBaseCollection ReferenceBases
		{
			get
			{
				// The null test is what makes the creation happen once. After the first access the
				// field holds the collection, and later calls skip straight to the return.
				if (this._referenceBases == null)
				{
					this._referenceBases = new ReferenceBaseCollection(this);
				}
				return _referenceBases;
			}
		}

		/// <summary>
		/// Follows the same lazy pattern as ReferenceBases: it always returns a collection,
		/// creating an empty one owned by this package on first use. ReadFromXml appends each
		/// parsed element here before that element reads its own content.
		/// </summary>
		public IArPackage_ElementsCollection Elements
		{
			get
			{
				if (this._elements == null)
				{
					this._elements = new ArPackage_ElementsCollection(this);
				}
				return _elements;
			}
		}

		/// <summary>
		/// Created lazily like the other collections. It holds the nested packages that the reader
		/// fills and that the writer, visitor and indexer descend into.
		/// </summary>
		public IArPackageCollection ArPackages
		{
			get
			{
				if (this._arPackages == null)
				{
					this._arPackages = new ArPackageCollection(this);
				}
				return _arPackages;
			}
		}

		/// <summary>
		/// Unlike the collections, this may return null. Reading the property creates nothing; only
		/// the setter, AddNewVariationPoint and ReadFromXml put a value here.
		/// </summary>
		public VariationPoint VariationPoint
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				// Assigning null only clears the field. A non-null value is stored first and is
				// then given this package as its ParentElement.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region IReferencableObjectCollectionBase Members

		/// <summary>
		/// Looks up a short name among this package's contents in a fixed order: the Elements
		/// collection first, and the ArPackages collection only if that misses. If an element and a
		/// sub-package share a name, the element is returned and the sub-package cannot be reached
		/// through this indexer. How far each lookup searches is up to the indexers of those two
		/// collections. A result of null means neither matched.
		/// </summary>
		public override DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get 
			{
				// Reading Elements here creates that collection if it did not yet exist, so even a
				// lookup on a fresh package allocates it.
				DomainClasses.Autosar.Foundation.IAutosarReferrableObject collectionElement = this.Elements[shortName];

				// return found object				
				if (collectionElement != null)
				{
					// A hit among the elements ends the search at once, and the sub-packages are
					// not consulted.
					return collectionElement;
				}

				// not found -> lookup in sub packages
				collectionElement = this.ArPackages[shortName];

				// return found object				
				if (collectionElement != null)
				{
					// Returns the sub-package with the requested short name. As with the element
					// case, the first collection that answers decides the result.
					return collectionElement;
				}

				// no object found...
				return null;
			}
		}

		#endregion

		#region IArPackage Members


		/// <summary>
		/// Replaces any existing variation point with a new empty one and drops the old one from
		/// this package. It goes through the property so the new object gets this package as
		/// ParentElement, and returns that instance so the caller can fill it in.
		/// </summary>
		public VariationPoint AddNewVariationPoint()
		{
			this.VariationPoint = new VariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region IAutosarObject Members

		/// <summary>
		/// Traverses in pre-order: the visitor sees this package before any of its children.
		/// CurrentLevel is raised once for all children and lowered at the end. Each child is
		/// visited only while CurrentLevel is below MaxLevel. With MaxLevel 1 and a starting level
		/// of 0, the increment makes the level 1, every test fails, and only the package itself is
		/// visited. With MaxLevel 2, the direct children are visited at level 1, and their own
		/// children are cut off if they apply the same test.
		/// </summary>
		public override void AcceptVisitor(DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);

			// The increment comes after Visit(this) and before the children, so the package is
			// reported at its own depth and its children one level deeper.
			visitor.CurrentLevel++;

			// The depth test is repeated for each child rather than made once. Each child is
			// expected to restore CurrentLevel before it returns, so every test in this method
			// then sees the same value.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
			{
				// Single optional objects are tested for null and visited first. The overall order
				// is header data, reference bases, elements, sub-packages, then variation point,
				// which follows the order of the XML output. ShortNamePattern and the other plain
				// strings are not passed to the visitor.
				this.LongName.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor);
			}

			// Annotations, ReferenceBases, Elements and ArPackages are tested by Count instead of
			// null. This relies on their getters always returning a collection, and for the three
			// lazy collections of this class it means they are created here if they were absent.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ReferenceBases.Count > 0))
			{
				// Reading Count forces the ReferenceBases getter, so visiting a package allocates
				// an empty collection even when nothing in it gets visited.
				this.ReferenceBases.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Elements.Count > 0))
			{
				// The collection passes the visitor on to its members, so the concrete type of
				// each member decides what the visitor receives.
				this.Elements.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ArPackages.Count > 0))
			{
				// Recursion into sub-packages runs through this collection. Each nested package
				// raises and lowers CurrentLevel again, so depth is counted once per package
				// level.
				this.ArPackages.AcceptVisitor(visitor);
			}

			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
			{
				// The variation point is visited last, matching its place as the last child in the
				// XML output.
				this.VariationPoint.AcceptVisitor(visitor);
			}



			// Undoes the increment, so the caller and this package's siblings continue at the
			// depth they started from.
			visitor.CurrentLevel--;
		}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Writes only the content of the package; the caller owns the enclosing element. The
		/// AR-PACKAGES loop further down shows this by opening AR-PACKAGE, calling this method on
		/// the child, and closing the tag. Children are written in the same fixed order that
		/// ReadFromXml checks for them, so changing the order here breaks the reading of this
		/// output.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base content comes first. XmlWriter accepts attributes only before any child
			// content, so anything the base writes as attributes must be emitted before the
			// children below. ReadFromXml does not call the base reader; it parses the header
			// children itself and expects them ahead of SHORT-NAME-PATTERN.
			base.WriteAsXml(xmlWriter);

			// Tests the field only for null, so an empty string yields an empty SHORT-NAME-PATTERN
			// element. The reader accepts that element and maps it back to an empty string.
			if (this._shortNamePattern != null)
			{
				// The element is qualified with the shared namespace, like every other tag written
				// here. The reader matches on LocalName only, so the namespace URI plays no part
				// in reading it back.
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes nothing at all, not even the REFERENCE-BASES wrapper.
			// Reading Count here also creates the collection if it was absent.
			if (this.ReferenceBases.Count > 0)
			{
				xmlWriter.WriteStartElement("REFERENCE-BASES", XmlFormatHelpers.NamespaceUrl);

				// The foreach casts every item to ReferenceBase, so an item of any other type
				// would throw InvalidCastException here.
				foreach (ReferenceBase referenceBase in this.ReferenceBases)
				{
					// Each item writes only its content, so the REFERENCE-BASE tag around it is
					// written here. The reader splits the work the same way: it matches the tag
					// and lets the item read what lies inside.
					xmlWriter.WriteStartElement("REFERENCE-BASE", XmlFormatHelpers.NamespaceUrl);
					referenceBase.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// As with the other collections, an empty Elements list produces no ELEMENTS wrapper
			// at all.
			if (this.Elements.Count > 0)
			{
				xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.NamespaceUrl);

				// Items are treated as IXmlFormat and then tested against concrete classes to
				// choose their tag name.
				foreach (DomainClasses.Autosar.Foundation.IXmlFormat element in this.Elements)
				{
					// The first matching type test wins. An item whose type matches none of the
					// tests is left out of the output with no error, while the ELEMENTS wrapper is
					// still written. If one listed class derives from another, the earlier test
					// catches it, so a branch for a derived class has to sit above the branch for
					// its base class. Each branch writes the tag and leaves the content to the
					// item's own WriteAsXml.
					if (element is AliasNameSet)
					{
						AliasNameSet aliasNameSet = (AliasNameSet)element;
						// Apart from the SYSTEM and J-1939-TP-CONFIG branches, each tag is the
						// class name in upper case, with a hyphen before every inner capital. For
						// example, ApApplicationErrorDomain becomes AP-APPLICATION-ERROR-DOMAIN,
						// and that exact string is what the reader matches.
						xmlWriter.WriteStartElement("ALIAS-NAME-SET", XmlFormatHelpers.NamespaceUrl);
						aliasNameSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is AdaptiveApplicationSwComponentType)
					{
						AdaptiveApplicationSwComponentType adaptiveApplicationSwComponentType = (AdaptiveApplicationSwComponentType)element;
						xmlWriter.WriteStartElement("ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						adaptiveApplicationSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApApplicationError)
					{
						// ApApplicationError is tested before ApApplicationErrorDomain and
						// ApApplicationErrorSet. That order only matters if one of those classes
						// derives from another; with unrelated classes each item reaches exactly
						// one branch.
						ApApplicationError apApplicationError = (ApApplicationError)element;
						xmlWriter.WriteStartElement("AP-APPLICATION-ERROR", XmlFormatHelpers.NamespaceUrl);
						apApplicationError.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApApplicationErrorDomain)
					{
						ApApplicationErrorDomain apApplicationErrorDomain = (ApApplicationErrorDomain)element;
						xmlWriter.WriteStartElement("AP-APPLICATION-ERROR-DOMAIN", XmlFormatHelpers.NamespaceUrl);
						apApplicationErrorDomain.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApApplicationErrorSet)
					{
						ApApplicationErrorSet apApplicationErrorSet = (ApApplicationErrorSet)element;
						xmlWriter.WriteStartElement("AP-APPLICATION-ERROR-SET", XmlFormatHelpers.NamespaceUrl);
						apApplicationErrorSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApplicationArrayDataType)
					{
						ApplicationArrayDataType applicationArrayDataType = (ApplicationArrayDataType)element;
						xmlWriter.WriteStartElement("APPLICATION-ARRAY-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						applicationArrayDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApplicationPrimitiveDataType)
					{
						ApplicationPrimitiveDataType applicationPrimitiveDataType = (ApplicationPrimitiveDataType)element;
						xmlWriter.WriteStartElement("APPLICATION-PRIMITIVE-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						applicationPrimitiveDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApplicationRecordDataType)
					{
						ApplicationRecordDataType applicationRecordDataType = (ApplicationRecordDataType)element;
						xmlWriter.WriteStartElement("APPLICATION-RECORD-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						applicationRecordDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ApplicationSwComponentType)
					{
						ApplicationSwComponentType applicationSwComponentType = (ApplicationSwComponentType)element;
						xmlWriter.WriteStartElement("APPLICATION-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						applicationSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is BlueprintMappingSet)
					{
						BlueprintMappingSet blueprintMappingSet = (BlueprintMappingSet)element;
						xmlWriter.WriteStartElement("BLUEPRINT-MAPPING-SET", XmlFormatHelpers.NamespaceUrl);
						blueprintMappingSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is BswImplementation)
					{
						BswImplementation bswImplementation = (BswImplementation)element;
						xmlWriter.WriteStartElement("BSW-IMPLEMENTATION", XmlFormatHelpers.NamespaceUrl);
						bswImplementation.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is BswModuleDescription)
					{
						BswModuleDescription bswModuleDescription = (BswModuleDescription)element;
						xmlWriter.WriteStartElement("BSW-MODULE-DESCRIPTION", XmlFormatHelpers.NamespaceUrl);
						bswModuleDescription.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is BswModuleEntry)
					{
						BswModuleEntry bswModuleEntry = (BswModuleEntry)element;
						xmlWriter.WriteStartElement("BSW-MODULE-ENTRY", XmlFormatHelpers.NamespaceUrl);
						bswModuleEntry.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is BswModuleTiming)
					{
						BswModuleTiming bswModuleTiming = (BswModuleTiming)element;
						xmlWriter.WriteStartElement("BSW-MODULE-TIMING", XmlFormatHelpers.NamespaceUrl);
						bswModuleTiming.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CalibrationParameterValueSet)
					{
						CalibrationParameterValueSet calibrationParameterValueSet = (CalibrationParameterValueSet)element;
						xmlWriter.WriteStartElement("CALIBRATION-PARAMETER-VALUE-SET", XmlFormatHelpers.NamespaceUrl);
						calibrationParameterValueSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CanCluster)
					{
						CanCluster canCluster = (CanCluster)element;
						xmlWriter.WriteStartElement("CAN-CLUSTER", XmlFormatHelpers.NamespaceUrl);
						canCluster.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CanFrame)
					{
						CanFrame canFrame = (CanFrame)element;
						xmlWriter.WriteStartElement("CAN-FRAME", XmlFormatHelpers.NamespaceUrl);
						canFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CanTpConfig)
					{
						CanTpConfig canTpConfig = (CanTpConfig)element;
						xmlWriter.WriteStartElement("CAN-TP-CONFIG", XmlFormatHelpers.NamespaceUrl);
						canTpConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ClientServerInterface)
					{
						ClientServerInterface clientServerInterface = (ClientServerInterface)element;
						xmlWriter.WriteStartElement("CLIENT-SERVER-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						clientServerInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is Collection)
					{
						Collection collection = (Collection)element;
						xmlWriter.WriteStartElement("COLLECTION", XmlFormatHelpers.NamespaceUrl);
						collection.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ComplexDeviceDriverSwComponentType)
					{
						ComplexDeviceDriverSwComponentType complexDeviceDriverSwComponentType = (ComplexDeviceDriverSwComponentType)element;
						xmlWriter.WriteStartElement("COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						complexDeviceDriverSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CompositionSwComponentType)
					{
						CompositionSwComponentType compositionSwComponentType = (CompositionSwComponentType)element;
						xmlWriter.WriteStartElement("COMPOSITION-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						compositionSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CompuMethod)
					{
						CompuMethod compuMethod = (CompuMethod)element;
						xmlWriter.WriteStartElement("COMPU-METHOD", XmlFormatHelpers.NamespaceUrl);
						compuMethod.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ConstantSpecification)
					{
						ConstantSpecification constantSpecification = (ConstantSpecification)element;
						xmlWriter.WriteStartElement("CONSTANT-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
						constantSpecification.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ConstantSpecificationMappingSet)
					{
						ConstantSpecificationMappingSet constantSpecificationMappingSet = (ConstantSpecificationMappingSet)element;
						xmlWriter.WriteStartElement("CONSTANT-SPECIFICATION-MAPPING-SET", XmlFormatHelpers.NamespaceUrl);
						constantSpecificationMappingSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is CustomCppImplementationDataType)
					{
						CustomCppImplementationDataType customCppImplementationDataType = (CustomCppImplementationDataType)element;
						xmlWriter.WriteStartElement("CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						customCppImplementationDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is DataConstr)
					{
						DataConstr dataConstr = (DataConstr)element;
						xmlWriter.WriteStartElement("DATA-CONSTR", XmlFormatHelpers.NamespaceUrl);
						dataConstr.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is DataTypeMappingSet)
					{
						DataTypeMappingSet dataTypeMappingSet = (DataTypeMappingSet)element;
						xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-SET", XmlFormatHelpers.NamespaceUrl);
						dataTypeMappingSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is DcmIPdu)
					{
						DcmIPdu dcmIPdu = (DcmIPdu)element;
						xmlWriter.WriteStartElement("DCM-I-PDU", XmlFormatHelpers.NamespaceUrl);
						dcmIPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is DiagnosticDataIdentifierInterface)
					{
						DiagnosticDataIdentifierInterface diagnosticDataIdentifierInterface = (DiagnosticDataIdentifierInterface)element;
						xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						diagnosticDataIdentifierInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is DiagnosticRoutineInterface)
					{
						DiagnosticRoutineInterface diagnosticRoutineInterface = (DiagnosticRoutineInterface)element;
						xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						diagnosticRoutineInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is Documentation)
					{
						Documentation documentation = (Documentation)element;
						xmlWriter.WriteStartElement("DOCUMENTATION", XmlFormatHelpers.NamespaceUrl);
						documentation.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcuAbstractionSwComponentType)
					{
						EcuAbstractionSwComponentType ecuAbstractionSwComponentType = (EcuAbstractionSwComponentType)element;
						xmlWriter.WriteStartElement("ECU-ABSTRACTION-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						ecuAbstractionSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcuInstance)
					{
						EcuInstance ecuInstance = (EcuInstance)element;
						xmlWriter.WriteStartElement("ECU-INSTANCE", XmlFormatHelpers.NamespaceUrl);
						ecuInstance.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcuTiming)
					{
						EcuTiming ecuTiming = (EcuTiming)element;
						xmlWriter.WriteStartElement("ECU-TIMING", XmlFormatHelpers.NamespaceUrl);
						ecuTiming.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcucDefinitionCollection)
					{
						EcucDefinitionCollection ecucDefinitionCollection = (EcucDefinitionCollection)element;
						xmlWriter.WriteStartElement("ECUC-DEFINITION-COLLECTION", XmlFormatHelpers.NamespaceUrl);
						ecucDefinitionCollection.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcucModuleConfigurationValues)
					{
						EcucModuleConfigurationValues ecucModuleConfigurationValues = (EcucModuleConfigurationValues)element;
						xmlWriter.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES", XmlFormatHelpers.NamespaceUrl);
						ecucModuleConfigurationValues.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcucModuleDef)
					{
						EcucModuleDef ecucModuleDef = (EcucModuleDef)element;
						xmlWriter.WriteStartElement("ECUC-MODULE-DEF", XmlFormatHelpers.NamespaceUrl);
						ecucModuleDef.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EcucValueCollection)
					{
						EcucValueCollection ecucValueCollection = (EcucValueCollection)element;
						xmlWriter.WriteStartElement("ECUC-VALUE-COLLECTION", XmlFormatHelpers.NamespaceUrl);
						ecucValueCollection.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EndToEndProtectionSet)
					{
						EndToEndProtectionSet endToEndProtectionSet = (EndToEndProtectionSet)element;
						xmlWriter.WriteStartElement("END-TO-END-PROTECTION-SET", XmlFormatHelpers.NamespaceUrl);
						endToEndProtectionSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EthernetCluster)
					{
						EthernetCluster ethernetCluster = (EthernetCluster)element;
						xmlWriter.WriteStartElement("ETHERNET-CLUSTER", XmlFormatHelpers.NamespaceUrl);
						ethernetCluster.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EthernetFrame)
					{
						EthernetFrame ethernetFrame = (EthernetFrame)element;
						xmlWriter.WriteStartElement("ETHERNET-FRAME", XmlFormatHelpers.NamespaceUrl);
						ethernetFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is EvaluatedVariantSet)
					{
						EvaluatedVariantSet evaluatedVariantSet = (EvaluatedVariantSet)element;
						xmlWriter.WriteStartElement("EVALUATED-VARIANT-SET", XmlFormatHelpers.NamespaceUrl);
						evaluatedVariantSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is Executable)
					{
						Executable executable = (Executable)element;
						xmlWriter.WriteStartElement("EXECUTABLE", XmlFormatHelpers.NamespaceUrl);
						executable.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is FlatMap)
					{
						FlatMap flatMap = (FlatMap)element;
						xmlWriter.WriteStartElement("FLAT-MAP", XmlFormatHelpers.NamespaceUrl);
						flatMap.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is FlexrayArTpConfig)
					{
						FlexrayArTpConfig flexrayArTpConfig = (FlexrayArTpConfig)element;
						xmlWriter.WriteStartElement("FLEXRAY-AR-TP-CONFIG", XmlFormatHelpers.NamespaceUrl);
						flexrayArTpConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is FlexrayCluster)
					{
						FlexrayCluster flexrayCluster = (FlexrayCluster)element;
						xmlWriter.WriteStartElement("FLEXRAY-CLUSTER", XmlFormatHelpers.NamespaceUrl);
						flexrayCluster.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is FlexrayFrame)
					{
						FlexrayFrame flexrayFrame = (FlexrayFrame)element;
						xmlWriter.WriteStartElement("FLEXRAY-FRAME", XmlFormatHelpers.NamespaceUrl);
						flexrayFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is FlexrayTpConfig)
					{
						FlexrayTpConfig flexrayTpConfig = (FlexrayTpConfig)element;
						xmlWriter.WriteStartElement("FLEXRAY-TP-CONFIG", XmlFormatHelpers.NamespaceUrl);
						flexrayTpConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is Gateway)
					{
						Gateway gateway = (Gateway)element;
						xmlWriter.WriteStartElement("GATEWAY", XmlFormatHelpers.NamespaceUrl);
						gateway.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is HwCategory)
					{
						HwCategory hwCategory = (HwCategory)element;
						xmlWriter.WriteStartElement("HW-CATEGORY", XmlFormatHelpers.NamespaceUrl);
						hwCategory.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is HwElement)
					{
						HwElement hwElement = (HwElement)element;
						xmlWriter.WriteStartElement("HW-ELEMENT", XmlFormatHelpers.NamespaceUrl);
						hwElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is HwType)
					{
						HwType hwType = (HwType)element;
						xmlWriter.WriteStartElement("HW-TYPE", XmlFormatHelpers.NamespaceUrl);
						hwType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ISignal)
					{
						// ISignal is tested before ISignalGroup, ISignalIPdu and ISignalIPduGroup.
						// That order keeps each of them under its own tag only as long as none of
						// those classes derives from ISignal.
						ISignal iSignal = (ISignal)element;
						xmlWriter.WriteStartElement("I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
						iSignal.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ISignalGroup)
					{
						ISignalGroup iSignalGroup = (ISignalGroup)element;
						xmlWriter.WriteStartElement("I-SIGNAL-GROUP", XmlFormatHelpers.NamespaceUrl);
						iSignalGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ISignalIPdu)
					{
						ISignalIPdu iSignalIPdu = (ISignalIPdu)element;
						xmlWriter.WriteStartElement("I-SIGNAL-I-PDU", XmlFormatHelpers.NamespaceUrl);
						iSignalIPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ISignalIPduGroup)
					{
						ISignalIPduGroup iSignalIPduGroup = (ISignalIPduGroup)element;
						xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-GROUP", XmlFormatHelpers.NamespaceUrl);
						iSignalIPduGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ImplementationDataType)
					{
						ImplementationDataType implementationDataType = (ImplementationDataType)element;
						xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						implementationDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is InterpolationRoutineMappingSet)
					{
						InterpolationRoutineMappingSet interpolationRoutineMappingSet = (InterpolationRoutineMappingSet)element;
						xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-MAPPING-SET", XmlFormatHelpers.NamespaceUrl);
						interpolationRoutineMappingSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is J1939TpConfig)
					{
						// The digits are set apart by hyphens, giving J-1939-TP-CONFIG. The reader
						// compares against exactly this spelling, so the two have to stay
						// identical.
						J1939TpConfig j1939TpConfig = (J1939TpConfig)element;
						xmlWriter.WriteStartElement("J-1939-TP-CONFIG", XmlFormatHelpers.NamespaceUrl);
						j1939TpConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is KeywordSet)
					{
						KeywordSet keywordSet = (KeywordSet)element;
						xmlWriter.WriteStartElement("KEYWORD-SET", XmlFormatHelpers.NamespaceUrl);
						keywordSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is LinCluster)
					{
						LinCluster linCluster = (LinCluster)element;
						xmlWriter.WriteStartElement("LIN-CLUSTER", XmlFormatHelpers.NamespaceUrl);
						linCluster.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is LinEventTriggeredFrame)
					{
						LinEventTriggeredFrame linEventTriggeredFrame = (LinEventTriggeredFrame)element;
						xmlWriter.WriteStartElement("LIN-EVENT-TRIGGERED-FRAME", XmlFormatHelpers.NamespaceUrl);
						linEventTriggeredFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is LinSporadicFrame)
					{
						LinSporadicFrame linSporadicFrame = (LinSporadicFrame)element;
						xmlWriter.WriteStartElement("LIN-SPORADIC-FRAME", XmlFormatHelpers.NamespaceUrl);
						linSporadicFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is LinTpConfig)
					{
						LinTpConfig linTpConfig = (LinTpConfig)element;
						xmlWriter.WriteStartElement("LIN-TP-CONFIG", XmlFormatHelpers.NamespaceUrl);
						linTpConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is LinUnconditionalFrame)
					{
						LinUnconditionalFrame linUnconditionalFrame = (LinUnconditionalFrame)element;
						xmlWriter.WriteStartElement("LIN-UNCONDITIONAL-FRAME", XmlFormatHelpers.NamespaceUrl);
						linUnconditionalFrame.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ModeDeclarationGroup)
					{
						ModeDeclarationGroup modeDeclarationGroup = (ModeDeclarationGroup)element;
						xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP", XmlFormatHelpers.NamespaceUrl);
						modeDeclarationGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ModeSwitchInterface)
					{
						ModeSwitchInterface modeSwitchInterface = (ModeSwitchInterface)element;
						xmlWriter.WriteStartElement("MODE-SWITCH-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						modeSwitchInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is MultiplexedIPdu)
					{
						MultiplexedIPdu multiplexedIPdu = (MultiplexedIPdu)element;
						xmlWriter.WriteStartElement("MULTIPLEXED-I-PDU", XmlFormatHelpers.NamespaceUrl);
						multiplexedIPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is NPdu)
					{
						NPdu nPdu = (NPdu)element;
						xmlWriter.WriteStartElement("N-PDU", XmlFormatHelpers.NamespaceUrl);
						nPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is NmConfig)
					{
						NmConfig nmConfig = (NmConfig)element;
						xmlWriter.WriteStartElement("NM-CONFIG", XmlFormatHelpers.NamespaceUrl);
						nmConfig.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is NmPdu)
					{
						NmPdu nmPdu = (NmPdu)element;
						xmlWriter.WriteStartElement("NM-PDU", XmlFormatHelpers.NamespaceUrl);
						nmPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is NvBlockSwComponentType)
					{
						NvBlockSwComponentType nvBlockSwComponentType = (NvBlockSwComponentType)element;
						xmlWriter.WriteStartElement("NV-BLOCK-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						nvBlockSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is NvDataInterface)
					{
						NvDataInterface nvDataInterface = (NvDataInterface)element;
						xmlWriter.WriteStartElement("NV-DATA-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						nvDataInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ParameterInterface)
					{
						ParameterInterface parameterInterface = (ParameterInterface)element;
						xmlWriter.WriteStartElement("PARAMETER-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						parameterInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ParameterSwComponentType)
					{
						ParameterSwComponentType parameterSwComponentType = (ParameterSwComponentType)element;
						xmlWriter.WriteStartElement("PARAMETER-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						parameterSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PdurIPduGroup)
					{
						PdurIPduGroup pdurIPduGroup = (PdurIPduGroup)element;
						xmlWriter.WriteStartElement("PDUR-I-PDU-GROUP", XmlFormatHelpers.NamespaceUrl);
						pdurIPduGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PersistencyKeyValueStorageInterface)
					{
						PersistencyKeyValueStorageInterface persistencyKeyValueStorageInterface = (PersistencyKeyValueStorageInterface)element;
						xmlWriter.WriteStartElement("PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						persistencyKeyValueStorageInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PhysicalDimension)
					{
						PhysicalDimension physicalDimension = (PhysicalDimension)element;
						xmlWriter.WriteStartElement("PHYSICAL-DIMENSION", XmlFormatHelpers.NamespaceUrl);
						physicalDimension.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PortInterfaceMappingSet)
					{
						PortInterfaceMappingSet portInterfaceMappingSet = (PortInterfaceMappingSet)element;
						xmlWriter.WriteStartElement("PORT-INTERFACE-MAPPING-SET", XmlFormatHelpers.NamespaceUrl);
						portInterfaceMappingSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PortInterfaceToDataTypeMapping)
					{
						PortInterfaceToDataTypeMapping portInterfaceToDataTypeMapping = (PortInterfaceToDataTypeMapping)element;
						xmlWriter.WriteStartElement("PORT-INTERFACE-TO-DATA-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
						portInterfaceToDataTypeMapping.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PortPrototypeBlueprint)
					{
						PortPrototypeBlueprint portPrototypeBlueprint = (PortPrototypeBlueprint)element;
						xmlWriter.WriteStartElement("PORT-PROTOTYPE-BLUEPRINT", XmlFormatHelpers.NamespaceUrl);
						portPrototypeBlueprint.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PostBuildVariantCriterion)
					{
						PostBuildVariantCriterion postBuildVariantCriterion = (PostBuildVariantCriterion)element;
						xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION", XmlFormatHelpers.NamespaceUrl);
						postBuildVariantCriterion.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PostBuildVariantCriterionValueSet)
					{
						PostBuildVariantCriterionValueSet postBuildVariantCriterionValueSet = (PostBuildVariantCriterionValueSet)element;
						xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET", XmlFormatHelpers.NamespaceUrl);
						postBuildVariantCriterionValueSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is PredefinedVariant)
					{
						PredefinedVariant predefinedVariant = (PredefinedVariant)element;
						xmlWriter.WriteStartElement("PREDEFINED-VARIANT", XmlFormatHelpers.NamespaceUrl);
						predefinedVariant.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SenderReceiverInterface)
					{
						SenderReceiverInterface senderReceiverInterface = (SenderReceiverInterface)element;
						xmlWriter.WriteStartElement("SENDER-RECEIVER-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						senderReceiverInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SensorActuatorSwComponentType)
					{
						SensorActuatorSwComponentType sensorActuatorSwComponentType = (SensorActuatorSwComponentType)element;
						xmlWriter.WriteStartElement("SENSOR-ACTUATOR-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						sensorActuatorSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ServiceInterface)
					{
						// ServiceInterface is tested before ServiceInterfacePedigree. A derived
						// pedigree class would be caught by this branch and written under the
						// SERVICE-INTERFACE tag.
						ServiceInterface serviceInterface = (ServiceInterface)element;
						xmlWriter.WriteStartElement("SERVICE-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						serviceInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ServiceInterfacePedigree)
					{
						ServiceInterfacePedigree serviceInterfacePedigree = (ServiceInterfacePedigree)element;
						xmlWriter.WriteStartElement("SERVICE-INTERFACE-PEDIGREE", XmlFormatHelpers.NamespaceUrl);
						serviceInterfacePedigree.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ServiceProxySwComponentType)
					{
						ServiceProxySwComponentType serviceProxySwComponentType = (ServiceProxySwComponentType)element;
						xmlWriter.WriteStartElement("SERVICE-PROXY-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						serviceProxySwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ServiceSwComponentType)
					{
						ServiceSwComponentType serviceSwComponentType = (ServiceSwComponentType)element;
						xmlWriter.WriteStartElement("SERVICE-SW-COMPONENT-TYPE", XmlFormatHelpers.NamespaceUrl);
						serviceSwComponentType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is StdCppImplementationDataType)
					{
						StdCppImplementationDataType stdCppImplementationDataType = (StdCppImplementationDataType)element;
						xmlWriter.WriteStartElement("STD-CPP-IMPLEMENTATION-DATA-TYPE", XmlFormatHelpers.NamespaceUrl);
						stdCppImplementationDataType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwAddrMethod)
					{
						SwAddrMethod swAddrMethod = (SwAddrMethod)element;
						xmlWriter.WriteStartElement("SW-ADDR-METHOD", XmlFormatHelpers.NamespaceUrl);
						swAddrMethod.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwAxisType)
					{
						SwAxisType swAxisType = (SwAxisType)element;
						xmlWriter.WriteStartElement("SW-AXIS-TYPE", XmlFormatHelpers.NamespaceUrl);
						swAxisType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwBaseType)
					{
						SwBaseType swBaseType = (SwBaseType)element;
						xmlWriter.WriteStartElement("SW-BASE-TYPE", XmlFormatHelpers.NamespaceUrl);
						swBaseType.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwRecordLayout)
					{
						SwRecordLayout swRecordLayout = (SwRecordLayout)element;
						xmlWriter.WriteStartElement("SW-RECORD-LAYOUT", XmlFormatHelpers.NamespaceUrl);
						swRecordLayout.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwSystemconst)
					{
						// SwSystemconst and SwSystemconstantValueSet share a prefix in their tags
						// but are separate branches. Only the runtime type decides which tag is
						// written.
						SwSystemconst swSystemconst = (SwSystemconst)element;
						xmlWriter.WriteStartElement("SW-SYSTEMCONST", XmlFormatHelpers.NamespaceUrl);
						swSystemconst.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwSystemconstantValueSet)
					{
						SwSystemconstantValueSet swSystemconstantValueSet = (SwSystemconstantValueSet)element;
						xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET", XmlFormatHelpers.NamespaceUrl);
						swSystemconstantValueSet.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwcBswMapping)
					{
						SwcBswMapping swcBswMapping = (SwcBswMapping)element;
						xmlWriter.WriteStartElement("SWC-BSW-MAPPING", XmlFormatHelpers.NamespaceUrl);
						swcBswMapping.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwcImplementation)
					{
						SwcImplementation swcImplementation = (SwcImplementation)element;
						xmlWriter.WriteStartElement("SWC-IMPLEMENTATION", XmlFormatHelpers.NamespaceUrl);
						swcImplementation.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SwcTiming)
					{
						SwcTiming swcTiming = (SwcTiming)element;
						xmlWriter.WriteStartElement("SWC-TIMING", XmlFormatHelpers.NamespaceUrl);
						swcTiming.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is ArSystem)
					{
						// ArSystem is written under the tag SYSTEM, not under a tag built from its
						// class name. The reader maps SYSTEM back to ArSystem, so the two must
						// stay paired.
						ArSystem aRSystem = (ArSystem)element;
						xmlWriter.WriteStartElement("SYSTEM", XmlFormatHelpers.NamespaceUrl);
						aRSystem.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SystemSignal)
					{
						SystemSignal systemSignal = (SystemSignal)element;
						xmlWriter.WriteStartElement("SYSTEM-SIGNAL", XmlFormatHelpers.NamespaceUrl);
						systemSignal.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SystemSignalGroup)
					{
						SystemSignalGroup systemSignalGroup = (SystemSignalGroup)element;
						xmlWriter.WriteStartElement("SYSTEM-SIGNAL-GROUP", XmlFormatHelpers.NamespaceUrl);
						systemSignalGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is SystemTiming)
					{
						SystemTiming systemTiming = (SystemTiming)element;
						xmlWriter.WriteStartElement("SYSTEM-TIMING", XmlFormatHelpers.NamespaceUrl);
						systemTiming.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is TriggerInterface)
					{
						TriggerInterface triggerInterface = (TriggerInterface)element;
						xmlWriter.WriteStartElement("TRIGGER-INTERFACE", XmlFormatHelpers.NamespaceUrl);
						triggerInterface.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is TtcanCluster)
					{
						TtcanCluster ttcanCluster = (TtcanCluster)element;
						xmlWriter.WriteStartElement("TTCAN-CLUSTER", XmlFormatHelpers.NamespaceUrl);
						ttcanCluster.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is Unit)
					{
						Unit unit = (Unit)element;
						xmlWriter.WriteStartElement("UNIT", XmlFormatHelpers.NamespaceUrl);
						unit.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is UnitGroup)
					{
						UnitGroup unitGroup = (UnitGroup)element;
						xmlWriter.WriteStartElement("UNIT-GROUP", XmlFormatHelpers.NamespaceUrl);
						unitGroup.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is UserDefinedIPdu)
					{
						// UserDefinedIPdu is checked ahead of UserDefinedPdu. As with every pair
						// in this chain, the first type test that succeeds determines the tag.
						UserDefinedIPdu userDefinedIPdu = (UserDefinedIPdu)element;
						xmlWriter.WriteStartElement("USER-DEFINED-I-PDU", XmlFormatHelpers.NamespaceUrl);
						userDefinedIPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is UserDefinedPdu)
					{
						UserDefinedPdu userDefinedPdu = (UserDefinedPdu)element;
						xmlWriter.WriteStartElement("USER-DEFINED-PDU", XmlFormatHelpers.NamespaceUrl);
						userDefinedPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is VfbTiming)
					{
						VfbTiming vfbTiming = (VfbTiming)element;
						xmlWriter.WriteStartElement("VFB-TIMING", XmlFormatHelpers.NamespaceUrl);
						vfbTiming.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if (element is XcpPdu)
					{
						XcpPdu xcpPdu = (XcpPdu)element;
						xmlWriter.WriteStartElement("XCP-PDU", XmlFormatHelpers.NamespaceUrl);
						xcpPdu.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				// Closes ELEMENTS after all items, including any that were skipped because no type
				// test matched them.
				xmlWriter.WriteEndElement();
			}
			// Sub-packages are written recursively. Each child writes its own reference bases,
			// elements and further sub-packages inside its AR-PACKAGE tag, so the nesting depth of
			// the output matches the nesting depth of the model.
			if (this.ArPackages.Count > 0)
			{
				xmlWriter.WriteStartElement("AR-PACKAGES", XmlFormatHelpers.NamespaceUrl);

				// The loop variable's type casts every collection item to ArPackage before its
				// recursive WriteAsXml call.
				foreach (ArPackage arPackage in this.ArPackages)
				{
					xmlWriter.WriteStartElement("AR-PACKAGE", XmlFormatHelpers.NamespaceUrl);
					arPackage.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			// The variation point is the last child written. The reader expects it after
			// AR-PACKAGES and immediately before the package's end tag.
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// The reader must start on this package's own start element. On a normal return it rests
		/// on that element's end tag, or on the element itself if it is empty, and the caller then
		/// calls Read to move on, as the AR-PACKAGES loop here does for children. Child elements
		/// are recognised only in one fixed order and each is optional. Nothing is cleared first,
		/// so reading into a populated instance appends to its collections.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Process all attributes of current node
			while (xmlReader.MoveToNextAttribute())
			{
				// Only S, T and UUID are taken from the attributes. Any other attribute, including
				// namespace declarations, is passed over without error.
				if (xmlReader.LocalName == "S")
				{
					// ReadContentAsString returns the value of the attribute the reader is on.
					// After the loop the reader sits on the last attribute, which is why it is
					// moved back to the element before IsEmptyElement is tested.
					this.S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "UUID")
				{
					// The UUID text is stored as read, with no format check.
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}

			// Move to element...
			xmlReader.MoveToElement();

			// ...to check if current element is empty
			if (xmlReader.IsEmptyElement)
			{
				// Do nothing here if current element is empty.
				return;
			}

			// Move to first child element.
			xmlReader.Read();

			// Process optional SHORT-NAME element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "SHORT-NAME"))
			{
				// An empty SHORT-NAME leaves ShortName as it was, and the Read after this block
				// steps past it. For SHORT-NAME containing abc, the inner Read lands on the text
				// node, ReadContentAsString returns abc and leaves the reader on the closing tag,
				// and the outer Read moves on to the next sibling.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.Text)
						&&
						(xmlReader.NodeType != XmlNodeType.EndElement))
					{
						// the SHORT-NAME element should contain text
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"Text node expected.");
					}
					// When a closing tag follows the opening one directly, ReadContentAsString
					// returns an empty string there, so the name becomes empty instead of staying
					// unchanged. Whether parsing goes on after a reported error depends on
					// HandleXmlFormatError.
					this.ShortName = xmlReader.ReadContentAsString();
				}
				// Every block ends with one Read, so the next block starts on the following
				// sibling. The block tests compare NodeType with Element directly, so they assume
				// no whitespace or comment nodes sit between children. Such a node would make
				// every later test fail and leave the reader short of its end tag.
				xmlReader.Read();
			}
			// Process optional LONG-NAME element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "LONG-NAME"))
			{
				// Complex header children are created without a parent and then parse themselves.
				// They are expected to follow the same contract as this method and stop on their
				// own end tag, which the Read below steps over.
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Process optional DESC element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "DESC"))
			{
				// Follows the same pattern as LONG-NAME: a new object replaces any earlier
				// description before it is filled from the XML.
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Process optional CATEGORY element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "CATEGORY"))
			{
				// CATEGORY goes through the same text-reading steps as SHORT-NAME, including the
				// empty-element and empty-content cases.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.Text)
						&&
						(xmlReader.NodeType != XmlNodeType.EndElement))
					{
						// the CATEGORY element should contain text
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Process optional ADMIN-DATA element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ADMIN-DATA"))
			{
				// ADMIN-DATA, and INTRODUCTION after it, follow the LONG-NAME pattern: create the
				// object, let it read itself, then step past its end tag.
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Process optional INTRODUCTION element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "INTRODUCTION"))
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Process optional ANNOTATIONS element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ANNOTATIONS"))
			{
				// ANNOTATIONS is a wrapper, and each ANNOTATION inside it becomes an Annotation
				// owned by this package. The loop stops at the first node that is not an
				// ANNOTATION start tag, and that node must be the wrapper's end tag. Anything
				// else, such as an unknown child, is reported as a format error.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// Process optional ANNOTATION elements...
					while ((xmlReader.NodeType == XmlNodeType.Element)
						&& (xmlReader.LocalName == "ANNOTATION"))
					{
						// The annotation is added to the collection before its content is read, so
						// a partly read annotation is already in the list if reading it fails.
						Annotation annotation = new Annotation(this);
						this.Annotations.Add(annotation);
						annotation.ReadFromXml(xmlReader);
						// Steps from the annotation's end tag to the next sibling inside the
						// wrapper, which the while test then examines.
						xmlReader.Read();
					}

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "ANNOTATIONS"))
					{
						// Reached when the loop stopped on something other than the wrapper's end
						// tag. Because the name is checked too, a stray end tag belonging to
						// another element is also reported.
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"EndElement node expected for 'ANNOTATIONS'.");
					}
				}
				// Leaves the wrapper, moving from its end tag, or from an empty ANNOTATIONS
				// element, to the next child of the package.
				xmlReader.Read();
			}
			// Process optional SHORT-NAME-PATTERN element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
			{
				// Uses the same text handling as SHORT-NAME. This is the first child read that
				// belongs to the package itself rather than to the shared header.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.Text)
						&&
						(xmlReader.NodeType != XmlNodeType.EndElement))
					{
						// the SHORT-NAME-PATTERN element should contain text
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"Text node expected.");
					}
					// Stored through the property. An element with empty content gives an empty
					// string, which WriteAsXml later writes back as an empty element.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Process optional REFERENCE-BASES element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "REFERENCE-BASES"))
			{
				// Mirrors ANNOTATIONS: only REFERENCE-BASE children are accepted, and each becomes
				// a ReferenceBase owned by this package.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// Process optional REFERENCE-BASE elements...
					while ((xmlReader.NodeType == XmlNodeType.Element)
						&& (xmlReader.LocalName == "REFERENCE-BASE"))
					{
						// Each reference base is constructed with this package as parent and
						// appended before it reads itself. Touching ReferenceBases here also
						// creates the collection.
						ReferenceBase referenceBase = new ReferenceBase(this);
						this.ReferenceBases.Add(referenceBase);
						referenceBase.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "REFERENCE-BASES"))
					{
						// Reached when something other than the closing REFERENCE-BASES tag
						// follows the last reference base.
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"EndElement node expected for 'REFERENCE-BASES'.");
					}
				}
				xmlReader.Read();
			}
			// Process optional ELEMENTS element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "ELEMENTS"))
			{
				// ELEMENTS holds a mix of element types. The loop below compares the current tag
				// with every known name; on a match it creates the corresponding class with this
				// package as parent, appends it to Elements, and lets it read itself. An
				// unrecognised tag is not skipped: the loop breaks on it, and the end-tag check
				// below reports it because the reader is not on the closing ELEMENTS tag.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// Process optional elements...
					while (true)
					{
						// Unlike the type tests in WriteAsXml, the order of these branches does
						// not change the result, because each compares an exact tag name and the
						// names are all distinct. A new element type needs a branch here and a
						// matching branch in WriteAsXml with the same tag.
						if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ALIAS-NAME-SET"))
						{
							AliasNameSet arPackage_elements = new AliasNameSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							// Every branch ends with this same Read, moving from the element's end
							// tag to the next sibling so the next pass of the loop tests a new
							// node.
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE"))
						{
							AdaptiveApplicationSwComponentType arPackage_elements = new AdaptiveApplicationSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "AP-APPLICATION-ERROR"))
						{
							ApApplicationError arPackage_elements = new ApApplicationError(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "AP-APPLICATION-ERROR-DOMAIN"))
						{
							ApApplicationErrorDomain arPackage_elements = new ApApplicationErrorDomain(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "AP-APPLICATION-ERROR-SET"))
						{
							ApApplicationErrorSet arPackage_elements = new ApApplicationErrorSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "APPLICATION-ARRAY-DATA-TYPE"))
						{
							ApplicationArrayDataType arPackage_elements = new ApplicationArrayDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "APPLICATION-PRIMITIVE-DATA-TYPE"))
						{
							ApplicationPrimitiveDataType arPackage_elements = new ApplicationPrimitiveDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "APPLICATION-RECORD-DATA-TYPE"))
						{
							ApplicationRecordDataType arPackage_elements = new ApplicationRecordDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "APPLICATION-SW-COMPONENT-TYPE"))
						{
							ApplicationSwComponentType arPackage_elements = new ApplicationSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "BLUEPRINT-MAPPING-SET"))
						{
							BlueprintMappingSet arPackage_elements = new BlueprintMappingSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "BSW-IMPLEMENTATION"))
						{
							BswImplementation arPackage_elements = new BswImplementation(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "BSW-MODULE-DESCRIPTION"))
						{
							BswModuleDescription arPackage_elements = new BswModuleDescription(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "BSW-MODULE-ENTRY"))
						{
							BswModuleEntry arPackage_elements = new BswModuleEntry(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "BSW-MODULE-TIMING"))
						{
							BswModuleTiming arPackage_elements = new BswModuleTiming(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CALIBRATION-PARAMETER-VALUE-SET"))
						{
							CalibrationParameterValueSet arPackage_elements = new CalibrationParameterValueSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CAN-CLUSTER"))
						{
							CanCluster arPackage_elements = new CanCluster(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CAN-FRAME"))
						{
							CanFrame arPackage_elements = new CanFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CAN-TP-CONFIG"))
						{
							CanTpConfig arPackage_elements = new CanTpConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CLIENT-SERVER-INTERFACE"))
						{
							ClientServerInterface arPackage_elements = new ClientServerInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "COLLECTION"))
						{
							Collection arPackage_elements = new Collection(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE"))
						{
							ComplexDeviceDriverSwComponentType arPackage_elements = new ComplexDeviceDriverSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "COMPOSITION-SW-COMPONENT-TYPE"))
						{
							CompositionSwComponentType arPackage_elements = new CompositionSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "COMPU-METHOD"))
						{
							CompuMethod arPackage_elements = new CompuMethod(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CONSTANT-SPECIFICATION"))
						{
							ConstantSpecification arPackage_elements = new ConstantSpecification(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CONSTANT-SPECIFICATION-MAPPING-SET"))
						{
							ConstantSpecificationMappingSet arPackage_elements = new ConstantSpecificationMappingSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE"))
						{
							CustomCppImplementationDataType arPackage_elements = new CustomCppImplementationDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DATA-CONSTR"))
						{
							DataConstr arPackage_elements = new DataConstr(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DATA-TYPE-MAPPING-SET"))
						{
							DataTypeMappingSet arPackage_elements = new DataTypeMappingSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DCM-I-PDU"))
						{
							DcmIPdu arPackage_elements = new DcmIPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE"))
						{
							DiagnosticDataIdentifierInterface arPackage_elements = new DiagnosticDataIdentifierInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DIAGNOSTIC-ROUTINE-INTERFACE"))
						{
							DiagnosticRoutineInterface arPackage_elements = new DiagnosticRoutineInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "DOCUMENTATION"))
						{
							Documentation arPackage_elements = new Documentation(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECU-ABSTRACTION-SW-COMPONENT-TYPE"))
						{
							EcuAbstractionSwComponentType arPackage_elements = new EcuAbstractionSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECU-INSTANCE"))
						{
							EcuInstance arPackage_elements = new EcuInstance(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECU-TIMING"))
						{
							EcuTiming arPackage_elements = new EcuTiming(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECUC-DEFINITION-COLLECTION"))
						{
							EcucDefinitionCollection arPackage_elements = new EcucDefinitionCollection(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES"))
						{
							EcucModuleConfigurationValues arPackage_elements = new EcucModuleConfigurationValues(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECUC-MODULE-DEF"))
						{
							EcucModuleDef arPackage_elements = new EcucModuleDef(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ECUC-VALUE-COLLECTION"))
						{
							EcucValueCollection arPackage_elements = new EcucValueCollection(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "END-TO-END-PROTECTION-SET"))
						{
							EndToEndProtectionSet arPackage_elements = new EndToEndProtectionSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ETHERNET-CLUSTER"))
						{
							EthernetCluster arPackage_elements = new EthernetCluster(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "ETHERNET-FRAME"))
						{
							EthernetFrame arPackage_elements = new EthernetFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "EVALUATED-VARIANT-SET"))
						{
							EvaluatedVariantSet arPackage_elements = new EvaluatedVariantSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "EXECUTABLE"))
						{
							Executable arPackage_elements = new Executable(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "FLAT-MAP"))
						{
							FlatMap arPackage_elements = new FlatMap(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "FLEXRAY-AR-TP-CONFIG"))
						{
							FlexrayArTpConfig arPackage_elements = new FlexrayArTpConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "FLEXRAY-CLUSTER"))
						{
							FlexrayCluster arPackage_elements = new FlexrayCluster(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "FLEXRAY-FRAME"))
						{
							FlexrayFrame arPackage_elements = new FlexrayFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "FLEXRAY-TP-CONFIG"))
						{
							FlexrayTpConfig arPackage_elements = new FlexrayTpConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "GATEWAY"))
						{
							Gateway arPackage_elements = new Gateway(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "HW-CATEGORY"))
						{
							HwCategory arPackage_elements = new HwCategory(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "HW-ELEMENT"))
						{
							HwElement arPackage_elements = new HwElement(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "HW-TYPE"))
						{
							HwType arPackage_elements = new HwType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "I-SIGNAL"))
						{
							ISignal arPackage_elements = new ISignal(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "I-SIGNAL-GROUP"))
						{
							ISignalGroup arPackage_elements = new ISignalGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "I-SIGNAL-I-PDU"))
						{
							ISignalIPdu arPackage_elements = new ISignalIPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "I-SIGNAL-I-PDU-GROUP"))
						{
							ISignalIPduGroup arPackage_elements = new ISignalIPduGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE"))
						{
							ImplementationDataType arPackage_elements = new ImplementationDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "INTERPOLATION-ROUTINE-MAPPING-SET"))
						{
							InterpolationRoutineMappingSet arPackage_elements = new InterpolationRoutineMappingSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "J-1939-TP-CONFIG"))
						{
							J1939TpConfig arPackage_elements = new J1939TpConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "KEYWORD-SET"))
						{
							KeywordSet arPackage_elements = new KeywordSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "LIN-CLUSTER"))
						{
							LinCluster arPackage_elements = new LinCluster(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "LIN-EVENT-TRIGGERED-FRAME"))
						{
							LinEventTriggeredFrame arPackage_elements = new LinEventTriggeredFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "LIN-SPORADIC-FRAME"))
						{
							LinSporadicFrame arPackage_elements = new LinSporadicFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "LIN-TP-CONFIG"))
						{
							LinTpConfig arPackage_elements = new LinTpConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "LIN-UNCONDITIONAL-FRAME"))
						{
							LinUnconditionalFrame arPackage_elements = new LinUnconditionalFrame(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "MODE-DECLARATION-GROUP"))
						{
							ModeDeclarationGroup arPackage_elements = new ModeDeclarationGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "MODE-SWITCH-INTERFACE"))
						{
							ModeSwitchInterface arPackage_elements = new ModeSwitchInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "MULTIPLEXED-I-PDU"))
						{
							MultiplexedIPdu arPackage_elements = new MultiplexedIPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "N-PDU"))
						{
							NPdu arPackage_elements = new NPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "NM-CONFIG"))
						{
							NmConfig arPackage_elements = new NmConfig(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "NM-PDU"))
						{
							NmPdu arPackage_elements = new NmPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "NV-BLOCK-SW-COMPONENT-TYPE"))
						{
							NvBlockSwComponentType arPackage_elements = new NvBlockSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "NV-DATA-INTERFACE"))
						{
							NvDataInterface arPackage_elements = new NvDataInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PARAMETER-INTERFACE"))
						{
							ParameterInterface arPackage_elements = new ParameterInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PARAMETER-SW-COMPONENT-TYPE"))
						{
							ParameterSwComponentType arPackage_elements = new ParameterSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PDUR-I-PDU-GROUP"))
						{
							PdurIPduGroup arPackage_elements = new PdurIPduGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACE"))
						{
							PersistencyKeyValueStorageInterface arPackage_elements = new PersistencyKeyValueStorageInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PHYSICAL-DIMENSION"))
						{
							PhysicalDimension arPackage_elements = new PhysicalDimension(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PORT-INTERFACE-MAPPING-SET"))
						{
							PortInterfaceMappingSet arPackage_elements = new PortInterfaceMappingSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PORT-INTERFACE-TO-DATA-TYPE-MAPPING"))
						{
							PortInterfaceToDataTypeMapping arPackage_elements = new PortInterfaceToDataTypeMapping(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PORT-PROTOTYPE-BLUEPRINT"))
						{
							PortPrototypeBlueprint arPackage_elements = new PortPrototypeBlueprint(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION"))
						{
							PostBuildVariantCriterion arPackage_elements = new PostBuildVariantCriterion(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET"))
						{
							PostBuildVariantCriterionValueSet arPackage_elements = new PostBuildVariantCriterionValueSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "PREDEFINED-VARIANT"))
						{
							PredefinedVariant arPackage_elements = new PredefinedVariant(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SENDER-RECEIVER-INTERFACE"))
						{
							SenderReceiverInterface arPackage_elements = new SenderReceiverInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SENSOR-ACTUATOR-SW-COMPONENT-TYPE"))
						{
							SensorActuatorSwComponentType arPackage_elements = new SensorActuatorSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SERVICE-INTERFACE"))
						{
							ServiceInterface arPackage_elements = new ServiceInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SERVICE-INTERFACE-PEDIGREE"))
						{
							ServiceInterfacePedigree arPackage_elements = new ServiceInterfacePedigree(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SERVICE-PROXY-SW-COMPONENT-TYPE"))
						{
							ServiceProxySwComponentType arPackage_elements = new ServiceProxySwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SERVICE-SW-COMPONENT-TYPE"))
						{
							ServiceSwComponentType arPackage_elements = new ServiceSwComponentType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "STD-CPP-IMPLEMENTATION-DATA-TYPE"))
						{
							StdCppImplementationDataType arPackage_elements = new StdCppImplementationDataType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-ADDR-METHOD"))
						{
							SwAddrMethod arPackage_elements = new SwAddrMethod(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-AXIS-TYPE"))
						{
							SwAxisType arPackage_elements = new SwAxisType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-BASE-TYPE"))
						{
							SwBaseType arPackage_elements = new SwBaseType(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-RECORD-LAYOUT"))
						{
							SwRecordLayout arPackage_elements = new SwRecordLayout(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-SYSTEMCONST"))
						{
							SwSystemconst arPackage_elements = new SwSystemconst(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET"))
						{
							SwSystemconstantValueSet arPackage_elements = new SwSystemconstantValueSet(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SWC-BSW-MAPPING"))
						{
							SwcBswMapping arPackage_elements = new SwcBswMapping(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SWC-IMPLEMENTATION"))
						{
							SwcImplementation arPackage_elements = new SwcImplementation(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SWC-TIMING"))
						{
							SwcTiming arPackage_elements = new SwcTiming(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SYSTEM"))
						{
							ArSystem arPackage_elements = new ArSystem(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SYSTEM-SIGNAL"))
						{
							SystemSignal arPackage_elements = new SystemSignal(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SYSTEM-SIGNAL-GROUP"))
						{
							SystemSignalGroup arPackage_elements = new SystemSignalGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "SYSTEM-TIMING"))
						{
							SystemTiming arPackage_elements = new SystemTiming(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "TRIGGER-INTERFACE"))
						{
							TriggerInterface arPackage_elements = new TriggerInterface(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "TTCAN-CLUSTER"))
						{
							TtcanCluster arPackage_elements = new TtcanCluster(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "UNIT"))
						{
							Unit arPackage_elements = new Unit(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "UNIT-GROUP"))
						{
							UnitGroup arPackage_elements = new UnitGroup(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "USER-DEFINED-I-PDU"))
						{
							UserDefinedIPdu arPackage_elements = new UserDefinedIPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "USER-DEFINED-PDU"))
						{
							UserDefinedPdu arPackage_elements = new UserDefinedPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "VFB-TIMING"))
						{
							VfbTiming arPackage_elements = new VfbTiming(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.Element)
							&& (xmlReader.LocalName == "XCP-PDU"))
						{
							XcpPdu arPackage_elements = new XcpPdu(this);
							this.Elements.Add(arPackage_elements);
							arPackage_elements.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// Any node that matched no branch leaves the loop here, whether it is
							// the expected closing ELEMENTS tag or something unknown. The check
							// that follows tells the two cases apart.
							break;
						}
					}
					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "ELEMENTS"))
					{
						// Reached for an unknown element type, for text, or for any other node
						// left inside ELEMENTS.
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"EndElement node expected for 'ELEMENTS'.");
					}
				}
				// Moves past the closing ELEMENTS tag, or past an empty ELEMENTS element.
				xmlReader.Read();
			}
			// Process optional AR-PACKAGES element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "AR-PACKAGES"))
			{
				// Sub-packages are read recursively: each AR-PACKAGE child is parsed by this same
				// method on a new instance. The nesting depth of the input therefore sets the
				// recursion depth.
				if (!xmlReader.IsEmptyElement)
				{
					// Step forward...
					xmlReader.Read();

					// Process optional AR-PACKAGE elements...
					while ((xmlReader.NodeType == XmlNodeType.Element)
						&& (xmlReader.LocalName == "AR-PACKAGE"))
					{
						// The child gets this package as parent through the parent constructor and
						// is added to ArPackages before it reads itself.
						ArPackage arPackage = new ArPackage(this);
						this.ArPackages.Add(arPackage);
						// On return the reader is on the child's own end tag, as this method's
						// contract requires, and the Read below steps over it.
						arPackage.ReadFromXml(xmlReader);
						xmlReader.Read();
					}

					// ...and check node type.
					if ((xmlReader.NodeType != XmlNodeType.EndElement)
						|| (xmlReader.LocalName != "AR-PACKAGES"))
					{
						// Only AR-PACKAGE children are allowed inside AR-PACKAGES. Any other node
						// there ends the loop and is reported here.
						XmlFormatHelpers.HandleXmlFormatError(xmlReader,
							"EndElement node expected for 'AR-PACKAGES'.");
					}
				}
				xmlReader.Read();
			}

			// Process optional VARIATION-POINT element
			if ((xmlReader.NodeType == XmlNodeType.Element)
				&& (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// The variation point is assigned through the property first, so it already has
				// this package as ParentElement while it reads its content.
				this.VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Check for end element
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				// After the last optional child the reader must be on the package's end tag, and a
				// child out of order lands here. For example, if ELEMENTS comes before
				// SHORT-NAME-PATTERN, the ELEMENTS block reads the elements and the later blocks
				// do not match. This check then finds the SHORT-NAME-PATTERN start tag instead of
				// an end tag.
				XmlFormatHelpers.HandleXmlFormatError(xmlReader,
					"EndElement node expected.");
			}
		}

		#endregion
	}
}
