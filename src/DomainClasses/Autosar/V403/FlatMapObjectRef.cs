/*
 * A typed reference to a FlatMap. Dest records the referenced subtype, and Target exposes the
 * referenced object only when Dest is FLAT_MAP. WriteAsXml emits BASE and INDEX attributes when
 * they are set, always emits a DEST attribute, and then writes the target path as element text.
 * ReadFromXml parses the same attributes and text back, turning hyphens into underscores to get
 * the enum name.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Describes a reference to <see cref="FlatMap"/> instances.
    /// </summary>
    public  class FlatMapObjectRef : AutosarObjectRef
    {
        ///<summary>
    	///Backing field for attribute Dest.
    	///</summary>
    	private FlatMapSubtypesEnum _dest;
    
    	/// <summary>
        /// Default constructor.
        /// </summary>
        public FlatMapObjectRef(): base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of <see cref="FlatMapObjectRef"/> with "parent" as parent.
        /// </summary>
        /// <param name="parent">Specifies the parent.</param>
        public FlatMapObjectRef(IAutosarObjectBase parent): base(parent)
        {
        }

 		/// <summary>
		/// Dest 
		/// </summary>
		public FlatMapSubtypesEnum Dest
		{
		    get 
		    { 
		        return _dest;	
		    } 
		    set 
		    { 
		        _dest = value;
		      
		    } 
 
		}		

 		/// <summary>
		/// Target 
		/// </summary>
		public FlatMap Target
		{
		    get 
		    {
		        // Returns null unless Dest is FLAT_MAP; the as-cast also yields null when the
		        // referenced object is not a FlatMap.
		        if (  Dest == FlatMapSubtypesEnum.FLAT_MAP)
		        {
		            return TargetAsReferrable as FlatMap;
		        }
		        else 
		        {
		            return null; 
		        }
		    } 
		    set 
		    { 
		        // Setting Target also sets Dest, so a later get returns the same object. Since the
		        // enum has a single member, Dest defaults to FLAT_MAP anyway.
		        TargetAsReferrable = value;           
		        Dest = FlatMapSubtypesEnum.FLAT_MAP;
		    } 
 
		}		

    #region ReadFromXml/WriteAsXml

        public override void WriteAsXml(XmlWriter xmlWriter)  
        {
            base.WriteAsXml(xmlWriter);

            if (Base != null)
            {
               xmlWriter.WriteStartAttribute( "BASE"); 
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            
    
            if (Index != null)
            {
               xmlWriter.WriteStartAttribute( "INDEX"); 
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            
    
            
               // DEST is written every time because Dest is a value type and cannot be null;
               // FLAT_MAP is written as "FLAT-MAP".
               xmlWriter.WriteStartAttribute( "DEST"); 
                xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
        
            // The path is written after all attributes, because the first content write closes the
            // start tag.
            xmlWriter.WriteString(TargetPath);
        }
        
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
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the write mapping, so "FLAT-MAP" becomes FLAT_MAP; Enum.Parse
                    // throws if no enum member has that name.
                    Dest = (FlatMapSubtypesEnum)Enum.Parse(typeof(FlatMapSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else
                {
                    // Do not throw an exception here since some tools extend the schema.
                }
            }
            xmlReader.MoveToElement();
    
            // A self-closing element carries no path text, so TargetPath keeps its previous value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            
            // Goes to the next element of the XML file.
            xmlReader.Read();
            // Only a Text node is read as the path. For an element with no text, the reader is
            // already on the EndElement and the path stays unset.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            // ReadContentAsString moves past the text, so a well-formed reference leaves the
            // reader on its own closing tag here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

    #endregion
    }
}
