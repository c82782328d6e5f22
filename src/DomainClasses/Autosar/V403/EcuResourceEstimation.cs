using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This meta-class represents the ability to specify estimates for the resource consumption of basic software modules and / or application software components when mapped to an ECU.  The concrete use case is that an EcuResourceEstimation may specify resource estimations for one or multiple BSW modules as well as for one or multiple AUTOSAR runtimes (ARTEs) an application software component is executed in. The resource estimations may be specified regardless to the mapping of these SW artifacts to an ECU or deriving the values from an System?s configuration.
	/// </summary>
	public class EcuResourceEstimation : AutosarObject, IEcuResourceEstimation
	{
		#region Fields
		/// <summary>
		/// Optional parts are null until they are set. The two reference holders are created lazily
		/// by their getters and are never null when read.
		/// </summary>
		DocumentationBlock _introduction;
		ResourceConsumption _bswResourceEstimation;
		EcuInstanceObjectRef _ecuInstanceRef;
		ResourceConsumption _rteResourceEstimation;
		ISwcToEcuMappingObjectRefCollection _swCompToEcuMappingRefs;
		VariationPoint _variationPoint;
		#endregion
		#region Constructors
		public EcuResourceEstimation()
		{
		}
		public EcuResourceEstimation(IAutosarObjectBase parent)
            : base(parent)

		{
		}
		#endregion
		#region Object model
		#region Associations
		/// <summary>
		/// Indended to introduce the target system that realizes its expected weight.        Tags:     atp.Status=draft 
		/// </summary>
		public DocumentationBlock Introduction
		{
			get
			{
				return _introduction;
			}
			set
			{
				_introduction = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Resource estimations of BSW modules (if included within the scope of this EcuResourceEstimation).        Tags:     atp.Status=draft 
		/// </summary>
		public ResourceConsumption BswResourceEstimation
		{
			get
			{
				return _bswResourceEstimation;
			}
			set
			{
				_bswResourceEstimation = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// References one ECU (within the topology) to which this resource estimation is dedicated. The ECU may be an existing one represented by an EcuInstance. In case an ECU is not yet configured, this reference may also reference a PredefinedVariant, an HwElementCategory, or a HwCategory.  This allows for the specification of generic resource constraints regardless to a concrete HW element.        Tags:     atp.Status=draft 
		/// </summary>
		public EcuInstanceObjectRef EcuInstanceRef
		{
			// Getter-only and created on first access, so callers fill in this reference instead
			// of replacing it.
			get
			{
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
				return _ecuInstanceRef;
			}
		}
		/// <summary>
		/// Resource estimations of application software components (if included within the scope of this EcuResourceEstimation).        Tags:     atp.Status=draft 
		/// </summary>
		public ResourceConsumption RteResourceEstimation
		{
			get
			{
				return _rteResourceEstimation;
			}
			set
			{
				_rteResourceEstimation = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Provides the SwCompToRte? to? EcuMapping ? relations that define the mapping of a SwComponentType to an actual EcuInstance. Based on the intrinsically known runtime of that SwComponentType the resource estimation pertain to the Rte instance(s) on the mapped ECU.        Tags:     atp.Status=draft 
		/// </summary>
		public ISwcToEcuMappingObjectRefCollection SwCompToEcuMappingRefs
		{
			get
			{
                if (_swCompToEcuMappingRefs == null)
                {
                    _swCompToEcuMappingRefs = new SwcToEcuMappingObjectRefCollection(this);
                }
				return _swCompToEcuMappingRefs;
			}
		}
		/// <summary>
		/// If this optional Meta-Class is contained within the model the AUTOSAR element EcuResourceEstimation does contain further schema at this point of the schema which should be taken into account referring to chapter "Support for Variant Handling (Variation Points)"        Tags:     atp.Status=draft 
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
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion
        #region Creating methods
        /// <summary>
        /// Creates a new Introduction
        /// </summary>
        /// <returns>The created Introduction</returns>
        public DocumentationBlock AddNewIntroduction()
        {
            // Assigned through the property so that the new block's parent points to this object.
            Introduction = new DocumentationBlock();
            return Introduction;
        }
        /// <summary>
        /// Creates a new BswResourceEstimation
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns>The created BswResourceEstimation</returns>
        public ResourceConsumption AddNewBswResourceEstimation(String shortName)
        {
            // Through the setter, so the replaced estimation, if any, is dropped and the new one
            // is parented here.
            BswResourceEstimation = new ResourceConsumption(shortName);
            return BswResourceEstimation;
        }
        /// <summary>
        /// Creates a new RteResourceEstimation
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns>The created RteResourceEstimation</returns>
        public ResourceConsumption AddNewRteResourceEstimation(String shortName)
        {
            RteResourceEstimation = new ResourceConsumption(shortName);
            return RteResourceEstimation;
        }
        /// <summary>
        /// Creates a new VariationPoint
        /// </summary>
        /// <returns>The created VariationPoint</returns>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        #endregion
        #region Additional methods
        /// <summary>
        /// Visiting EcuInstanceRef and SwCompToEcuMappingRefs creates them through their lazy
        /// getters, so the null test on EcuInstanceRef is always true.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<EcuResourceEstimation>(this);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (BswResourceEstimation != null)
                {
                    BswResourceEstimation.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (EcuInstanceRef != null)
                {
                    EcuInstanceRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (RteResourceEstimation != null)
                {
                    RteResourceEstimation.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (SwCompToEcuMappingRefs.Count > 0)
                {
                    SwCompToEcuMappingRefs.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
            --visitor.CurrentLevel;
        }
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BswResourceEstimation != null)
            {
                xmlWriter.WriteStartElement("BSW-RESOURCE-ESTIMATION", XmlFormatHelpers.NamespaceUrl);
                BswResourceEstimation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty reference is skipped: the lazy getter always produces an object, so only a
            // non-empty target path marks the reference as really set.
            if ((EcuInstanceRef != null) && (string.IsNullOrEmpty(EcuInstanceRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (RteResourceEstimation != null)
            {
                xmlWriter.WriteStartElement("RTE-RESOURCE-ESTIMATION", XmlFormatHelpers.NamespaceUrl);
                RteResourceEstimation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The wrapper is left out when the collection is empty, since an empty wrapper would
            // not read back as a distinct state.
            if (SwCompToEcuMappingRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SW-COMP-TO-ECU-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (SwcToEcuMappingObjectRef current in SwCompToEcuMappingRefs)
                {
                    xmlWriter.WriteStartElement("SW-COMP-TO-ECU-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Children are read in the same fixed order that WriteAsXml emits; an element out of order
        /// ends up at the final end-element check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName =="INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BSW-RESOURCE-ESTIMATION"))
            {
                BswResourceEstimation = new ResourceConsumption();
                BswResourceEstimation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName =="ECU-INSTANCE-REF"))
            {
                // Reads into the lazily created reference instead of a new one, keeping its
                // parent.
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RTE-RESOURCE-ESTIMATION"))
            {
                RteResourceEstimation = new ResourceConsumption();
                RteResourceEstimation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMP-TO-ECU-MAPPING-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-COMP-TO-ECU-MAPPING-REF"))
                    {
                        SwcToEcuMappingObjectRef element = new SwcToEcuMappingObjectRef(this);
	
						// Each reference is parented and added before it is read.
						SwCompToEcuMappingRefs.Add(element);
						element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "SW-COMP-TO-ECU-MAPPING-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SW-COMP-TO-ECU-MAPPING-REFS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past a self-closing wrapper, onto the next
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName =="VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
		#endregion
	}
}
