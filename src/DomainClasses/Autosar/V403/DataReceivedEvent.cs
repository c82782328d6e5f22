using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;


namespace torneTec.DomainClasses.Autosar.V403
{        
    /// <summary>
    /// This event is raised whenever new data is received. Partly due to verification reasons the writing and reading variation endpoint is modeled as separate RTEEvents. This is a class representing the meta-model 'DataReceivedEvent' element.
    /// </summary>
	public class DataReceivedEvent : AutosarIdentifiableObject, IDataReceivedEvent, ISwcInternalBehavior_Event { 
        #region Fields
	
		//Tags of subelements
		private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
	    /// <summary>
	    /// The fields stay null until first use. StartOnEventRef and DisabledModeIrefs create
	    /// theirs on demand.
	    /// </summary>
	    private RunnableEntityObjectRef _startOnEventRef;
	    private VariationPoint _variationPoint;
	    private RVariableInAtomicSwcInstanceRef _dataIref;

        #endregion // Fields


        #region Constructors

		
        public DataReceivedEvent()
            : base()
        {
        }

		public DataReceivedEvent(IAutosarObjectBase parent)
			: base(parent)
        {
        }

        public DataReceivedEvent(string shortName)
            : base( shortName)
        {
        }




        #endregion // Constructors


		#region Properties

		
        /// <summary>
        /// Gets the collection of DisabledModeIref elements wrapped in a collection class.
        /// </summary>
		public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
		{
			get
			{
				// The collection is created on first access, so this getter never returns null.
				// Callers can read Count directly.
				if (this._disabledModeIrefs == null)
				{
					 this._disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection( this);
				}
				
				return this._disabledModeIrefs;
			}
		}

	    /// <summary>
        /// Reference to the runnable entity that is started by this event.
        /// </summary>
		public RunnableEntityObjectRef StartOnEventRef
		{
			get
			{
				// The reference is created on first access, so the getter never returns null.
				// Whether it is written depends only on its TargetPath.
				if ( this._startOnEventRef == null )
				{
					this._startOnEventRef = new RunnableEntityObjectRef( this );
				}
				
				return this._startOnEventRef; 
			}
		}

