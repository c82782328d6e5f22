/*
 * Models one BSW module entry of an AUTOSAR V4.0.3 model and converts it to and from its XML
 * element. Simple attributes are kept as strings, and their setters check them with
 * DomainClassHelpers facets. The three enum-valued attributes each carry a separate Has flag,
 * because a value type cannot be null. Child objects (variation point, return type, arguments) get
 * this entry as their parent when set. WriteAsXml and ReadFromXml must agree on element order: the
 * writer emits children in the fixed sequence the reader walks, and the reader only matches each
 * element at its expected position. By convention the caller writes an element's start and end
 * tags and the object writes its attributes and content; on reading, the object is entered on its
 * start tag and left on its end tag for the caller to step past.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Auto-generated class which represents the type BSW-MODULE-ENTRY for V4.0.3
    /// </summary>
    public class BswModuleEntry
        : AutosarIdentifiableObject
        , IBswModuleEntry, IArPackage_Element
    {
        #region Fields

        /// <summary>
        /// Optional child; the property setter makes this entry its ParentElement.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Stored exactly as given; unlike the fields below, no facet check is applied in its
        /// setter.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Held as text rather than a number; the setter only admits values that pass the
        /// positive-integer facet check.
        /// </summary>
        private string _serviceId;
        private string _role;
        /// <summary>
        /// Boolean attributes are kept as their XML text; null means absent, and absent values are
        /// not written.
        /// </summary>
        private string _isReentrant;
        private string _isSynchronous;
        /// <summary>
        /// Backing value for CallType, meaningful only while _hasCallType is true, since the
        /// default enum member alone cannot mark absence.
        /// </summary>
        private BswCallType _callType;
        /// <summary>
        /// Set by the CallType setter; it is cleared only by assigning HasCallType directly.
        /// </summary>
        private bool _hasCallType;
        /// <summary>
        /// Same value-plus-flag pairing as the call type, used here by ExecutionContext and below
        /// by SwServiceImplPolicy.
        /// </summary>
        private BswExecutionContext _executionContext;
        private bool _hasExecutionContext;
        private SwServiceImplPolicyEnum _swServiceImplPolicy;
        private bool _hasSwServiceImplPolicy;
        private SwServiceArg _returnType;
        /// <summary>
        /// Created on first access to Arguments, so it stays null until something reads the
        /// collection.
        /// </summary>
        private ISwServiceArgCollection _arguments;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public BswModuleEntry() : base()
        {
            // NOP
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswModuleEntry(IAutosarObjectBase parent) : base( parent )
        {
            // NOP
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public BswModuleEntry(string shortName) : base(shortName)
        {
            // NOP
		}
        #endregion

        /// <summary>
        /// The optional VARIATION-POINT element.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                _variationPoint= value;
                // Only a non-null value gets its parent set; assigning null clears the field and
                // leaves the previous child's ParentElement as it was.
                if ( value != null )
                {
                    value.ParentElement= this;
                }
            }
        }

        /// <summary>
        /// The XML element name representing 'SHORT-NAME-PATTERN' (String).
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                _shortNamePattern= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'SERVICE-ID' (unsignedIntegerDefault).
        /// </summary>
        public string ServiceId
        {
            get
            {
                return this._serviceId;
            }
            set
            {
                // Validation runs before assignment, so a rejected value leaves the previous
                // ServiceId in place.
                if ( DomainClassHelpers.CheckPositiveIntegerFacets( value ) == false )
                {
                    throw new AutosarArgumentOutOfRangeException( "The value for property " + this.ElementPath + ".ServiceId is invalid or out of range.");
                }
                _serviceId= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'ROLE' (Identifier).
        /// </summary>
        public string Role
        {
            get
            {
                return this._role;
            }
            set
            {
                // Role must pass the identifier facet check; the error message names this element
                // through ElementPath.
                if ( DomainClassHelpers.CheckIdentifierFacets( value ) == false )
                {
                    throw new AutosarArgumentOutOfRangeException( "The value for property " + this.ElementPath + ".Role is invalid or out of range.");
                }
                _role= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'IS-REENTRANT' (boolean).
        /// </summary>
        public string IsReentrant
        {
            get
            {
                return this._isReentrant;
            }
            set
            {
                // Only text accepted by CheckBooleanFacets is stored, and it stays a string rather
                // than being converted to bool.
                if ( DomainClassHelpers.CheckBooleanFacets( value ) == false )
                {
                    throw new AutosarArgumentOutOfRangeException( "The value for property " + this.ElementPath + ".IsReentrant is invalid or out of range.");
                }
                _isReentrant= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'IS-SYNCHRONOUS' (boolean).
        /// </summary>
        public string IsSynchronous
        {
            get
            {
                return this._isSynchronous;
            }
            set
            {
                if ( DomainClassHelpers.CheckBooleanFacets( value ) == false )
                {
                    throw new AutosarArgumentOutOfRangeException( "The value for property " + this.ElementPath + ".IsSynchronous is invalid or out of range.");
                }
                _isSynchronous= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'CALL-TYPE' (BswCallType).
        /// </summary>
        public BswCallType CallType
        {
            get
            {
                // Reading an unset optional enum throws rather than returning the default member;
                // callers should test HasCallType first, as WriteAsXml does.
                if (!HasCallType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.CallType' failed. A value must be assigned first.");
                }
                return this._callType;
            }
            set
            {
                _callType= value;
                // Assigning any value, including the enum default, marks the property present.
                this.HasCallType= true;
            }
        }

        /// <summary>
        /// Gets or sets the non existent state of the optional CallType property.
        /// </summary>
        public bool HasCallType
        {
            get
            {
                return _hasCallType;
            }
            set
            {
                // Setting this to false hides the stored value without clearing it; setting it to
                // true exposes whatever _callType holds, which is the enum default if nothing was
                // assigned.
                _hasCallType= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'EXECUTION-CONTEXT' (BswExecutionContext).
        /// </summary>
        public BswExecutionContext ExecutionContext
        {
            get
            {
                // Same guard as CallType: throws until a value has been assigned or
                // HasExecutionContext has been set to true.
                if (!HasExecutionContext)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.ExecutionContext' failed. A value must be assigned first.");
                }
                return this._executionContext;
            }
            set
            {
                _executionContext= value;
                this.HasExecutionContext= true;
            }
        }

        /// <summary>
        /// Gets or sets the non existent state of the optional ExecutionContext property.
        /// </summary>
        public bool HasExecutionContext
        {
            get
            {
                return _hasExecutionContext;
            }
            set
            {
                _hasExecutionContext= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'SW-SERVICE-IMPL-POLICY' (SwServiceImplPolicyEnum).
        /// </summary>
        public SwServiceImplPolicyEnum SwServiceImplPolicy
        {
            get
            {
                // Same guard as CallType, tied to HasSwServiceImplPolicy.
                if (!HasSwServiceImplPolicy)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswModuleEntry.SwServiceImplPolicy' failed. A value must be assigned first.");
                }
                return this._swServiceImplPolicy;
            }
            set
            {
                _swServiceImplPolicy= value;
                this.HasSwServiceImplPolicy= true;
            }
        }

        /// <summary>
        /// Gets or sets the non existent state of the optional SwServiceImplPolicy property.
        /// </summary>
        public bool HasSwServiceImplPolicy
        {
            get
            {
                return _hasSwServiceImplPolicy;
            }
            set
            {
                _hasSwServiceImplPolicy= value;
            }
        }

        /// <summary>
        /// The XML element name representing 'RETURN-TYPE' (SwServiceArg).
        /// </summary>
        public SwServiceArg ReturnType
        {
            get
            {
                return this._returnType;
            }
            set
            {
                _returnType= value;
                // As with VariationPoint, only a non-null value gets this entry as its parent.
                if ( value != null )
                {
                    value.ParentElement= this;
                }
            }
        }

        /// <summary>
        /// The XML element name representing 'ARGUMENTS' (SwServiceArg).
        /// </summary>
        public ISwServiceArgCollection Arguments
		{
			get
			{
                // Lazy creation with this entry as owner, so the getter never returns null.
                if ( _arguments == null )
				{
                    _arguments = new SwServiceArgCollection(this);
				}
				return _arguments;
			}
		}

        /// <summary>
        /// This indexer searches for a specific referrable objects.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
		        // ReturnType is checked first, so if an argument shares its short name, the return
		        // type is what comes back.
		        if ( this.ReturnType != null && this.ReturnType.ShortName == shortName )
		        {
			        return this.ReturnType;
                }
		        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;
		        // Reading Arguments here creates the collection if it did not exist yet; a name
		        // found in neither place yields null.
		        obj = this.Arguments[shortName];
                if ( obj != null )
                {
			        return obj;
                }
                return null;
            }
        }

        /// <summary>
        /// Method to create a new object of VARIATION-POINT.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; going through the property setter sets the
            // new object's parent.
            VariationPoint = new VariationPoint();
			return VariationPoint;
        }

        /// <summary>
        /// Method to create a new object of RETURN-TYPE.
        /// </summary>
        /// <param name="shortName">The name for the SwServiceArg SHORT-NAME.</param>
        public SwServiceArg AddNewReturnType(string shortName)
        {
			// Replaces any previous return type; the setter attaches the new one to this entry.
			ReturnType = new SwServiceArg(shortName);
			return ReturnType;
        }


        /// <summary>
        /// Use this methode to accept any visitor and call it!.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        public override void AcceptVisitor( torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor )
        {
            // Use CurrentLevel to control the depth of visiting
	        visitor.Visit( this );
	        // The level is raised before any child is checked: with MaxLevel 1 and CurrentLevel 0
	        // on entry, only this entry is visited because 1 < 1 fails, while MaxLevel 2 lets each
	        // direct child be visited at level 1.
	        visitor.CurrentLevel+= 1;
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( this.LongName != null )
                {
                    this.LongName.AcceptVisitor( visitor );
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( this.Desc != null )
                {
                    this.Desc.AcceptVisitor( visitor );
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( this.AdminData != null )
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( this.Introduction != null )
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                // Annotations and Arguments are visited only when non-empty; the Arguments getter
                // creates its collection on demand.
                if ( this.Annotations.Count > 0 )
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( VariationPoint != null )
                {
                    VariationPoint.AcceptVisitor( visitor );
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( this.ReturnType != null )
                {
                    this.ReturnType.AcceptVisitor( visitor );
                }
            }
            if ( visitor.CurrentLevel < visitor.MaxLevel )
            {
                if ( Arguments.Count > 0 )
                {
                    Arguments.AcceptVisitor(visitor);
                }
            }
	        // Restores the level so the caller's later checks for sibling objects see the value
	        // they started with.
	        visitor.CurrentLevel-= 1;
        }

        /// <summary>
        /// Writes the content of current element as a XML fragment. You are not to call
        /// this method directly!
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object.</param>
        public override void WriteAsXml( XmlWriter xmlWriter )
        {
            // Inherited content is written first; the caller has already opened this entry's
            // element, so everything written here becomes its attributes and child elements.
            base.WriteAsXml( xmlWriter );

            if ( VariationPoint != null )
            {
                // Child objects write only their content; the start and end tags around them are
                // written here, matching the convention this method itself follows.
                xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
                VariationPoint.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
            }

            // Null string fields are skipped, so absent attributes produce no empty element.
            if ( _shortNamePattern != null )
            {
                xmlWriter.WriteStartElement( "SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( ShortNamePattern );
                xmlWriter.WriteEndElement();
            }

            if ( _serviceId != null )
            {
                xmlWriter.WriteStartElement( "SERVICE-ID", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( ServiceId );
                xmlWriter.WriteEndElement();
            }

            if ( _role != null )
            {
                xmlWriter.WriteStartElement( "ROLE", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( Role );
                xmlWriter.WriteEndElement();
            }

            if ( _isReentrant != null )
            {
                xmlWriter.WriteStartElement( "IS-REENTRANT", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( IsReentrant );
                xmlWriter.WriteEndElement();
            }

            if ( _isSynchronous != null )
            {
                xmlWriter.WriteStartElement( "IS-SYNCHRONOUS", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( IsSynchronous );
                xmlWriter.WriteEndElement();
            }

            // The Has flag guards this write because the CallType getter throws while the value is
            // unset.
            if ( HasCallType )
            {
                xmlWriter.WriteStartElement( "CALL-TYPE", XmlFormatHelpers.NamespaceUrl );
                // Written as the enum name unchanged, matching the plain Enum.Parse in
                // ReadFromXml.
                xmlWriter.WriteString( CallType.ToString() );
                xmlWriter.WriteEndElement();
            }

            if ( HasExecutionContext )
            {
                xmlWriter.WriteStartElement( "EXECUTION-CONTEXT", XmlFormatHelpers.NamespaceUrl );
                // Underscores in the enum name become hyphens in XML, so a member named A_B is
                // written as A-B; ReadFromXml reverses this.
                xmlWriter.WriteString( ExecutionContext.ToString().Replace( "_", "-" ) );
                xmlWriter.WriteEndElement();
            }

            if ( HasSwServiceImplPolicy )
            {
                xmlWriter.WriteStartElement( "SW-SERVICE-IMPL-POLICY", XmlFormatHelpers.NamespaceUrl );
                xmlWriter.WriteString( SwServiceImplPolicy.ToString().Replace( "_", "-" ) );
                xmlWriter.WriteEndElement();
            }

            if ( ReturnType != null )
            {
                xmlWriter.WriteStartElement( "RETURN-TYPE", XmlFormatHelpers.NamespaceUrl );
                ReturnType.WriteAsXml( xmlWriter );
                xmlWriter.WriteEndElement();
            }

            // An empty argument list emits no ARGUMENTS wrapper; each item is cast to SwServiceArg
            // and wrapped in its own SW-SERVICE-ARG element.
            if ( Arguments.Count > 0 )
            {
                xmlWriter.WriteStartElement( "ARGUMENTS", XmlFormatHelpers.NamespaceUrl );
                System.Collections.IEnumerator iter = Arguments.GetEnumerator();
                while (iter.MoveNext()) 
                {
                    var obj = (SwServiceArg)iter.Current;
                    xmlWriter.WriteStartElement( "SW-SERVICE-ARG", XmlFormatHelpers.NamespaceUrl );
                    obj.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads a XML fragment and restores the content of current element. You are not
        /// to call this method directly!
        /// </summary>
        /// <param name="xmlReader">The XmlReader object.</param>
        public override  void ReadFromXml( XmlReader xmlReader )
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over
            // without error.
            while( xmlReader.MoveToNextAttribute() )
            {
                if ( xmlReader.LocalName == "S" )
                {
                    S= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "T" )
                {
                    T= xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "UUID" )
                {
                    this.Uuid= xmlReader.ReadContentAsString();
                }
            }

            // Returns from the attribute nodes to the element itself, so IsEmptyElement describes
            // the element.
            xmlReader.MoveToElement();
            if ( xmlReader.IsEmptyElement )
            {
                // An empty element has no children, so the reader is left on it for the caller to
                // advance.
                return;
            }
            // Moves to the first child; from here each block tests the current node and, when it
            // matches, consumes that element and steps to the next sibling.
            xmlReader.Read();

            // Children are matched strictly in schema order; an element that appears out of order
            // is never matched and reaches the closing EndElement check at the end.
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    // For a non-empty text element, ReadContentAsString gathers the text and
                    // leaves the reader on the closing tag, and the Read after the block moves
                    // past it; an empty element such as <SHORT-NAME/> goes straight to that Read.
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    ShortName= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
            {
                LongName = new MultilanguageLongName();
                // Complex children parse themselves through their own ReadFromXml, which ends on
                // their closing tag; the following Read advances to the next sibling.
                LongName.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC" )
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    Category= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();

                    while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" )
                    {
                        // Each annotation is created with this entry as parent and added to the
                        // collection before its content is parsed.
                        Annotation obj = new Annotation(this);
                        Annotations.Add(obj);
                        obj.ReadFromXml( xmlReader );

                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the ANNOTATIONS closing tag; anything
                    // else is reported as a format error.
                    if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Runs for both empty and non-empty ANNOTATIONS, stepping past either the empty
                // tag or the closing tag.
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    ShortNamePattern= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-ID" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    // Values go through the property setters, so the facet checks also apply while
                    // reading, and an invalid SERVICE-ID raises AutosarArgumentOutOfRangeException
                    // from here.
                    ServiceId= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROLE" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    Role= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-REENTRANT" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    IsReentrant= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SYNCHRONOUS" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    IsSynchronous= xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALL-TYPE" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    // Parsed by exact enum name with no hyphen conversion, mirroring WriteAsXml;
                    // the setter also sets HasCallType.
                    CallType= (BswCallType)Enum.Parse( typeof( BswCallType ), xmlReader.ReadContentAsString() );
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-CONTEXT" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores before parsing, and Enum.Parse
                    // throws for text that names no member.
                    ExecutionContext= (BswExecutionContext)Enum.Parse( typeof( BswExecutionContext ), xmlReader.ReadContentAsString().Replace( "-" , "_") );
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SERVICE-IMPL-POLICY" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();
                    if ( xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected.");
                    }
                    SwServiceImplPolicy= (SwServiceImplPolicyEnum)Enum.Parse( typeof( SwServiceImplPolicyEnum ), xmlReader.ReadContentAsString().Replace( "-" , "_") );
                }
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-TYPE" )
            {
                // Created without a parent, then attached to this entry by the ReturnType setter
                // when assigned.
                ReturnType = new SwServiceArg();
                ReturnType.ReadFromXml( xmlReader );
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTS" )
            {
                if ( xmlReader.IsEmptyElement == false )
                {
                    xmlReader.Read();

                    while ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SERVICE-ARG" )
                    {
                        // Each argument is created with this entry as owner and appended before
                        // parsing, so the collection follows document order.
                        SwServiceArg obj = new SwServiceArg(this);
                        Arguments.Add(obj);
                        obj.ReadFromXml( xmlReader );

                        xmlReader.Read();
                    }

                    if ( xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENTS" )
                    {
                        XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ARGUMENTS'.");
                    }
                }
                xmlReader.Read();
            }

            // After all known children the reader must be on this entry's closing tag; an unknown
            // or misplaced child is reported here.
            if ( xmlReader.NodeType != XmlNodeType.EndElement )
            {
                XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected.");
            }
        }
    }


}
