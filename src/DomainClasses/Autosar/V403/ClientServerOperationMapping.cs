/*
 * Pairs a first and a second client-server operation through two operation references, maps their
 * arguments with data prototype mappings, and reads and writes all of this as XML. All three
 * members are created on first access with the mapping as parent, so they are never null.
 * WriteAsXml leaves out a reference whose target path is null or empty. ReadFromXml fills the
 * existing reference objects in place and expects children in the order ARGUMENT-MAPPINGS,
 * FIRST-OPERATION-REF, SECOND-OPERATION-REF.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ClientServerOperationMapping

    public class ClientServerOperationMapping : AutosarObject, IClientServerOperationMapping
    {
        #region private Element Fields
		
		// argument-mapping := DATA-PROTOTYPE-MAPPING // 0:*
        private IDataPrototypeMappingCollection _argumentMappings;
		
		// first-operation-ref := CLIENT-SERVER-OPERATION-REF // 1:1
        private ClientServerOperationObjectRef _firstOperationRef;
		
		// second-operation-ref := CLIENT-SERVER-OPERATION-REF // 1:1
        private ClientServerOperationObjectRef _secondOperationRef;
		
		#endregion
    
        #region Constructors

        public ClientServerOperationMapping()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerOperationMapping(IAutosarObjectBase parent)
          :base(parent)
        { }        
        #endregion

        #region Public Properties

		/// <summary>
        /// Data mapping for the data prototypes that are arguments of the client's operation on one side and the server's operation on the other side.  
        /// </summary>	
       public IDataPrototypeMappingCollection ArgumentMappings  
        {
            get 
            { 
                // Lazy creation means the getter never returns null, so the Count checks elsewhere
                // always have a collection to ask.
                if(_argumentMappings == null)
                {
                    _argumentMappings = new DataPrototypeMappingCollection(this);
                }
                return _argumentMappings; 
            }
        }
		
		/// <summary>
        /// Reference to the client operation of the client-server mapping.
        /// </summary>	
        public ClientServerOperationObjectRef  FirstOperationRef  
        {
            get 
            { 
                // A reference created here has no target path until one is set or read, and
                // WriteAsXml leaves such a reference out.
                if(_firstOperationRef == null)
                {
                    _firstOperationRef = new ClientServerOperationObjectRef(this);
                }
                return _firstOperationRef; 
            }
        }
		
		/// <summary>
        /// Reference to the server operation of the client-server mapping. 
        /// </summary>	
        public ClientServerOperationObjectRef  SecondOperationRef  
        {
            get 
            { 
                if(_secondOperationRef == null)
                {
                    _secondOperationRef = new ClientServerOperationObjectRef(this);
                }
                return _secondOperationRef; 
            }
        }
        #endregion
        
        
        #region IVisitable Members
        
        /// <summary>
        /// Same depth rule as the operation: children are visited only while CurrentLevel, raised
        /// by one here, stays below MaxLevel. The null checks on the references always pass,
        /// because the getters create them.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            //accepting this object
            visitor.Visit(this);

            //update current execution level
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                //visit parameter Elements
                if (ArgumentMappings.Count > 0)
                {
                    ArgumentMappings.AcceptVisitor(visitor);
                }
            }
			
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (FirstOperationRef != null)
                {
                    FirstOperationRef.AcceptVisitor(visitor);
                }
            }
		
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (SecondOperationRef != null)
                {
                    SecondOperationRef.AcceptVisitor(visitor);
                }
            }
			
            visitor.CurrentLevel -= 1;
        }
        #endregion

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes its part first. The checks below drop an unset reference rather than
            // write an empty element for it.
            base.WriteAsXml(xmlWriter);
            
            #region Parameters

			// handling of 'ArgumentMappings'
            if (ArgumentMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("ARGUMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                foreach (DataPrototypeMapping child in ArgumentMappings)
                {
                    xmlWriter.WriteStartElement("DATA-PROTOTYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
  
			// handling of 'FirstOperationRef'
			if(FirstOperationRef != null && !String.IsNullOrEmpty(FirstOperationRef.TargetPath))
			{
			     // Example: a FirstOperationRef with TargetPath /Pkg/If/Op is written as a
			     // FIRST-OPERATION-REF element holding that path and its DEST attribute; with no
			     // path, nothing is written.
			     xmlWriter.WriteStartElement("FIRST-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                 FirstOperationRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
			}
			
			// handling of 'SecondOperationRef'
			if(SecondOperationRef != null && !String.IsNullOrEmpty(SecondOperationRef.TargetPath))
			{
			     xmlWriter.WriteStartElement("SECOND-OPERATION-REF", XmlFormatHelpers.NamespaceUrl);
                 SecondOperationRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
			}
            #endregion
        }

        /// <summary>
        /// Reads only the S and T attributes, then the optional children in fixed order. A missing
        /// child is skipped; a child out of order is left unread and reported by the final check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
            }
            
            // move to element and return if it is an empty element
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            
            // process child elements
            xmlReader.Read();
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-MAPPING")
                    {
                        DataPrototypeMapping curDataPrototypeMapping = new DataPrototypeMapping(this);
                        this.ArgumentMappings.Add(curDataPrototypeMapping);
                        curDataPrototypeMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENT-MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARGUMENT-MAPPINGS'.");
                    }
                }
                xmlReader.Read(); // move over end element
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIRST-OPERATION-REF")
            {
                // Reads into the reference this mapping already holds, created by the getter if
                // needed, rather than replacing it with a new object.
                FirstOperationRef.ReadFromXml(xmlReader);				
                xmlReader.Read();
            }									
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECOND-OPERATION-REF")
            {
                SecondOperationRef.ReadFromXml(xmlReader);				
                xmlReader.Read();
            }						
			
            // if not EndElement then node was not read
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Reports any node other than the mapping's own end tag.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
