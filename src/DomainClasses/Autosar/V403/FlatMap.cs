using System.Xml;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The FlatMap is derived from the <see cref="AutosarIdentifiableObject"/> instead of the <see cref="ARElement"/>, compare with Chapter 10.3.7.1 (AUTOSAR 4.0.3).
    /// </summary>
    public  class FlatMap : AutosarIdentifiableObject, IFlatMap, IArPackage_Element
    {
    	
    	///<summary>
    	///Backing field for attribute VariationPoint.
    	///</summary>
    	private VariationPoint _variationPoint;
    	
    	
    	///<summary>
    	///Backing field for attribute ShortNamePattern.
    	///</summary>
    	private string _shortNamePattern;
    
    	///<summary>
    	///Backing field for attribute Instances.
    	///</summary>
    	private IFlatInstanceDescriptorCollection _instances;        
    		
    	/// <summary>
    	/// Default constructor. 
    	/// </summary>
    	public FlatMap(): base()
    	{	    		
    	}
        
        /// <summary>
        /// Initializes a new instance of <see cref="FlatMap"/>. The parent is set to "parent".
        /// </summary>
        /// <param name="parent">Specifies the parent of this <see cref="FlatMap"/>. parent can be null.</param>
        public FlatMap(IAutosarObjectBase parent): base(parent)
        {}

        ///<summary>
        /// Initializes a new instance of <see cref="FlatMap"/> and sets the ShortName to the provided value.
        ///</summary>
        ///<param name="shortName">Specifies the ShortName.</param>
        public FlatMap(string shortName): base(shortName)
        {    	    	
        }
 		
 		/// <summary>
		/// VariationPoint 
		/// </summary>
		public VariationPoint VariationPoint
		{
		    get 
		    { 
		        return _variationPoint;	
		    } 
		    set 
		    { 
		        // Assigning here also re-parents the new value to this map; the previous
		        // VariationPoint keeps its old parent link, and assigning null leaves no parent to
		        // update.
		        _variationPoint = value;
		                
                if (value != null)
                {
                    // Sets the parent of variationPoint = this (FlatMap).
                    value.ParentElement = this;
                }  
		    } 
 
		}		

 		/// <summary>
		/// ShortNamePattern 
		/// </summary>
		/// <remarks>
		/// <para> This is a string with placeholders for the names of the new <see cref="Referrable"/> objects. </para>
		/// <para> Possible placeholders are:
		/// <ul> <item>#V# - Integer incremented on every macro evaluation. </item>
		/// <item>!lpad(integer[,string]) - Pads the argument so it becomes integer characters long. If string has only one character it is used as padding character, otherwise the first character is used as padding character</item>
		/// <item>!rpad(integer[,string]) - Pads the argument so it becomes integer characters long. If string has only one character it is used as padding character, otherwise the first character is used as padding character</item>
		/// <item>!number - Number of element in the map, begins with 1; Only for decomposition and decompositionCodedInSegments</item>
		/// <item>!resource - The Decomposed Resource</item>
		/// <item>!atomic - The Decomposed Atomic</item>
		/// </ul>
		/// </para>
		/// </remarks>
		public string ShortNamePattern
		{
		    get 
		    { 
		        return _shortNamePattern;	
		    } 
		    set 
		    { 
		        _shortNamePattern = value;
		      
		    } 
 
		}		

		/// <summary>
		/// Instances 
		/// </summary>
		public IFlatInstanceDescriptorCollection Instances
		{
		    get 
		    { 
		        // Created on first read, so Instances is never null and callers, the visitor and
		        // the writer can use Count without a null check.
		        if (_instances == null)
		        {
		            _instances = new FlatInstanceDescriptorCollection(this); 
		        }
		        return _instances;	
		    } 
		}		

    	/// <summary>
		/// Returns the <see cref="IAutosarReferrableObject"/> with the ShortName "shortName" contained in this
		/// <see cref="FlatMap"/>. Returns null if the object can not be found.
		/// </summary>
		/// <value>The <see cref="IAutosarReferrableObject"/> with ShortName "shortName"</value>
        public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
			    // Looks only among the flat instance descriptors, not the annotations or the
			    // variation point; a name not found there gives whatever the collection indexer
			    // gives for a missing name.
			    return Instances[shortName];
			}
		}
    	    	
        /// <summary>
    	/// This operations adds a new child to VariationPoint of type <see cref="VariationPoint"/>. 
    	/// </summary>
    	public VariationPoint AddNewVariationPoint()
    	{
    	    // Replaces any existing VariationPoint instead of adding a second one, because the
    	    // property holds only a single value.
    	    this.VariationPoint = new VariationPoint();
    	    return this.VariationPoint;
    	}
        
        /// <summary>
        /// Performs the visitor pattern for the current instance of <see cref="FlatMap"/>.
        /// </summary>
        /// <param name="visitor">Visitor that visits the current instance of <see cref="FlatMap"/>.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this );
        
            // CurrentLevel is raised once for all children and lowered once at the end, so every
            // child of this map is visited at the same depth. Each child is skipped once
            // CurrentLevel reaches MaxLevel.
            visitor.CurrentLevel++;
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
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Instances.Count > 0)
            {
                Instances.AcceptVisitor(visitor);
            }
        	// This must run on every path so that siblings visited after this map see the depth
        	// the visitor had before; an exception thrown by a child leaves the level raised.
        	visitor.CurrentLevel--;
        }
 
    #region ReadFromXml/WriteAsXml

        public override void WriteAsXml(XmlWriter xmlWriter)  
        {
            // The base writes the inherited children (short name, long name, description,
            // category, admin data, introduction, annotations) first, because the schema puts them
            // before VARIATION-POINT and ReadFromXml expects that order.
            base.WriteAsXml(xmlWriter);
        
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                 VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the backing field, so a null pattern writes no element, while an empty string
            // writes an empty SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement( "SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(ShortNamePattern); 
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no INSTANCES element at all, and reading a file without
            // one also leaves the collection empty.
            if (Instances.Count > 0)
            {
                xmlWriter.WriteStartElement( "INSTANCES", XmlFormatHelpers.NamespaceUrl);
                    IEnumerator enumerator = Instances.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // The cast assumes every entry is a FlatInstanceDescriptor; any other item
                        // type in the collection would throw InvalidCastException here.
                        FlatInstanceDescriptor currentInstances = (FlatInstanceDescriptor)enumerator.Current;
                         xmlWriter.WriteStartElement( "FLAT-INSTANCE-DESCRIPTOR", XmlFormatHelpers.NamespaceUrl); 
                    currentInstances.WriteAsXml(xmlWriter);
                             xmlWriter.WriteEndElement(); 
    
                    }
                xmlWriter.WriteEndElement();
            }
 
        }
        
        /// <summary>
        /// Children are read in a strict order with one look-ahead each: every block checks the
        /// current node and, if it matches, consumes it and moves on. An element that is out of
        /// order or unknown is not matched and ends up at the final EndElement check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads all attributes for the current element.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
                else
                {
                    // Do not throw an exception here since some tools extend the schema.
                }
            }
            // Returns from the attributes to the element node, so that IsEmptyElement and Read act
            // on the element itself.
            xmlReader.MoveToElement();
    
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children and no end tag, so the reader is left on
                // the start element for the caller to step past.
                return;
            }
            
            // Goes to the next element of the XML file.
            xmlReader.Read();
            // Reads the child element
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is allowed here because an open and close tag with nothing
                    // between them gives no Text node; ReadContentAsString then returns an empty
                    // string.
                    if ((xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                } 
                // Goes to next child.
                xmlReader.Read();               
            }
          
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // Goes to next child.
                xmlReader.Read();               
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                // Goes to next child.
                xmlReader.Read();               
            }
           
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                } 
                // Goes to next child.
                xmlReader.Read();               
            }
          
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                // Goes to next child.
                xmlReader.Read();               
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                // Goes to next child.
                xmlReader.Read();               
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Goes to next child.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // The item is created with this map as its parent and added before it
                        // reads itself, so the parent link is already in place while its content
                        // is read.
                        Annotation newItem = new Annotation(this);
                        Annotations.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        
                        // Goes to next child.
                        xmlReader.Read();
                    }
    
                    // Any element other than ANNOTATION inside ANNOTATIONS stops the loop and is
                    // reported here rather than skipped.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                } 
                // Goes to next child.
                xmlReader.Read();               
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Goes to next child.
                xmlReader.Read();               
            }
            // Reads after VARIATION-POINT and before INSTANCES, which matches the order WriteAsXml
            // uses.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortNamePattern = xmlReader.ReadContentAsString();
                } 
                // Goes to next child.
                xmlReader.Read();               
            }
          
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INSTANCES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Goes to next child.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLAT-INSTANCE-DESCRIPTOR"))
                    {
                        // The parent is passed to the constructor and added to Instances before
                        // reading, the same pattern used for annotations.
                        FlatInstanceDescriptor newItem = new FlatInstanceDescriptor(this);
                        Instances.Add(newItem);
                    newItem.ReadFromXml(xmlReader);
                        
                        // Goes to next child.
                        xmlReader.Read();
                    }
    
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INSTANCES"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INSTANCES'.");
                    }
                } 
                // Goes to next child.
                xmlReader.Read();               
            }
           
            // The reader must end on this element's end tag; the caller's Read then moves past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    #endregion
    }
}
