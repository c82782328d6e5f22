/*
 * Models one client-server operation as an identifiable AUTOSAR element and moves it to and from
 * XML. The operation holds its arguments, three reference collections for possible errors, and an
 * optional variation point. Each collection is created on first access with this operation as
 * parent, so callers can add to it at once and never get null back. AcceptVisitor walks the
 * operation and its children down to the visitor's depth limit. WriteAsXml and ReadFromXml use the
 * same fixed order of child elements, because the reader matches each optional element only once,
 * in sequence, and treats anything left over as a format error.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ClientServerOperation

    public class ClientServerOperation : AutosarIdentifiableObject, IClientServerOperation
    {
        #region private Element Fields
		
		// argument := ARGUMENT-DATA-PROTOTYPE // 0:*
        private IArgumentDataPrototypeCollection _arguments;
		
		// possible-error-ref := POSSIBLE-ERROR-REF // 0:*
        private IApplicationErrorObjectRefCollection _possibleErrorRefs;
        /// <summary>
        /// Serialized inside POSSIBLE-AP-ERROR-REFS, one POSSIBLE-AP-ERROR-REF element per item;
        /// created lazily like the other collections.
        /// </summary>
        private IApApplicationErrorObjectRefCollection _possibleApErrorRefs;
        /// <summary>
        /// Serialized inside POSSIBLE-AP-ERROR-SET-REFS, one POSSIBLE-AP-ERROR-SET-REF element per
        /// item.
        /// </summary>
        private IApApplicationErrorSetObjectRefCollection _possibleApErrorSetRefs;
		
		// variation-point := VARIATION-POINT // 0:1
        private VariationPoint _variationPoint;
		
		#endregion
    
        #region Constructors

        /// <summary>
        /// The constructors differ only in what they pass to the base: nothing, the parent, or the
        /// short name. None of them creates a child collection; that happens on first access.
        /// </summary>
        public ClientServerOperation()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerOperation(IAutosarObjectBase parent)
          :base(parent)
        { }

        /// <param name="shortName">The short name.</param>      
        public ClientServerOperation(string shortName)
          :base(shortName)
        { }
        #endregion

        #region Public Properties

		/// <summary>
        /// Arguments which may be inputs or outputs or both.  
        /// </summary>	
       public IArgumentDataPrototypeCollection Arguments  
        {
            get 
            { 
                // Created on first read with this operation as parent, so the getter never returns
                // null and the Count checks in AcceptVisitor and WriteAsXml never meet null on a
                // fresh object.
                if(_arguments == null)
                {
                    _arguments = new ArgumentDataPrototypeCollection(this);
                }
                return _arguments; 
            }
        }
		
		/// <summary>
        /// Possible runtime errors defined on the level of the client provided interface.  This should be a refinement of the error reference on service or SoftwareComponent level  
        /// </summary>	
       public IApplicationErrorObjectRefCollection PossibleErrorRefs  
        {
            get 
            { 
                // Same lazy creation as Arguments, with this operation as parent.
                if(_possibleErrorRefs == null)
                {
                    _possibleErrorRefs = new ApplicationErrorObjectRefCollection(this);
                }
                return _possibleErrorRefs; 
            }
        }
		
        /// <summary>
        /// The application errors of the adaptive platform that the method may answer.
        /// </summary>
        public IApApplicationErrorObjectRefCollection PossibleApErrorRefs
        {
            get
            {
                if(_possibleApErrorRefs == null)
                {
                    // Same lazy creation; the field is assigned only here, so it always holds the
                    // concrete collection type that ReadFromXml casts to.
                    _possibleApErrorRefs = new ApApplicationErrorObjectRefCollection(this);
                }
                return _possibleApErrorRefs;
            }
        }

        /// <summary>
        /// The sets of application errors of the adaptive platform that the method may answer.
        /// </summary>
        public IApApplicationErrorSetObjectRefCollection PossibleApErrorSetRefs
        {
            get
            {
                if(_possibleApErrorSetRefs == null)
                {
                    // Same lazy creation; as with the AP error refs, only the concrete collection
                    // type is ever stored.
                    _possibleApErrorSetRefs = new ApApplicationErrorSetObjectRefCollection(this);
                }
                return _possibleApErrorSetRefs;
            }
        }
		
		/// <summary>  
        /// This element provides variation points for the RTE Generation configuration.  
        /// </summary>	

        public VariationPoint VariationPoint  
        {
            get { return _variationPoint; }
            set 
            { 
                _variationPoint = value;
                // Only a non-null value is re-parented. Setting null clears the field and leaves
                // the old point's ParentElement as it was.
                if(value != null)
                {
                    value.ParentElement = this;
                }    
            }
        }
	   #endregion

        #region Indexers
        
        /// <summary>
        /// Gets an IAutosarReferrableObject by shortName. 
        /// </summary>
        /// <example><code>
        /// IAutosarReferrableObject foo = myObject["ShortName of object"];
        /// </code></example>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Lookup by short name searches only the arguments, so error references and the
            // variation point cannot be reached through this indexer.
            get { return Arguments[shortName]; }
        }
        
        #endregion

        #region Element Creation Methods
		/// <summary>
        /// Adds a new VariationPoint
        /// </summary>
        /// <returns>The new created object.</returns>      

        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter, so the new point gets this operation as
            // ParentElement; any existing variation point is replaced.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
		#endregion
        
        #region IVisitable Members

        /// <summary>
        /// Visits this operation first, then raises CurrentLevel so its children are visited one
        /// level deeper, and lowers it again at the end to restore the caller's level. Example:
        /// with MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, each depth test fails,
        /// and only the operation itself is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            //accepting client operation
            visitor.Visit(this);

            //update current execution level
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                //accepting IMultilanguageReferrable elements
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
         
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                //visit IIdentifiable Elements
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
         
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }
          
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
         
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // accepting annotation elements                   
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
		
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                //visit parameter Elements
                if (Arguments.Count > 0)
                {
                    Arguments.AcceptVisitor(visitor);
                }
            }
			
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                //visit reference Elements
                if (PossibleErrorRefs.Count > 0)
                {
                    PossibleErrorRefs.AcceptVisitor(visitor);
                }
            }
		
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
			
            visitor.CurrentLevel -= 1;
        }
        #endregion

        /// <summary>
        /// Writes only the content of the operation element; the caller writes the enclosing start
        /// and end tags. The base class writes its part first, so the elements below follow it.
        /// Each group is wrapped in a plural container element that is left out when the group is
        /// empty.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            #region Parameters

			// handling of 'Arguments'
            if (Arguments.Count > 0)
            {
                // Each argument gets its own ARGUMENT-DATA-PROTOTYPE element here, since the
                // child's WriteAsXml writes only its content.
                xmlWriter.WriteStartElement("ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (ArgumentDataPrototype child in Arguments)
                {
                    xmlWriter.WriteStartElement("ARGUMENT-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
  
            // Writing POSSIBLE-AP-ERROR-REFS and POSSIBLE-AP-ERROR-SET-REFS
            if (PossibleApErrorRefs.Count > 0)
            {
                // The AP reference groups are written before POSSIBLE-ERROR-REFS, matching the
                // order in which ReadFromXml looks for them. Swapping the blocks in one method
                // only would leave elements unread.
                xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ApApplicationErrorObjectRef child in PossibleApErrorRefs)
                {
                    xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-REF", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (PossibleApErrorSetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-SET-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ApApplicationErrorSetObjectRef child in PossibleApErrorSetRefs)
                {
                    xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-SET-REF", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Writing POSSIBLE-ERROR-REFS with possibleErrorRefs
            if (PossibleErrorRefs.Count > 0)
            {
                // Classic error references come last among the reference groups, again in step
                // with the read order.
                xmlWriter.WriteStartElement("POSSIBLE-ERROR-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ApplicationErrorObjectRef child in PossibleErrorRefs)
                {
                    xmlWriter.WriteStartElement("POSSIBLE-ERROR-REF", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
			
			// handling of 'VariationPoint'
			if(VariationPoint != null)
			{
			     // VARIATION-POINT is the final child in both writing and reading.
			     xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                 VariationPoint.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
			}
            #endregion
        }

        /// <summary>
        /// Expects the reader on the operation's start element and leaves it on that element's end
        /// tag, or on the start tag itself if the element is empty. Either way, the caller's
        /// following Read moves past the whole element.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes; any other attribute is skipped without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S  = (xmlReader.ReadContentAsString());
                }
                else if (xmlReader.LocalName == "T")
                {
                    T  = (xmlReader.ReadContentAsString());
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid  = (xmlReader.ReadContentAsString());
                }
            }
            
            // move to element and return if it is an empty element
            xmlReader.MoveToElement();
            // An empty element has no children and no end tag to reach, so reading stops here.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            
            // process child elements
            xmlReader.Read();
            // SHORT-NAME text is read only when the element has content, and the check lets an end
            // tag through so an explicit but empty body is accepted. ReadContentAsString leaves
            // the reader on the end tag, which the next Read steps over.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // move over end element
            }
            // From here on, each optional child is matched once, in this fixed order. Its
            // ReadFromXml leaves the reader on its end tag, and the Read after it moves on to the
            // next sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // move over end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); // move over end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // move over end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); // move over end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // move over end element
            }
            // Each ANNOTATION is added to the collection before its content is read. The loop
            // stops at the first node that is not an ANNOTATION element, and that node must then
            // be the ANNOTATIONS end tag.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation curAnnotation = new Annotation(this);
                        this.Annotations.Add(curAnnotation);
                        curAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read(); // move over end element
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }
			
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-DATA-PROTOTYPE")
                    {
                        // Created with this operation as parent and added before reading, so its
                        // own ReadFromXml runs while it already sits in Arguments.
                        ArgumentDataPrototype curArgumentDataPrototype = new ArgumentDataPrototype(this);
                        this.Arguments.Add(curArgumentDataPrototype);
                        curArgumentDataPrototype.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARGUMENTS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }

            // handling for tags 'POSSIBLE-AP-ERROR-REFS' and 'POSSIBLE-AP-ERROR-SET-REFS'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-AP-ERROR-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-AP-ERROR-REF")
                    {
                        // The cast to the concrete collection always succeeds, because the getter
                        // only ever creates that type.
                        ApApplicationErrorObjectRef curApApplicationErrorObjectRef = new ApApplicationErrorObjectRef(this);
                        ((ApApplicationErrorObjectRefCollection)this.PossibleApErrorRefs).Add(curApApplicationErrorObjectRef);
                        curApApplicationErrorObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POSSIBLE-AP-ERROR-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POSSIBLE-AP-ERROR-REFS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-AP-ERROR-SET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-AP-ERROR-SET-REF")
                    {
                        ApApplicationErrorSetObjectRef curApApplicationErrorSetObjectRef = new ApApplicationErrorSetObjectRef(this);
                        ((ApApplicationErrorSetObjectRefCollection)this.PossibleApErrorSetRefs).Add(curApApplicationErrorSetObjectRef);
                        curApApplicationErrorSetObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POSSIBLE-AP-ERROR-SET-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POSSIBLE-AP-ERROR-SET-REFS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }

            // handling for tag 'POSSIBLE-ERROR-REFS'
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERROR-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERROR-REF")
                    {
                        // Classic error references are read after both AP groups, mirroring
                        // WriteAsXml.
                        ApplicationErrorObjectRef curApplicationErrorObjectRef = new ApplicationErrorObjectRef(this);
                        this.PossibleErrorRefs.Add(curApplicationErrorObjectRef);
                        curApplicationErrorObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POSSIBLE-ERROR-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POSSIBLE-ERROR-REFS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }
			
            // Assigning through the property sets the new point's ParentElement before its content
            // is read.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);				
                xmlReader.Read();
            }						
			
            // if not EndElement then node was not read
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Reached when a child is unknown or out of order: the reader stops on that child
                // instead of on the operation's end tag.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
