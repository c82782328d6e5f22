/*
 * Reads, writes and visits a FIELD element, which adds three optional flag strings (HAS-GETTER,
 * HAS-NOTIFIER, HAS-SETTER) to the variable data prototype it derives from. ReadFromXml consumes
 * child elements in one fixed sequence and checks each optional child only once, at its place.
 * WriteAsXml delegates the shared children to the base writer but moves VARIATION-POINT after the
 * flags. It does this by clearing the property around the base call and writing the saved value
 * itself. AcceptVisitor visits this element first, then its documentation children, SwDataDefProps
 * and VariationPoint, stopping at the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Field of a service interface (FIELD): a data prototype with optional getter, notifier and setter.
/// </summary>
public class Field: VariableDataPrototype, IField
{
	#region Fields

    /// <summary>
    /// The flags are stored as raw element text and never parsed, so whatever text was read is
    /// written back unchanged; null means the element is left out entirely.
    /// </summary>
    private string _hasGetter;
    private string _hasNotifier;
    private string _hasSetter;

	#endregion Fields

	#region Constructors
        public Field(): base()
        {
        }
        public Field(IAutosarObjectBase parent): base(parent)
        {
        }
        public Field(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	/// <summary>
	/// Setting null drops HAS-GETTER from the written XML, and an empty string produces an empty
	/// HAS-GETTER element; the text is not validated.
	/// </summary>
	public string HasGetter
    {
        get { return _hasGetter; }
        set { _hasGetter = value; }
    }
	
	public string HasNotifier
    {
        get { return _hasNotifier; }
        set { _hasNotifier = value; }
    }
	
	public string HasSetter
    {
        get { return _hasSetter; }
        set { _hasSetter = value; }
    }

	#endregion Properties

	#region Methods



	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visit runs before the level is raised, so this element is seen at the caller's
            // level. Children are reached only while the raised level is below MaxLevel. For
            // example, with CurrentLevel 0 and MaxLevel 1, the level becomes 1, 1 < 1 fails, and
            // no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
            {
                this.SwDataDefProps.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restoring the level lets the caller continue with this element's siblings at the
            // same depth.
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// The children are written in the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base: SW-DATA-DEF-PROPS, TYPE-TREF and INIT-VALUE of the variable data prototype; a FIELD's
            // VARIATION-POINT comes after the flags, so the base writes none
            VariationPoint variationPoint = this.VariationPoint;
            // The local keeps the reference so the same object can be put back and written after
            // the flags.
            this.VariationPoint = null;
            base.WriteAsXml(xmlWriter);
            // The property is restored before any flag is written, so callers see VariationPoint
            // unchanged once the method returns.
            this.VariationPoint = variationPoint;
	
            // HasGetter
            if(this._hasGetter != null)
            {
                xmlWriter.WriteStartElement("HAS-GETTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._hasGetter);
                xmlWriter.WriteEndElement();
            }
	
            // HasNotifier
            if(this._hasNotifier != null)
            {
                xmlWriter.WriteStartElement("HAS-NOTIFIER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._hasNotifier);
                xmlWriter.WriteEndElement();
            }
	
            // HasSetter
            if(this._hasSetter != null)
            {
                xmlWriter.WriteStartElement("HAS-SETTER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._hasSetter);
                xmlWriter.WriteEndElement();
            }
	
            // VariationPoint
            if(variationPoint != null)
            {
                // This writes the saved reference rather than the property, after the three flags,
                // in the position where ReadFromXml looks for it.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                variationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// Reads the element the reader is positioned on, expecting children in one fixed order. On
        /// return the reader is left on this element's end tag, or on the element itself when it is
        /// self-closing.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                // Attributes other than S, T and UUID are skipped without error.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // The attribute loop leaves the reader on an attribute node, so it must return to the
            // element before IsEmptyElement is checked. A self-closing FIELD has no children and
            // leaves the reader on the element itself.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            // This steps onto the first child. Each block below reads its child only if the
            // current node matches, so a child placed out of order is not read and ends up at the
            // final end-tag check.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged. For
                // <SHORT-NAME></SHORT-NAME>, the reader lands on the end tag and
                // ReadContentAsString returns an empty string without moving.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Text reading stops on the child's end tag, and this Read moves to the next
                // sibling; for a self-closing child it moves straight past it.
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Each nested reader returns positioned on its own end tag, which is why a single
                // Read follows to reach the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Desc
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Category
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // AdminData
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Introduction
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Annotations
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is created with this element as parent and added to the
                        // collection before its content is read.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // Any node other than an ANNOTATION element inside ANNOTATIONS stops the loop
                    // and is reported here.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // This moves past the ANNOTATIONS end tag, or past the element itself when it is
                // self-closing.
                xmlReader.Read();
            }

	
            // SwDataDefProps
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // Unlike the documentation children above, SwDataDefProps receives this element as
                // its parent.
                this.SwDataDefProps = new SwDataDefProps(this);
                this.SwDataDefProps.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // TypeTref
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // TYPE-TREF is read into the object already held by TypeTref instead of a new one.
                // This depends on TypeTref holding an AutosarDataTypeObjectRef; another type makes
                // the cast throw, and null makes the ReadFromXml call throw.
                AutosarDataTypeObjectRef autosarDataTypeObjectRef = (AutosarDataTypeObjectRef)TypeTref;
                autosarDataTypeObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // HasGetter
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-GETTER")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // The flag text is kept verbatim, so an empty HAS-GETTER element yields an
                    // empty string rather than null.
                    this._hasGetter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // HasNotifier
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-NOTIFIER")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._hasNotifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // HasSetter
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-SETTER")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._hasSetter = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // VariationPoint
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // VariationPoint is created without a parent, in contrast to SwDataDefProps and
                // the annotations.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // Reaching here on anything but an end tag means a child was unexpected or out of
            // sequence; the reader is left on that node when the error handler is called.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
