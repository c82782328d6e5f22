/*
 * Models one element entry of an application array type: its data definition properties, a type
 * reference, optional size semantics and an optional maximum element count. The type reference and
 * the index type reference are created on first read with this object as parent. That lets each
 * reference find its base package by walking up from here. AcceptVisitor, WriteAsXml and
 * ReadFromXml handle the children in the same fixed order, and ReadFromXml requires that order in
 * the input.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region Class ApplicationArrayElement

  /// <summary>Implementation of the AUTOSAR element 
  /// ApplicationArrayElement.</summary>
  public class ApplicationArrayElement :
		AutosarIdentifiableObject, 
		IApplicationArrayElement
	{
		private SwDataDefProps _swDataDefProps;
		private ApplicationDataTypeObjectRef _typeTref;
		private ArraySizeSemanticsEnum _arraySizeSemantics;
		/// <summary>
		/// Records whether _arraySizeSemantics holds a value, since the enum field alone cannot
		/// tell an unset value from its default member. The ArraySizeSemantics setter sets this
		/// flag, and its getter throws while the flag is false.
		/// </summary>
		private bool _hasArraySizeSemantics;
		private PositiveIntegerValueVariationPoint _maxNumberOfElements;

    /// <summary>Default constructor.</summary>
    public ApplicationArrayElement()
		{
		}
	
    /// <summary>
    /// Constructor with parameter parent.
    /// </summary>
    /// <param name="parent">The parent of this element in the object reference 
    ///                      tree.
    /// </param>
    public ApplicationArrayElement( IAutosarObjectBase parent ) :
      base( parent )
    {
		}

    /// <summary>
    /// Constructor with parameter shortName.
    /// </summary>
    /// <param name="shortName">The short name of the element.</param>
    public ApplicationArrayElement( string shortName ) :
      base( shortName )
    {
		}
		
		#region Properties

    /// <inheritdoc cref="IApplicationArrayElement.SwDataDefProps" />
    public SwDataDefProps SwDataDefProps { get { return _swDataDefProps; } set { _swDataDefProps = value; if ( value != null ) value.ParentElement = this; } }
    /// <inheritdoc cref="IApplicationArrayElement.TypeTref" />
    public ApplicationDataTypeObjectRef TypeTref
    {
      // This getter never returns null. The reference is created on first read with this element
      // as parent, so a relative path in it resolves against the packages above.
      get
      {
        if ( _typeTref == null )
        {
          _typeTref = new ApplicationDataTypeObjectRef( this );
        }
        return _typeTref;
      }
    }

    /// <inheritdoc cref="IApplicationArrayElement.ArraySizeSemantics" />
    public ArraySizeSemanticsEnum ArraySizeSemantics { get { if ( ! HasArraySizeSemantics ) throw new AutosarPropertyValueNotSetException( "Getter for optional property 'ApplicationArrayElement.ArraySizeSemantics' failed. A value must be assigned first." ); return _arraySizeSemantics; } set { _arraySizeSemantics = value; HasArraySizeSemantics = true; } }
    /// <inheritdoc cref="IApplicationArrayElement.HasArraySizeSemantics" />
    public bool HasArraySizeSemantics { get { return _hasArraySizeSemantics; } set { _hasArraySizeSemantics = value; } }
    /// <inheritdoc cref="IApplicationArrayElement.MaxNumberOfElements" />
    public PositiveIntegerValueVariationPoint MaxNumberOfElements { get { return _maxNumberOfElements; } set { _maxNumberOfElements = value; if ( value != null ) value.ParentElement = this; } }
    #endregion

		#region Methods

		/// <summary>
    /// Creates a new SwDataDefProps element and sets the property 
    /// SwDataDefProps.
    /// </summary>
    /// <returns>The newly created element.</returns>
		public SwDataDefProps AddNewSwDataDefProps()
		{
			// Replaces any existing SwDataDefProps and makes this object its parent.
			SwDataDefProps = new SwDataDefProps();
			return SwDataDefProps;
		}

		/// <summary>
    /// Creates a new PositiveIntegerValueVariationPoint element and sets the 
    /// property MaxNumberOfElements.
    /// </summary>
    /// <returns>The newly created element.</returns>
		public PositiveIntegerValueVariationPoint AddNewMaxNumberOfElements()
		{
			// Replaces any existing maximum element count and makes this object its parent.
			MaxNumberOfElements = new PositiveIntegerValueVariationPoint();
			return MaxNumberOfElements;
		}

		#endregion

    #region IAutosarObjectBase Members

    /// <inheritdoc cref="AutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(
      IVisitor visitor)
    {
			visitor.Visit( this );
			// Children are visited one level deeper; entering stops once the level reaches
			// MaxLevel.
			++visitor.CurrentLevel;
			if ( visitor.CurrentLevel < visitor.MaxLevel && LongName != null )
				LongName.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && Desc != null )
				Desc.AcceptVisitor( visitor );
      if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor);
			if ( visitor.CurrentLevel < visitor.MaxLevel && Introduction != null )
				Introduction.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0 )
				Annotations.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && SwDataDefProps != null )
				SwDataDefProps.AcceptVisitor( visitor );
			// TypeTref is created on read, so this check passes and the reference is visited even
			// when its path is empty.
			if ( visitor.CurrentLevel < visitor.MaxLevel && TypeTref != null )
				TypeTref.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && MaxNumberOfElements != null )
				MaxNumberOfElements.AcceptVisitor( visitor );
			// Restores the level for the caller's next sibling.
			--visitor.CurrentLevel;
		}

    #endregion

    #region IXmlFormat Members

    /// <inheritdoc cref="AutosarObject.WriteAsXml" />
    public override void WriteAsXml(
      System.Xml.XmlWriter xmlWriter)
    {
      // Writes content only, because the caller writes the enclosing tags. The inherited content
      // goes first, and the children follow in the order ReadFromXml expects.
      base.WriteAsXml( xmlWriter );
			if ( SwDataDefProps != null )
			{
				xmlWriter.WriteStartElement( "SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl );
				SwDataDefProps.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			// Since TypeTref always exists, the path decides: a reference without a target path is
			// left out.
			if ( TypeTref != null && ! string.IsNullOrEmpty( TypeTref.TargetPath ) )
			{
				xmlWriter.WriteStartElement( "TYPE-TREF", XmlFormatHelpers.NamespaceUrl );
				TypeTref.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			// Checking the flag first keeps the throwing getter from being reached when no value
			// was set.
			if ( HasArraySizeSemantics )
			{
				xmlWriter.WriteStartElement( "ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.NamespaceUrl );
				// An enum member name such as A_B is written as A-B; ReadFromXml applies the
				// reverse replacement.
				xmlWriter.WriteString( ArraySizeSemantics.ToString().Replace( "_", "-" ) );
				xmlWriter.WriteEndElement();
			}
			if ( MaxNumberOfElements != null )
			{
				xmlWriter.WriteStartElement( "MAX-NUMBER-OF-ELEMENTS", XmlFormatHelpers.NamespaceUrl );
				MaxNumberOfElements.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
		}

    /// <inheritdoc cref="AutosarObject.ReadFromXml" />
    public override void ReadFromXml(
      System.Xml.XmlReader xmlReader)
    {
			// Expects the reader on this element's start tag; only the S, T and UUID attributes
			// are taken.
			while ( xmlReader.MoveToNextAttribute() )
			{
				if ( xmlReader.LocalName == "S" )
					S = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "T" )
					T = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "UUID" )
					Uuid = xmlReader.ReadContentAsString();
			}
			xmlReader.MoveToElement();
			if ( xmlReader.IsEmptyElement )
				return;
			xmlReader.Read();
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
			{
				LongName = new MultilanguageLongName();
				LongName.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC" )
			{
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA" )
			{
				AdminData = new AdminData();
				AdminData.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION" )
			{
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					while ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION" )
					{
						var tmpProperty = new Annotation( this );
						Annotations.Add( tmpProperty );
						tmpProperty.ReadFromXml( xmlReader );
						xmlReader.Read();
					}
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ANNOTATIONS'." );
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS" )
			{
				SwDataDefProps = new SwDataDefProps();
				SwDataDefProps.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF" )
			{
				// Reads into the lazily created reference instead of replacing it, so the
				// reference keeps this element as its parent.
				TypeTref.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					// Enum.Parse throws for text that names no member after the '-' to '_'
					// replacement; the setter also marks the value as present.
					ArraySizeSemantics = (ArraySizeSemanticsEnum)System.Enum.Parse(typeof(ArraySizeSemanticsEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-ELEMENTS" )
			{
				MaxNumberOfElements = new PositiveIntegerValueVariationPoint();
				MaxNumberOfElements.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			// Ends on this element's end tag for the caller to step past. An unknown child, or one
			// out of order, goes to HandleXmlFormatError.
			if ( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
				XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
		}

    #endregion

		/// <summary>
		/// The data type of the index (AUTOSAR 4.1 and later; a 4.0.3 document has none, so the reference has no target).
		/// </summary>
		public ApplicationPrimitiveDataTypeObjectRef IndexDataTypeRef
		{
			get
			{
				// Created on first read with this element as parent, as TypeTref is, so the
				// property never returns null.
				if (_indexDataTypeRef == null)
				{
					_indexDataTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
				}
				return _indexDataTypeRef;
			}
		}
		private ApplicationPrimitiveDataTypeObjectRef _indexDataTypeRef;
	}

	#endregion
}