	    /// <summary>
		/// Points to different model elements in AUTOSAR that can vary under certain circumstances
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
                // The new child gets this event as its parent. Null simply clears the field.
                if ( value != null)
                {
					value.ParentElement = this;					
                }
		    }
		}

	    /// <summary>
		/// Relative reference path to the variable that is read by this receiver system service call
        /// </summary>
	    public RVariableInAtomicSwcInstanceRef DataIref	
	    {
		    get
		    {
				return this._dataIref;
		    }
		    set
		    {
				this._dataIref = value;
                if ( value != null)
                {
					value.ParentElement = this;					
                }
		    }
		}

	    #endregion // Properties 


		#region creation convenience methods 
		/// <summary>
		/// Creates a new VariationPoint object and stores it in the VariationPoint property.
		/// </summary>
		/// <returns></returns>
		public VariationPoint AddNewVariationPoint()
		{
            // Assigning through the property, rather than the field, makes this event the child's
            // parent.
            this.VariationPoint = new VariationPoint();			
            return this.VariationPoint;
		}

		/// <summary>
		/// Creates a new RVariableInAtomicSwcInstanceRef object and stores it in the DataIref property.
		/// </summary>
		/// <returns></returns>
		public RVariableInAtomicSwcInstanceRef AddNewDataIref()
		{
			this.DataIref = new RVariableInAtomicSwcInstanceRef();
			
			return this.DataIref;
		}

		#endregion // creation convenience methods 


        #region Visitor
        /// <summary>
        /// Provides a public API to that allows callers to implement operations on any node independend of the node class hierarchie.
        /// <para>
        /// For example this visitor interface can be used to implement a serialization of all AR-PACKAGEs in a model.
        /// If you only want to serialize a certain class of AR-PACKAGE you can apply a filter based on the information passed to the 
        /// Visit method.
        /// </para>
        /// <para>
        /// This pattern ensures that operations (the number of operations can be high, e.g implementing a XML-serializer) and the class structure (proved by the AUTOSAR API) are decoupled.
        /// This means changes to the class structure do not break the code that depends on the class structure for implementing operations
        /// </para>
        /// </summary>
        /// <param name="visitor"></param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The node is visited before its children. The level is raised for the children and
            // restored at the end, so siblings see the same level. For example, with MaxLevel 1
            // and CurrentLevel 0, the level becomes 1 and no children are visited.
            visitor.Visit( this);

            //visit all subelements
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor);
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor);
			}
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor);
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor);
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.Annotations.Count != 0)
				{
                    this.Annotations.AcceptVisitor(visitor);
				}
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 // Reading DisabledModeIrefs here creates an empty collection if none exists yet.
			 if (this.DisabledModeIrefs.Count != 0)
				{
                    this.DisabledModeIrefs.AcceptVisitor(visitor);
				}
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.StartOnEventRef != null)
                    this.StartOnEventRef.AcceptVisitor(visitor);
			}
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor);
			}
			if ( visitor.CurrentLevel < visitor.MaxLevel )
			{
			 if (this.DataIref != null)
                    this.DataIref.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }
        #endregion // Visitor


		#region Writing to XML


		/// <summary>
		/// Writes the state of the current instance to the Xml stream. 
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter">XmlWriter</see> stream to which the object is serialized.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{           
			base.WriteAsXml( xmlWriter ); 

			// The wrapper element is written only when there is at least one entry. Each entry
			// gets its own DISABLED-MODE-IREF element.
			if (this.DisabledModeIrefs.Count > 0) 
			{
				xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);  
                System.Collections.IEnumerator enumerator = this.DisabledModeIrefs.GetEnumerator();
                while (enumerator.MoveNext()) 
                {
                    RModeInAtomicSwcInstanceRef element = (RModeInAtomicSwcInstanceRef)enumerator.Current;    
					
					xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
					element.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();

			}
		
			// A reference with a null or empty TargetPath is not written at all.
			if(this.StartOnEventRef != null && !string.IsNullOrEmpty(this.StartOnEventRef.TargetPath)) 
			{
				xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);  
				this.StartOnEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		
			if(this.VariationPoint != null) 
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);  
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		
			if(this.DataIref != null) 
			{
				xmlWriter.WriteStartElement("DATA-IREF", XmlFormatHelpers.NamespaceUrl);  
				this.DataIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}


		}


        #endregion // Writing to XML



		#region Reading from XML


		/// <summary>
		/// From ADOD.bcs: This is the xml 'reader' code for the XmlChoiceMember, as prepared by our template-based code generator.				
		/// It parses all XML elements that define an DataReceivedEvent instance, using a top-down approach.				
		/// The name of the container element is peeked but not parsed.
		/// It then creates child objects and uses the known sequence of elements to choose the correct one and initialize its values.				
		/// The unknown child objects are fed recursively to the top level parser, to be handled in the same way.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
		    // Only S, T and UUID are taken from the attributes. All other attributes are ignored.
		    while (xmlReader.MoveToNextAttribute()) {
			if (xmlReader.LocalName == "S")				            
                    this.S = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "T")				            
                    this.T = xmlReader.ReadContentAsString();
			else if (xmlReader.LocalName == "UUID")				            
                    this.Uuid = xmlReader.ReadContentAsString();
            }
			xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

			xmlReader.Read();

			// Child elements are matched in a fixed order and each one is optional. An element
			// that appears out of this order is not matched, and parsing ends at the final
			// end-element check.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Content that is neither text nor the end tag is reported as a format error.
					if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				// This moves past SHORT-NAME, from either its end tag or an empty element.
				xmlReader.Read();
			}  // end if shortname

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml(xmlReader);

				// Child readers leave the reader on their own end tag, so one Read moves on to the
				// next sibling.
				xmlReader.Read();
			}  // end if longname

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);

				xmlReader.Read();
			}  // end if desc

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (!((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.EndElement)))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}  // end if category

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
			{
				AdminData = new global::torneTec.DomainClasses.Autosar.V403.AdminData();
				this.AdminData.ReadFromXml(xmlReader);

				xmlReader.Read();
			}  // end if admindata
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);

				xmlReader.Read();
			}  // end if introduction


			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
			{

				// parsing collection Annotations
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element)  && (xmlReader.LocalName == "ANNOTATION"))
					{
						// The annotation is added with this event as its parent before it is
						// parsed, which keeps document order.
						Annotation currentLocalAnnotation = new Annotation(this);
						this.Annotations.Add(currentLocalAnnotation);
						
						currentLocalAnnotation.ReadFromXml(xmlReader);

						xmlReader.Read();

					}  // end while

					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS")))
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
						}
				} // end if isempty
				// This steps past the closing ANNOTATIONS tag, or past the element itself when it
				// is empty.
				xmlReader.Read();
			}  // end if annotations

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-MODE-IREFS"))
			{

				// parsing collection DisabledModeIrefs
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while ((xmlReader.NodeType == XmlNodeType.Element)  && (xmlReader.LocalName == "DISABLED-MODE-IREF"))
					{
						RModeInAtomicSwcInstanceRef currentLocalDisabledModeIref = new RModeInAtomicSwcInstanceRef(this);
						this.DisabledModeIrefs.Add(currentLocalDisabledModeIref);
						
                        currentLocalDisabledModeIref.ReadFromXml(xmlReader);

						xmlReader.Read();

					}  // end while

					if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DISABLED-MODE-IREFS")))
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-MODE-IREFS'.");
						}
				} // end if isempty
				xmlReader.Read();
			}  // end if disabled-mode-irefs

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "START-ON-EVENT-REF"))
			{
				// The reference is parsed into the lazily created instance, which keeps its parent
				// link.
				this.StartOnEventRef.ReadFromXml(xmlReader );
                xmlReader.Read(); 
			}  // end if start-on-event-ref

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = new VariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);

				xmlReader.Read();
			}  // end if variationpoint

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-IREF"))
			{
				DataIref = new RVariableInAtomicSwcInstanceRef();
				this.DataIref.ReadFromXml(xmlReader);

				xmlReader.Read();
			}  // end if data-iref



			// The reader must be on this event's end tag. The caller advances past it.
			if (!(xmlReader.NodeType == XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}


		}

        #endregion // Reading from XML
		

    }
}
