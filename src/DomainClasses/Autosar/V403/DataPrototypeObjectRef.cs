using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A reference to DataPrototype. This class is automatically generated. Changes will be lost.
    /// </summary>
	public class DataPrototypeObjectRef : AutosarObjectRef { 
		
        #region Fields


		//Tags of subelements
		private DataPrototypeSubtypesEnum _dest;


        #endregion // Fields


        #region Constructors

		
        public DataPrototypeObjectRef()
            : base()
        {
        }

		public DataPrototypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
        {
        }


        #endregion // Constructors


		#region Properties

		
		/// <summary>
		/// Gets/Sets the value of the DEST attribute
		/// </summary>
		public DataPrototypeSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}


	    /// <summary>
	    /// Gets or sets the target referenced by DataPrototypeObjectRef.
	    /// If value is null, no target is referenced. The target of DataPrototypeObjectRef cannot be set by TARGET-PATH. If set through TARGET-PATH the target cannot be found.
	    /// </summary>
        public IDataPrototype Target	
	    {
		    get
		    {
			    // Dest decides which type the target is cast to. If Dest does not match the stored
			    // target's runtime type, the cast yields null, so Target reads as null even though
			    // TargetAsReferrable is set.
			    switch (this.Dest)
			    {
									case DataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT:
				return this.TargetAsReferrable as ApplicationArrayElement;
					 case DataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT:
				return this.TargetAsReferrable as ApplicationRecordElement;
					 case DataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE:
				return this.TargetAsReferrable as IApplicationCompositeElementDataPrototype;
					 case DataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE:
				return this.TargetAsReferrable as ArgumentDataPrototype;
					 case DataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE:
				return this.TargetAsReferrable as ParameterDataPrototype;
					 case DataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE:
				return this.TargetAsReferrable as VariableDataPrototype;
					 case DataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE:
				return this.TargetAsReferrable as IAutosarDataPrototype;
					 case DataPrototypeSubtypesEnum.DATA_PROTOTYPE:
				return this.TargetAsReferrable as IDataPrototype;		
			    }
			    return null;
		    }
		    set 
		    {
																					
						// The target is stored first. Dest is then derived from the runtime type
						// of the value.
						this.TargetAsReferrable = value;
						
						// The concrete classes are tested before the interfaces, so the most
						// specific tag wins. Moving an interface test above a class test would
						// write a broader DEST value for that class.
						if(value is ApplicationArrayElement){
							this.Dest=DataPrototypeSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
							return;
						}
						if(value is ApplicationRecordElement){
							this.Dest=DataPrototypeSubtypesEnum.APPLICATION_RECORD_ELEMENT;
							return;
						}
						if(value is IApplicationCompositeElementDataPrototype){
							this.Dest=DataPrototypeSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
							return;
						}
						if(value is ArgumentDataPrototype){
							this.Dest=DataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
							return;
						}
						if(value is ParameterDataPrototype){
							this.Dest=DataPrototypeSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
							return;
						}
						if(value is VariableDataPrototype){
							this.Dest=DataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
							return;
						}
						if(value is IAutosarDataPrototype){
							this.Dest=DataPrototypeSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
							return;
						}
							// A null target clears the reference but leaves Dest at its previous
							// value.
							if (value != null) {
								this.Dest=DataPrototypeSubtypesEnum.DATA_PROTOTYPE;
							}
 
		    }
	    }

        public ApplicationArrayElement TargetAsApplicationArrayElement
        {
            get 
			{
				return this.Target as ApplicationArrayElement; 				
			}
            set 
			{ 
				this.Target = value;				
			}
        }

        public ApplicationRecordElement TargetAsApplicationRecordElement
        {
            get 
			{
				return this.Target as ApplicationRecordElement; 				
			}
            set 
			{ 
				this.Target = value;				
			}
        }

        public ArgumentDataPrototype TargetAsArgumentDataPrototype
        {
            get 
			{
				return this.Target as ArgumentDataPrototype; 				
			}
            set 
			{ 
				this.Target = value;				
			}
        }

        public ParameterDataPrototype TargetAsParameterDataPrototype
        {
            get 
			{
				return this.Target as ParameterDataPrototype; 				
			}
            set 
			{ 
				this.Target = value;				
			}
        }

        public VariableDataPrototype TargetAsVariableDataPrototype
        {
            get 
			{
				return this.Target as VariableDataPrototype; 				
			}
            set 
			{ 
				this.Target = value;				
			}
        }


	    #endregion // Properties 


		#region Writing to XML


		/// <summary>
		/// Writes the state of the current reference element to the Xml stream. Uses the information in _referrableRef.
		/// </summary>
		/// <param name="xmlWriter"></param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{           
			// The base writes its own part first. Everything below is attributes and text on the
			// same element, and attributes must come before the text.
			base.WriteAsXml( xmlWriter ); 
			
			if (Base != null) {
				xmlWriter.WriteStartAttribute("BASE");  
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			
			if (Index != null) {
				xmlWriter.WriteStartAttribute("INDEX");  
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			
    	    xmlWriter.WriteStartAttribute("DEST");  
			// The enum name is turned into the XML form, e.g. VARIABLE_DATA_PROTOTYPE becomes
			// VARIABLE-DATA-PROTOTYPE. ReadFromXml reverses this by mapping hyphens back to
			// underscores.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path is the element's text content. It is written after every attribute because
			// XmlWriter cannot add attributes once content has started.
			xmlWriter.WriteString(TargetPath);
		}


        #endregion // Writing to XML

		
		#region Reading from XML


		/// <summary>
		/// From ADOD.bcs: This is the xml 'reader' code for the XmlChoiceMember, as prepared by our template-based code generator.				
		/// It parses all XML elements that define an DataPrototypeObjectRef instance, using a top-down approach.				
		/// The name of the container element is peeked but not parsed.
		/// It then creates child objects and uses the known sequence of elements to choose the correct one and initialize its values.				
		/// The unknown child objects are fed recursively to the top level parser, to be handled in the same way.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
	        // Attributes other than S, T, BASE, INDEX and DEST are skipped. An unknown DEST value
	        // makes Enum.Parse throw an ArgumentException.
	        while (xmlReader.MoveToNextAttribute()) {				
			if (xmlReader.LocalName == "S")				            
                    this.S = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "T")				            
                    this.T = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "BASE")				            
                    this.Base = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "INDEX")				            
                    this.Index = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "DEST")				            
                    this.Dest = (DataPrototypeSubtypesEnum)Enum.Parse(typeof(DataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            // This returns from the last attribute to the element, so IsEmptyElement describes the
            // element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

			// This moves onto the text node, or straight onto the end element when the reference
			// has no text.
			xmlReader.Read();

			if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
			    this.TargetPath = xmlReader.ReadContentAsString();

			// The reader must end on this element's end tag. The caller reads past it.
			if (!(xmlReader.NodeType == XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}


		}

        #endregion // Reading from XML
		

    }
}
