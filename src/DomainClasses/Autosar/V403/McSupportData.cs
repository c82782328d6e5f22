using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This attribute allows the SW component supplier to express and implement additional data like special support for instances of parameters and variables about the implementation of engine control software for measurement and calibration.
	/// @template StructuredReqDefinition SWS
	/// @tags SWS_AutosarObject
	/// @ingroup SwDataFormat
	/// </summary>
	public class McSupportData : AutosarObject, IMcSupportData
	{
		/// <summary>
		/// Indicate the emulation support provided for this data.
		/// 
		/// Related special tools treat this attribute as a version indicator allowing to compare the emulation support provided by the SW-C (extended XSD) version versus the emulation support required  by the existing ECUD and A2L files.
		/// </summary>
		/// <value>The _emulation supports.</value>
		private IMcSwEmulationMethodSupportCollection _emulationSupports;
		
		/// <summary>
		/// Gets the EmulationSupports.
		/// 
		/// Indicate the emulation support provided for this data.
		/// 
		/// Related special tools treat this attribute as a version indicator allowing to compare the emulation support provided by the SW-C (extended XSD) version versus the emulation support required  by the existing ECUD and A2L files.
		/// </summary>
		/// <value>The emulation supports.</value>
		public IMcSwEmulationMethodSupportCollection EmulationSupports
		{
			get
			{
				// Created on first read, so this getter never returns null. The Count checks in
				// AcceptVisitor and WriteAsXml create an empty collection as a side effect.
				if (_emulationSupports == null)
				{
					_emulationSupports = new McSwEmulationMethodSupportCollection(this);
				}
				return _emulationSupports;
			}
		}
		
		/// <summary>
		/// Specifies for this component which parameter instances are assigned to the calibration and in which way they should be considered there.
		/// 
		/// The parameter instances shall belong to the component. The categories for the calibration are attributes of the parameter instances.
		/// </summary>
		/// <value>The _mc parameter instances.</value>
		private IMcDataInstanceCollection _mcParameterInstances;
		
		/// <summary>
		/// Gets the McParameterInstances.
		/// 
		/// Specifies for this component which parameter instances are assigned to the calibration and in which way they should be considered there.
		/// 
		/// The parameter instances shall belong to the component. The categories for the calibration are attributes of the parameter instances.
		/// </summary>
		/// <value>The mc parameter instances.</value>
		public IMcDataInstanceCollection McParameterInstances
		{
			get
			{
				// McParameterInstances and McVariableInstances share the item type and the
				// MC-DATA-INSTANCE element name. In XML only the wrapping element tells them
				// apart, so each needs its own field.
				if (_mcParameterInstances == null)
				{
					_mcParameterInstances = new McDataInstanceCollection(this);
				}
				return _mcParameterInstances;
			}
		}
		
		/// <summary>
		/// Specifies for this component which variable instances are assigned to the measurement and in which way they should be considered there.
		/// 
		/// The variable instances shall belong to the component. The categories for the measurement are attributes of the variable instances.
		/// </summary>
		/// <value>The _mc variable instances.</value>
		private IMcDataInstanceCollection _mcVariableInstances;
		
		/// <summary>
		/// Gets the McVariableInstances.
		/// 
		/// Specifies for this component which variable instances are assigned to the measurement and in which way they should be considered there.
		/// 
		/// The variable instances shall belong to the component. The categories for the measurement are attributes of the variable instances.
		/// </summary>
		/// <value>The mc variable instances.</value>
		public IMcDataInstanceCollection McVariableInstances
		{
			get
			{
				if (_mcVariableInstances == null)
				{
					_mcVariableInstances = new McDataInstanceCollection(this);
				}
				return _mcVariableInstances;
			}
		}
		
		/// <summary>
		/// References to the component constants which are implemented as measurement variables.
		/// 
		/// The constants are used for implementing the measurement variables defined by McVariableInstances.
		/// </summary>
		/// <value>The _measurable system constant values refs.</value>
		private ISwSystemconstantValueSetObjectRefCollection _measurableSystemConstantValuesRefs;
		
		/// <summary>
		/// Gets the MeasurableSystemConstantValuesRefs.
		/// 
		/// References to the component constants which are implemented as measurement variables.
		/// 
		/// The constants are used for implementing the measurement variables defined by McVariableInstances.
		/// </summary>
		/// <value>The measurable system constant values refs.</value>
		public ISwSystemconstantValueSetObjectRefCollection MeasurableSystemConstantValuesRefs
		{
			get
			{
				if (_measurableSystemConstantValuesRefs == null)
				{
					// The reference collection is created with this object as parent, like the
					// other lazy collections here.
					_measurableSystemConstantValuesRefs = new SwSystemconstantValueSetObjectRefCollection(this);
				}
				return _measurableSystemConstantValuesRefs;
			}
		}
		
		
        /// <summary>
        /// Initializes a new instance of the McSupportData class.
        /// </summary>
		public McSupportData()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the McSupportData class.
		/// </summary>
		public McSupportData(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Implementation of the template method AcceptVisitor of the visitor pattern for all referenced objects of this AUTOSARObject.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visit this object first.
			visitor.Visit(this);
			
			// Recursion for all referenced objects
			// ------------------------------------
			visitor.CurrentLevel += 1;
			// Child collections are visited only while the raised level stays below MaxLevel.
			// Empty collections are skipped entirely, so a visitor never receives an empty
			// collection from here.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// EmulationSupports
				if (EmulationSupports.Count > 0)
				{
					EmulationSupports.AcceptVisitor(visitor);
				}
				// McParameterInstances
				if (McParameterInstances.Count > 0)
				{
					McParameterInstances.AcceptVisitor(visitor);
				}
				// McVariableInstances
				if (McVariableInstances.Count > 0)
				{
					McVariableInstances.AcceptVisitor(visitor);
				}
				// collection of refs MeasurableSystemConstantValuesRefs
				if (MeasurableSystemConstantValuesRefs.Count > 0)
				{
					MeasurableSystemConstantValuesRefs.AcceptVisitor(visitor);
				}
			}
			// Undoes the increment above, whether or not children were visited.
			visitor.CurrentLevel -= 1;
		}
		
		/// <summary>
		/// Write this object as XML fragment (=partial XML document) based on autosar standard.
		/// </summary>
		/// <param name="xmlWriter">The XML writer object to write in.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base output comes first, because XmlWriter takes attributes only before child
			// content. The four wrappers below must keep the order that ReadFromXml expects.
			base.WriteAsXml(xmlWriter);
			// collection EmulationSupports
			if (EmulationSupports.Count > 0)
			{
				// An empty collection writes no wrapper at all. Reading still accepts an empty or
				// self-closing wrapper.
				xmlWriter.WriteStartElement(@"EMULATION-SUPPORTS", XmlFormatHelpers.NamespaceUrl);
				foreach (McSwEmulationMethodSupport val in EmulationSupports)
				{
					// The item's WriteAsXml writes only its content. The element tag around each
					// item is written here, and ReadFromXml expects that same tag.
					xmlWriter.WriteStartElement(@"MC-SW-EMULATION-METHOD-SUPPORT", XmlFormatHelpers.NamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();			
			}
			// collection McParameterInstances
			if (McParameterInstances.Count > 0)
			{
				xmlWriter.WriteStartElement(@"MC-PARAMETER-INSTANCES", XmlFormatHelpers.NamespaceUrl);
				foreach (McDataInstance val in McParameterInstances)
				{
					// Both instance collections write MC-DATA-INSTANCE. The wrapper opened just
					// above is what ReadFromXml uses to pick the target collection.
					xmlWriter.WriteStartElement(@"MC-DATA-INSTANCE", XmlFormatHelpers.NamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();			
			}
			// collection McVariableInstances
			if (McVariableInstances.Count > 0)
			{
				xmlWriter.WriteStartElement(@"MC-VARIABLE-INSTANCES", XmlFormatHelpers.NamespaceUrl);
				foreach (McDataInstance val in McVariableInstances)
				{
					xmlWriter.WriteStartElement(@"MC-DATA-INSTANCE", XmlFormatHelpers.NamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();			
			}
			// collection reference MeasurableSystemConstantValuesRefs
			if (MeasurableSystemConstantValuesRefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS", XmlFormatHelpers.NamespaceUrl);
				foreach (SwSystemconstantValueSetObjectRef val in MeasurableSystemConstantValuesRefs)
				{
					// Each reference gets its own singular element inside the plural wrapper.
					// ReadFromXml matches exactly these two names.
					xmlWriter.WriteStartElement(@"MEASURABLE-SYSTEM-CONSTANT-VALUES-REF", XmlFormatHelpers.NamespaceUrl);
					val.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();			
			}
		}
		
		/// <summary>
		/// Read out this object from an XML fragment (=partial XmlDocument) which is in an autosar definition.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept. Other attributes are skipped without error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == @"S")
				{
					S = xmlReader.ReadContentAsString();
					continue;
				}
				if (xmlReader.LocalName == @"T")
				{
					T = xmlReader.ReadContentAsString();
					continue;
				}
			}
			// Returns to the element node so that IsEmptyElement and Read apply to the element,
			// not to an attribute.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// A self-closing element has no children. The caller's Read moves past it.
				return;
			}
			xmlReader.Read();

			// collection EmulationSupports
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				// There are four optional wrappers, accepted only in the order WriteAsXml writes
				// them. A wrapper out of that order is left unread and reaches the final end-tag
				// check.
				if (xmlReader.LocalName == @"EMULATION-SUPPORTS")
				{
					// A self-closing wrapper adds no items. The Read at the end of this block
					// steps past it.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// The loop ends at the first node that is not an item element. That node
						// must be the wrapper's end tag, and anything else goes to
						// HandleXmlFormatError.
						while (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == @"MC-SW-EMULATION-METHOD-SUPPORT")
						{
							McSwEmulationMethodSupport foo = new McSwEmulationMethodSupport(this);
							// The item is added before its content is read. If that read fails
							// part way, the item stays in the collection.
							EmulationSupports.Add(foo);
							foo.ReadFromXml(xmlReader);
							// The item leaves the reader on its own end tag. This Read advances to
							// the next item or to the wrapper's end tag.
							xmlReader.Read();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != @"EMULATION-SUPPORTS")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'EMULATION-SUPPORTS'.");
						}
					}
					// Steps past the wrapper's end tag, or past a self-closing wrapper, so the
					// next wrapper check starts on the following sibling.
					xmlReader.Read();
				}
			}
			// collection McParameterInstances
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"MC-PARAMETER-INSTANCES")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == @"MC-DATA-INSTANCE")
						{
							McDataInstance foo = new McDataInstance(this);
							// Same pattern as EMULATION-SUPPORTS. Here MC-DATA-INSTANCE items are
							// routed to McParameterInstances only because of the enclosing
							// wrapper's name.
							McParameterInstances.Add(foo);
							foo.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != @"MC-PARAMETER-INSTANCES")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MC-PARAMETER-INSTANCES'.");
						}
					}
					xmlReader.Read();
				}
			}
			// collection McVariableInstances
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"MC-VARIABLE-INSTANCES")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == @"MC-DATA-INSTANCE")
						{
							McDataInstance foo = new McDataInstance(this);
							// MC-DATA-INSTANCE items under this wrapper go to McVariableInstances.
							McVariableInstances.Add(foo);
							foo.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != @"MC-VARIABLE-INSTANCES")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MC-VARIABLE-INSTANCES'.");
						}
					}
					xmlReader.Read();
				}
			}
			// collection reference MeasurableSystemConstantValuesRefs
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						while (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == @"MEASURABLE-SYSTEM-CONSTANT-VALUES-REF")
						{
							SwSystemconstantValueSetObjectRef foo = new SwSystemconstantValueSetObjectRef(this);
							MeasurableSystemConstantValuesRefs.Add(foo);
							foo.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						if (xmlReader.NodeType != XmlNodeType.EndElement ||
							xmlReader.LocalName != @"MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS")
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS'.");
						}
					}
					xmlReader.Read();
				}
			}
			// On success the reader rests on this object's end tag, and the caller performs the
			// Read past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
