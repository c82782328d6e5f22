/*
 * Models one ECU configuration container value, which holds a definition reference, parameter
 * values, reference values, nested sub containers and an optional variation point, and moves that
 * tree between objects and XML. The getters for the definition reference and the three collections
 * create their object on first read, owned by this container, so the reader, writer and visitor
 * can use them without null checks. ReadFromXml takes the children in one fixed order, and each
 * branch leaves the reader on the node after that child. WriteAsXml emits the children in the same
 * order. AcceptVisitor walks the same children depth-first, limited by the visitor's level
 * counter.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml;
    // ========= user code - do not touch the following line ============
    

	/// <summary>
	/// </summary>
	/// <remarks>
	/// The EcucContainerValue is a container concept (typically aggregated
    /// Into EcucModuleConfigurationValues or another EcucContainerValue) the sub
    /// elements that can be contained define the configuration values (with their
    /// actual values) that are used at runtime.
    /// Tags: atp.recommendedPackage=EcucContainerValues atp.Status=draft
	/// </remarks>
	public class EcucContainerValue: AutosarIdentifiableObject, IEcucContainerValue
	{
		#region Fields

        // ======== private fields ========
        private EcucContainerDefObjectRef _definitionRef;
        /// <summary>
        /// These backing fields stay null until their getter is first read, so code in this class
        /// should go through the properties rather than the fields.
        /// </summary>
        private IEcucContainerValue_ParameterValuesCollection _parameterValues;
        private IEcucContainerValue_ReferenceValuesCollection _referenceValues;
        private IEcucContainerValueCollection _subContainers;
        /// <summary>
        /// No getter fills this one in. It stays null until it is assigned or read from XML, and
        /// while it is null no VARIATION-POINT is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

		#endregion Fields

		#region Constructors

        /// <summary>
        /// </summary>
		public EcucContainerValue():
			base()
		{
		}
	
        /// <summary>
        /// </summary>
		public EcucContainerValue(IAutosarObjectBase parent):
			base(parent)
		{
		}
        /// <summary>
        /// </summary>
		public EcucContainerValue(string shortName):
			base(shortName)
		{
		}
		#endregion Constructors

		#region Properties

        /// <summary>
		/// this can be either an absolute or a relative reference.
        /// Tags: atp.Splitkey=text atp.Recommendation=OPTIONAL
		/// </summary>
        public EcucContainerDefObjectRef DefinitionRef
        {
            get
            {
                if (_definitionRef == null)
                {
                    // The getter creates the reference with this container as owner on first
                    // access, so the null tests in AcceptVisitor and WriteAsXml always pass. The
                    // writer therefore uses TargetPath to decide whether to emit it.
                    _definitionRef = new EcucContainerDefObjectRef(this);
                }
                return _definitionRef; 
            }
        }

	    /// <summary>
		/// Tags: atp.Splitkey=parameterValues atp.Recommendation=OPTIONAL
		/// </summary>
        public IEcucContainerValue_ParameterValuesCollection ParameterValues
        {
            get
            {
                // AcceptVisitor and WriteAsXml read Count, so they create an empty collection here
                // even for a container that has no parameters.
                if (_parameterValues == null)
                {
                    _parameterValues = new EcucContainerValue_ParameterValuesCollection(this);
                }
                return _parameterValues; 
            }
        }

	    /// <summary>
		/// Tags: atp.Splitkey=referenceValues atp.Recommendation=OPTIONAL
		/// </summary>
        public IEcucContainerValue_ReferenceValuesCollection ReferenceValues
        {
            get
            {
                if (_referenceValues == null)
                {
                    _referenceValues = new EcucContainerValue_ReferenceValuesCollection(this);
                }
                return _referenceValues; 
            }
        }

	    /// <summary>
		/// The sub containers of this container. The existing sub containers depend on the individual ECU configuration (e.g. ECU configuration parameter structure)
		/// Tags: atp.Splitkey=subContainers atp.Recommendation=OPTIONAL
		/// </summary>
        public IEcucContainerValueCollection SubContainers
        {
            get
            {
                if (_subContainers == null)
                {
                    // Sub containers are kept as full EcucContainerValue objects, so the tree can
                    // nest to any depth, and reading, writing and visiting recurse through it.
                    _subContainers = new EcucContainerValueCollection(this);
                }
                return _subContainers; 
            }
        }

        /// <summary>
		/// In the case SHORT-NAMES exist with variable multiplicity (e.g. equal to "*") and the best means of identifying a element
        /// instance is via the shortNames, then the shortNames of the elements have to be unique within their parent element(s) but do
        /// NOT need to be unique across all those parent elements (of the same type) that can be derived from a g.g. class with variable
        /// multiplicity.
        /// !CAUTION
        /// To ensure uniquness of such elements a solution to either adjust the shortName or by using a solution such as a vriation point
        /// will be required. For example, in the case of two VariationPoints all elements in one branch could have an adjusted shortName or in
        /// the case of containers a shortLabel could be used.
		/// Tags: atp.Splitkey=variationPoint atp.Recommendation=OPTIONAL
		/// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; } 
            set
            {
                _variationPoint = value;
                // Assigning a point re-parents it to this container. Assigning null only clears
                // the field and leaves the old point's ParentElement as it was.
                if( value != null ) value.ParentElement = this;                
            }
        }


        public override IAutosarReferrableObject this[string shortName]
        { 
            get 
            { 
                // The lookup by short name searches only the sub containers, not parameter or
                // reference values. The collection returns the first match, or null if no sub
                // container has that name.
                return SubContainers[shortName]; 
            }
        }
		#endregion Properties

		#region Methods
	    /// <summary>
        /// This method defines new VariationPoint
		/// Tags: atp.Splitkey=variationPoint atp.Recommendation=OPTIONAL
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing point is replaced. The new one goes through the setter, so its
            // ParentElement is set to this container.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        // ========  methods ========
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Call visitor.Visit()
			visitor.Visit(this);

			// The level is raised before the children and lowered again afterwards, so sibling
			// containers are visited at the same level. For example, with CurrentLevel 0 and
			// MaxLevel 1, this container is visited, the level becomes 1, and none of its children
			// is visited.
			visitor.CurrentLevel++;

			// children
			
	        if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
	        {
	            LongName.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
	        {
	            Desc.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
	        {
	            AdminData.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
	        {
	            Introduction.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
	        {
	            Annotations.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && DefinitionRef != null)
	        {
	            // Because the getter always creates the reference, it is visited whenever the
	            // level allows, even when its target path is empty.
	            DefinitionRef.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && ParameterValues.Count > 0)
	        {
	            ParameterValues.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && ReferenceValues.Count > 0)
	        {
	            ReferenceValues.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && SubContainers.Count > 0)
	        {
	            SubContainers.AcceptVisitor(visitor);
	        }
	        if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
	        {
	            VariationPoint.AcceptVisitor(visitor);
	        }

			// This restores the level the caller had, so the next sibling visited by the parent
			// sees the same depth as this container did.
			visitor.CurrentLevel--;
		}
		
        /// <summary>
        /// Writes the element as Xml
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// The base class writes its own part first. The children below then follow in the same
			// order that ReadFromXml expects them.
			base.WriteAsXml(xmlWriter);
			// child elements
		    if (DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
		    {
		        // Only a reference with a non-empty target path is written. An untouched reference
		        // created by the getter therefore produces no DEFINITION-REF element.
		        xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
		        DefinitionRef.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement();
		    }
		    if (ParameterValues.Count > 0)
		    {
		        xmlWriter.WriteStartElement("PARAMETER-VALUES", XmlFormatHelpers.NamespaceUrl);
		        foreach (IEcucContainerValue_ParameterValue item in ParameterValues)
		        {
		            // Each item is wrapped in the element name of its runtime type. An item of any
		            // other type implementing the interface writes nothing.
		            if (item is EcucAddInfoParamValue)
		            {
		                EcucAddInfoParamValue wItem = (EcucAddInfoParamValue)item;
		                xmlWriter.WriteStartElement("ECUC-ADD-INFO-PARAM-VALUE", XmlFormatHelpers.NamespaceUrl);
		                wItem.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		            }
		            else if (item is EcucNumericalParamValue)
		            {
		                EcucNumericalParamValue wItem = (EcucNumericalParamValue)item;
		                xmlWriter.WriteStartElement("ECUC-NUMERICAL-PARAM-VALUE", XmlFormatHelpers.NamespaceUrl);
		                wItem.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		            }
		            else if (item is EcucTextualParamValue)
		            {
		                EcucTextualParamValue wItem = (EcucTextualParamValue)item;
		                xmlWriter.WriteStartElement("ECUC-TEXTUAL-PARAM-VALUE", XmlFormatHelpers.NamespaceUrl);
		                wItem.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		            }
		        }
		        xmlWriter.WriteEndElement();
		    }
		    if (ReferenceValues.Count > 0)
		    {
		        xmlWriter.WriteStartElement("REFERENCE-VALUES", XmlFormatHelpers.NamespaceUrl);
		        foreach (IEcucContainerValue_ReferenceValue item in ReferenceValues)
		        {
		            // Only these two concrete types produce output. Any other reference value type
		            // in the collection is passed over without output.
		            if (item is EcucInstanceReferenceValue)
		            {
		                EcucInstanceReferenceValue wItem = (EcucInstanceReferenceValue)item;
		                xmlWriter.WriteStartElement("ECUC-INSTANCE-REFERENCE-VALUE", XmlFormatHelpers.NamespaceUrl);
		                wItem.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		            }
		            else if (item is EcucReferenceValue)
		            {
		                EcucReferenceValue wItem = (EcucReferenceValue)item;
		                xmlWriter.WriteStartElement("ECUC-REFERENCE-VALUE", XmlFormatHelpers.NamespaceUrl);
		                wItem.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		            }
		        }
		        xmlWriter.WriteEndElement();
		    }
		    if (SubContainers.Count > 0)
		    {
		        xmlWriter.WriteStartElement("SUB-CONTAINERS", XmlFormatHelpers.NamespaceUrl);
		        // Every sub container is written through its own WriteAsXml, so a nested tree is
		        // emitted by recursion in the same element order as this one.
		        foreach (EcucContainerValue item in SubContainers)
		        {
		            xmlWriter.WriteStartElement("ECUC-CONTAINER-VALUE", XmlFormatHelpers.NamespaceUrl);
		            item.WriteAsXml(xmlWriter);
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
        /// Reads the element from XML
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are taken over. Any other attribute on the
                // element is ignored.
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }
            // The reader is moved back from the last attribute to the element itself, so
            // IsEmptyElement and Read act on the element and not on an attribute.
            xmlReader.MoveToElement();

            // For a self-closing element, the reader is left on it. The caller's following Read
            // moves past it, just as it moves past the end tag of a non-empty element.
            if (xmlReader.IsEmptyElement)
            {
                // Empty element without child definitions.
                return;
            }
            // This steps onto the first child. From here each optional child is tested once, in
            // fixed order, so a child out of that order is not consumed and leads to the
            // end-element error below.
            xmlReader.Read(); // Read within element

            // child elements
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
		    {
		        // An empty SHORT-NAME element leaves ShortName unchanged. Otherwise the text is
		        // read, and ReadContentAsString stops on the closing tag, which the Read after
		        // this block steps over.
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            ShortName = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
		    {
		        // A fresh object replaces any earlier long name. As with this method, the child's
		        // reader is expected to stop on its own closing node, and the Read that follows
		        // moves on to the next sibling.
		        LongName = new MultilanguageLongName();
		        LongName.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
		    {
		        Desc = new MultiLanguageOverviewParagraph();
		        Desc.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
		            Category = xmlReader.ReadContentAsString();
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
		    {
		        AdminData = new AdminData();
		        AdminData.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
		    {
		        Introduction = new DocumentationBlock();
		        Introduction.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read(); // Read within element
		            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
		            {
		                // Each annotation is created with this container as owner and added before
		                // its content is read. A failure while reading therefore leaves a partly
		                // filled entry in the list.
		                Annotation wItem = new Annotation(this);
		                Annotations.Add(wItem);
		                wItem.ReadFromXml(xmlReader);
		                xmlReader.Read();
		            }
		            // Once no more ANNOTATION elements follow, the reader must be on the closing
		            // ANNOTATIONS tag. Anything else is passed to HandleXmlFormatError.
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
		    {
		        // Unlike the other children, the reference object is not replaced. The one from
		        // the getter, already owned by this container, is filled in place.
		        DefinitionRef.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-VALUES")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read(); // Read within element
		            // This loop picks the concrete parameter type by element name, with no fixed
		            // order among the three kinds. The first unknown node ends the loop and is
		            // then checked against the closing PARAMETER-VALUES tag.
		            while (true)
		            {
		                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ADD-INFO-PARAM-VALUE")
		                {
		                    // The item is built with this container as owner, but the collection's
		                    // Add then sets its ParentElement to the collection itself.
		                    EcucAddInfoParamValue wItem = new EcucAddInfoParamValue(this);
		                    ParameterValues.Add(wItem);
		                    wItem.ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-NUMERICAL-PARAM-VALUE")
		                {
		                    EcucNumericalParamValue wItem = new EcucNumericalParamValue(this);
		                    ParameterValues.Add(wItem);
		                    wItem.ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-TEXTUAL-PARAM-VALUE")
		                {
		                    EcucTextualParamValue wItem = new EcucTextualParamValue(this);
		                    ParameterValues.Add(wItem);
		                    wItem.ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else
		                {
		                    break;
		                }
		            }
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PARAMETER-VALUES")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PARAMETER-VALUES'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUES")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read(); // Read within element
		            while (true)
		            {
		                // Both reference kinds may appear interleaved. Each is created, added and
		                // then read, in the same way as the parameter values above.
		                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INSTANCE-REFERENCE-VALUE")
		                {
		                    EcucInstanceReferenceValue wItem = new EcucInstanceReferenceValue(this);
		                    ReferenceValues.Add(wItem);
		                    wItem.ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-REFERENCE-VALUE")
		                {
		                    EcucReferenceValue wItem = new EcucReferenceValue(this);
		                    ReferenceValues.Add(wItem);
		                    wItem.ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else
		                {
		                    break;
		                }
		            }
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "REFERENCE-VALUES")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'REFERENCE-VALUES'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-CONTAINERS")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read(); // Read within element
		            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CONTAINER-VALUE")
		            {
		                // Nested containers are read by recursion into this same method, so the
		                // nesting depth of the XML sets the call depth here.
		                EcucContainerValue wItem = new EcucContainerValue(this);
		                SubContainers.Add(wItem);
		                wItem.ReadFromXml(xmlReader);
		                xmlReader.Read();
		            }
		            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SUB-CONTAINERS")
		            {
		                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SUB-CONTAINERS'.");
		            }
		        }
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		    {
		        // Assigning through the setter sets the new point's ParentElement to this
		        // container before its content is read.
		        VariationPoint = new VariationPoint();
		        VariationPoint.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }

            // After the last known child, the reader must be on this element's closing tag, and it
            // is left there for the caller. Reaching this error usually means a child was unknown
            // or appeared out of the expected order.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
		#endregion Methods

    } // end of class EcucContainerValue
} // end of namespace torneTec.DomainClasses.Autosar.V403
