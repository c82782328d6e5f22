// ReSharper disable once CheckNamespace
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region Class ApplicationArrayDataType

  /// <summary>Implementation of the AUTOSAR element ApplicationArrayDataType.</summary>
  public class ApplicationArrayDataType :
		AutosarIdentifiableObject, 
		IApplicationArrayDataType, IArPackage_Element
	{
		private string _shortNamePattern;
		/// <summary>
		/// The optional children are held in these fields; a null field means the child is absent,
		/// so it is neither visited nor written.
		/// </summary>
		private VariationPoint _variationPoint;
		private SwDataDefProps _swDataDefProps;
		private ApplicationArrayElement _element;

    /// <summary>Default constructor.</summary>
    public ApplicationArrayDataType()
		{
		}
	
    /// <summary>
    /// Constructor with parameter parent.
    /// </summary>
    /// <param name="parent">The parent of this element in the object reference 
    ///                      tree.
    /// </param>
    public ApplicationArrayDataType( IAutosarObjectBase parent ) :
      base( parent )
    {
		}

    /// <summary>
    /// Constructor with parameter shortName.
    /// </summary>
    /// <param name="shortName">The short name of the element.</param>
    public ApplicationArrayDataType( string shortName ) :
      base( shortName )
    {
		}

		#region Properties

    /// <inheritdoc cref="IApplicationArrayDataType.ShortNamePattern" />
    public string ShortNamePattern { get { return _shortNamePattern; } set { _shortNamePattern = value; } }
    /// <inheritdoc cref="IApplicationArrayDataType.VariationPoint" />
    public VariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if ( value != null ) value.ParentElement = this; } }
    /// <inheritdoc cref="IApplicationArrayDataType.SwDataDefProps" />
    public SwDataDefProps SwDataDefProps { get { return _swDataDefProps; } set { _swDataDefProps = value; if ( value != null ) value.ParentElement = this; } }
    /// <inheritdoc cref="IApplicationArrayDataType.Element" />
    public ApplicationArrayElement Element { get { return _element; } set { _element = value; if ( value != null ) value.ParentElement = this; } }
    #endregion

		#region Methods

    /// <summary>
    /// If _shortName of the ApplicationArrayElement is equal to 'shortName' 
    /// returns <see cref="Element">Element</see> element.
    /// </summary>
    /// <param name="shortName">The short name of ApplicationArrayElement.
    /// </param>
    /// <returns>An instance of ApplicationArrayElement.</returns>
    public override IAutosarReferrableObject this[string shortName]
		{
			// Only the single Element child can be found by short name. A reference path such as
			// '/Pkg/MyArray/Elem' resolves its last segment here, and any other name gives null.
			get
			{
        if ( Element != null && Element.ShortName == shortName )
        {
          return Element;
        }
        return null;
			}
		}

		/// <summary>
    /// Creates a new VariationPoint element and sets the property 
    /// VariationPoint.
    /// </summary>
    /// <returns>The newly created element.</returns>
		public VariationPoint AddNewVariationPoint()
		{
			// Replaces any existing variation point; the property setter makes this object its
			// parent.
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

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
    /// Creates a new ApplicationArrayElement element and sets the property 
    /// Element.
    /// </summary>
    /// <param name="shortName">The short name of the new element.</param>
    /// <returns>The newly created element.</returns>
		public ApplicationArrayElement AddNewElement(
			string shortName)
		{
			// The new element gets its short name here, so this object's indexer can find it.
			Element = new ApplicationArrayElement( shortName );
			return Element;
		}

		#endregion

    #region IAutosarObjectBase Members

    /// <inheritdoc cref="AutosarObject.AcceptVisitor" />
    public override void AcceptVisitor(
      IVisitor visitor)
    {
			// This node is visited at the current level, and its children one level deeper.
			visitor.Visit( this );
			++visitor.CurrentLevel;
			// Each child is entered only while the level is below MaxLevel. With MaxLevel 1 the
			// level becomes 1 after this node, so no child is visited.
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
			if ( visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null )
				VariationPoint.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && SwDataDefProps != null )
				SwDataDefProps.AcceptVisitor( visitor );
			if ( visitor.CurrentLevel < visitor.MaxLevel && Element != null )
				Element.AcceptVisitor( visitor );
			// Restores the level so the caller's next sibling is visited at the same depth.
			--visitor.CurrentLevel;
		}

    #endregion

    #region IXmlFormat Members

    /// <inheritdoc cref="AutosarObject.WriteAsXml" />
    public override void WriteAsXml(
      System.Xml.XmlWriter xmlWriter)
    {
      // Writes content only, because the caller writes this element's start and end tags, just as
      // this method does for each child. The inherited content goes first, and the children follow
      // in the order ReadFromXml expects.
      base.WriteAsXml( xmlWriter );
			if ( _shortNamePattern != null )
			{
				xmlWriter.WriteStartElement( "SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl );
				xmlWriter.WriteString( ShortNamePattern );
				xmlWriter.WriteEndElement();
			}
			if ( VariationPoint != null )
			{
				xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.NamespaceUrl );
				VariationPoint.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( SwDataDefProps != null )
			{
				xmlWriter.WriteStartElement( "SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl );
				SwDataDefProps.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
			if ( Element != null )
			{
				xmlWriter.WriteStartElement( "ELEMENT", XmlFormatHelpers.NamespaceUrl );
				Element.WriteAsXml( xmlWriter );
				xmlWriter.WriteEndElement();
			}
		}

    /// <inheritdoc cref="AutosarObject.ReadFromXml" />
    public override void ReadFromXml(
      System.Xml.XmlReader xmlReader)
    {
			// Expects the reader on this element's start tag; the S, T and UUID attributes are
			// read and any others are skipped.
			while ( xmlReader.MoveToNextAttribute() )
			{
				if ( xmlReader.LocalName == "S" )
					S = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "T" )
					T = xmlReader.ReadContentAsString();
				else if ( xmlReader.LocalName == "UUID" )
					Uuid = xmlReader.ReadContentAsString();
			}
			// Moves back from the attributes to the element so that IsEmptyElement refers to it;
			// an empty element has no children to read.
			xmlReader.MoveToElement();
			if ( xmlReader.IsEmptyElement )
				return;
			// Steps onto the first child. Each optional child below is checked in a fixed order
			// and, if present, read and then stepped past.
			xmlReader.Read();
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					// Either a text node or an immediate end tag is accepted; ReadContentAsString
					// leaves the reader on the end tag.
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					ShortName = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag, or past the self-closing tag, onto the next sibling.
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME" )
			{
				// The child reader leaves the reader on the child's last node, so the following
				// Read reaches the next sibling.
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
						// Each annotation gets this object as its parent and is added before its
						// content is read.
						var tmpProperty = new Annotation( this );
						Annotations.Add( tmpProperty );
						tmpProperty.ReadFromXml( xmlReader );
						xmlReader.Read();
					}
					// After the loop only the ANNOTATIONS end tag may follow; any other node is
					// reported as a format error.
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS" )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected for 'ANNOTATIONS'." );
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN" )
			{
				if ( ! xmlReader.IsEmptyElement )
				{
					xmlReader.Read();
					if ( xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
						XmlFormatHelpers.HandleXmlFormatError( xmlReader, "Text node expected." );
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
			{
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS" )
			{
				SwDataDefProps = new SwDataDefProps();
				SwDataDefProps.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			if ( xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENT" )
			{
				Element = new ApplicationArrayElement();
				Element.ReadFromXml( xmlReader );
				xmlReader.Read();
			}
			// Ends on this element's end tag, which the caller steps past. An unknown child, or
			// one out of order, lands here and goes to HandleXmlFormatError.
			if ( xmlReader.NodeType != System.Xml.XmlNodeType.EndElement )
				XmlFormatHelpers.HandleXmlFormatError( xmlReader, "EndElement node expected." );
		}

    #endregion

		/// <summary>
		/// Creates the child element SwDataDefProps and returns it, as <see cref="AddNewSwDataDefProps" /> does.
		/// </summary>
		public SwDataDefProps CreateSwDataDefProps()
		{
			// Delegates to AddNewSwDataDefProps, so it too replaces an existing SwDataDefProps.
			return AddNewSwDataDefProps();
		}
	}

	#endregion
}
