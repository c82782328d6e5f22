/*
 * Maps four AUTOSAR model element classes to and from XML and walks them with a visitor. Each
 * WriteAsXml writes content into an element the caller has already opened, and the caller closes
 * it. Each ReadFromXml starts on the element's start tag, reads its attributes and then its child
 * elements in one fixed order, and stops on the end tag so the caller's next Read moves past it.
 * AcceptVisitor reports the object and then descends into its filled children while the visitor's
 * depth stays below MaxLevel. Child objects and collections are created on first access with the
 * owner as parent, and the reference collection makes itself the parent of each item it holds.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    using System.Collections;

    #region Class FunctionInhibitionNeeds
    /// <summary>
    ///	Implementation of class Autosar.FunctionInhibitionNeeds.
    /// </summary>
    public class FunctionInhibitionNeeds : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IBswServiceDependency_ServiceNeed, torneTec.DomainClasses.Autosar.V403.IBswModuleDependency_ServiceItem, torneTec.DomainClasses.Autosar.V403.ISwcServiceDependency_ServiceNeed
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeeds.
        /// </summary>
        public FunctionInhibitionNeeds()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeeds.
        /// </summary>
        /// <param name="parent">
        /// The parent of the FunctionInhibitionNeeds.
        /// </param>
        public FunctionInhibitionNeeds(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        
        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeeds.
        /// </summary>
        /// <param name="shortName">
        /// The shortName for the FunctionInhibitionNeeds.
        /// </param>
        public FunctionInhibitionNeeds(string shortName) : base(shortName)
        {
        }
        #endregion // Constructors
        
        /// <summary>
        /// Implementation of 'AcceptVisitor'.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // The object is reported before the depth is raised, so it is seen at the caller's
            // level and its children one level deeper.
            visitor.Visit(this);
            // With MaxLevel 2 and CurrentLevel 0 on entry, the level becomes 1, and 1 < 2 lets
            // every present child be visited at level 1. With MaxLevel 1, 1 < 1 fails and no child
            // is visited.
            visitor.CurrentLevel += 1;
            // Each child is tested against the same level and skipped when it is null, so absent
            // optional parts cost nothing.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.LongName) != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Desc) != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.AdminData) != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Introduction) != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // The annotation collection is visited only when it holds at least one entry, so the
            // visitor never gets an empty collection.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // Lowering the level again after the children leaves the visitor where the caller had
            // it, so the caller's next sibling is visited at the same depth as this object.
            visitor.CurrentLevel -= 1;
        }
        #region 'WriteAsXml'
        /// <summary>
        /// Writes the element as xml to an existing <see  cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> to write the XML to.
        /// This <see cref="XmlWriter"/> must be open and remains open after the <see cref="M:WriteAsXml(System.Xml.XmlWriter)" />  call.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // No content of its own is added: the element's XML holds only the attributes and
            // children that the base class writes.
            base.WriteAsXml(xmlWriter);
        }
        #endregion // 'WriteAsXml'
        #region 'ReadFromXml'
        /// <summary>
        /// Reads the element as xml to an existing <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="XmlReader"/> to read the XML from.
        /// This <see cref="XmlReader"/> must be opened in 'Element' node and is positioned in this 'Element' node.
        /// The <see cref="XmlReader"/>is in node 'EndElement' of this 'Element' node after this method returns.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // without a value being stored or an error being raised.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // The reader is sitting on the last attribute, so it must go back to the element
            // before IsEmptyElement is tested and before Read steps into the content.
            xmlReader.MoveToElement();
            // For a self-closing element there is no end tag, so the method returns with the
            // reader still on the start tag; the caller's next Read moves past it either way.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // This steps from the start tag to the first child node, where the fixed sequence of
            // optional children begins.
            xmlReader.Read();
            // SHORT-NAME is taken only if it is the first child. Each block below is checked once,
            // in order, so a child that appears out of sequence is not picked up by any block.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // A self-closing SHORT-NAME has no text node to read, so ShortName keeps its value
                // and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An end tag is accepted as well as text, so a SHORT-NAME with separate start
                    // and end tags but no text passes this check.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString reads the text and leaves the reader on the SHORT-NAME
                    // end tag, which the Read below then steps past.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The nested object's ReadFromXml leaves the reader on the LONG-NAME end tag (or on
            // the start tag when self-closing), and the Read that follows moves on to the next
            // sibling.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A fresh object replaces any LONG-NAME held before, so reading into an existing
                // instance does not merge with the old value.
                this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY is read as plain text in the same way as SHORT-NAME, including the case
            // where the element is self-closing.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // ADMIN-DATA and INTRODUCTION follow the same pattern as LONG-NAME: a new object, a
            // nested read, then one Read to reach the next sibling.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // ANNOTATIONS is a wrapper element: its entries are the ANNOTATION children inside it,
            // and a self-closing wrapper adds nothing.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.Annotation individualAnnotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        // The annotation is created with this object as parent and added to the
                        // collection before its content is read, so a failed read can leave a
                        // partly filled entry in the collection.
                        this.Annotations.Add(individualAnnotation);
                        individualAnnotation.ReadFromXml(xmlReader);
                        // Each annotation's read ends on its own end tag, so this Read moves to
                        // the next ANNOTATION or to whatever follows the last one.
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element. Any
                    // other node found there, such as an unexpected child, is reported instead of
                    // being skipped.
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // This steps past the wrapper's end tag, or past the wrapper itself when it was
                // self-closing.
                xmlReader.Read();
            }
            // Any child that was not consumed lands here. For example, if DESC comes after
            // CATEGORY, CATEGORY is read, the later checks all fail on DESC, and the reader is
            // still on DESC instead of the end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion // 'ReadFromXml'
    }
    #endregion // Class FunctionInhibitionNeeds
    #region Class FunctionInhibitionNeedsObjectRef
    /// <summary>
    ///	Implementation of class AUTOSAR.FunctionInhibitionNeeds_Ref.
    /// </summary>
    public class FunctionInhibitionNeedsObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef
    {
        #region private attributes
        /// <summary>
        /// Holds the kind of target named by the DEST attribute. Until DEST is read or Target is
        /// set, it holds the enum's zero value.
        /// </summary>
        private FunctionInhibitionNeedsSubtypesEnum _dest;
        #endregion // private attributes
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeedsObjectRef.
        /// </summary>
        public FunctionInhibitionNeedsObjectRef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeedsObjectRef.
        /// </summary>
        /// <param name="parent">
        /// The parent of the FunctionInhibitionNeedsObjectRef.
        /// </param>
        public FunctionInhibitionNeedsObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion // Constructors
        
        #region Getter/Setter for 'Dest'
        public torneTec.DomainClasses.Autosar.V403.FunctionInhibitionNeedsSubtypesEnum Dest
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
        #endregion // Getter/Setter for 'Dest'
        #region Getter/Setter for 'Target'
        public FunctionInhibitionNeeds Target
        {
            get
            {
                // The target is returned only when the stored kind is FUNCTION_INHIBITION_NEEDS.
                // The 'as' cast also gives null if the resolved object is of another type, so
                // callers must handle a null result in both cases.
                if (this.Dest == FunctionInhibitionNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS)
                {
                    return this.TargetAsReferrable as FunctionInhibitionNeeds;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The referenced object is stored first, and the kind is then forced to
                // FUNCTION_INHIBITION_NEEDS. This also happens when the value is null, so clearing
                // the target still changes Dest.
                this.TargetAsReferrable = value;
                this.Dest = FunctionInhibitionNeedsSubtypesEnum.FUNCTION_INHIBITION_NEEDS;
            }
        }
        #endregion // Getter/Setter for 'Target'
        
        #region 'WriteAsXml'
        /// <summary>
        /// Writes the element as xml to an existing <see  cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> to write the XML to.
        /// This <see cref="XmlWriter"/> must be open and remains open after the <see cref="M:WriteAsXml(System.Xml.XmlWriter)" />  call.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its part first. The attributes below must still come before
            // any text, because XmlWriter does not accept attributes after element content.
            base.WriteAsXml(xmlWriter);
            
            // BASE is left out only when it is null; an empty string is still written as an empty
            // attribute.
            if(this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            // INDEX follows the same rule as BASE: it is omitted only for null.
            if(this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is always written, even when no target was set, in which case it carries the
            // zero value's name.
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where the XML uses hyphens, so FUNCTION_INHIBITION_NEEDS
            // is written as FUNCTION-INHIBITION-NEEDS. ReadFromXml reverses this mapping.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The reference path becomes the element's text content, written after all the
            // attributes.
            xmlWriter.WriteString(this.TargetPath);
        }
        #endregion // 'WriteAsXml'
        #region 'ReadFromXml'
        /// <summary>
        /// Reads the element as xml to an existing <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="XmlReader"/> to read the XML from.
        /// This <see cref="XmlReader"/> must be opened in 'Element' node and is positioned in this 'Element' node.
        /// The <see cref="XmlReader"/>is in node 'EndElement' of this 'Element' node after this method returns.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // A reference has no UUID attribute; here BASE, INDEX and DEST are read alongside S
            // and T, and any other attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Hyphens are turned back into underscores before parsing, so
                    // FUNCTION-INHIBITION-NEEDS becomes FUNCTION_INHIBITION_NEEDS. Enum.Parse is
                    // case-sensitive here and throws ArgumentException for a name the enum does
                    // not define.
                    this.Dest = (FunctionInhibitionNeedsSubtypesEnum)Enum.Parse(typeof(FunctionInhibitionNeedsSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            // A self-closing reference has no path text, so TargetPath keeps its earlier value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // This steps from the start tag into the content, which is expected to be the path
            // text or directly the end tag.
            xmlReader.Read();
            // The path is stored only when a text node is present. For an element with start and
            // end tags but no text, the reader is already on the end tag and TargetPath is left
            // unchanged.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                // ReadContentAsString consumes the text and stops on the next node, which must be
                // the end tag for the check below to pass.
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion // 'ReadFromXml'
    }
    #endregion // Class FunctionInhibitionNeedsObjectRef
    #region Class FunctionInhibitionNeedsObjectRefCollection
    /// <summary>
    ///	A collection of element FunctionInhibitionNeedsObjectRef.
    /// </summary>
    public class FunctionInhibitionNeedsObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<FunctionInhibitionNeedsObjectRef>, IFunctionInhibitionNeedsObjectRefCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeedsObjectRefCollection.
        /// </summary>
        public FunctionInhibitionNeedsObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of FunctionInhibitionNeedsObjectRefCollection.
        /// </summary>
        /// <param name="parent">
        /// The parent of the FunctionInhibitionNeedsObjectRefCollection.
        /// </param>
        public FunctionInhibitionNeedsObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion // Constructors

        /// <summary>
        /// Use this method to insert FunctionInhibitionNeedsObjectRef in collection (instead of method 'Insert').
        /// </summary>
        /// <param name="item">
        /// the FunctionInhibitionNeedsObjectRef to be inserted in the collection.
        /// </param> 
        public void Add(FunctionInhibitionNeedsObjectRef item)
        {
            // The base collection stores the item first; only then is the parent set, so the
            // parent is not changed if the base call fails.
            base.Add(item);
            // The parent becomes the collection itself, not the object that owns the collection,
            // whatever parent the item had before.
            item.ParentElement = this;
        }

        /// <summary>
        /// Use this method to add an element of type FunctionInhibitionNeedsObjectRef.
        /// </summary>
        public FunctionInhibitionNeedsObjectRef AddNew()
        {
            // The new reference is built without a parent and then attached to this collection.
            // Its DEST and path are still empty, so the caller must fill them in.
            FunctionInhibitionNeedsObjectRef instance = new FunctionInhibitionNeedsObjectRef();
            base.Add(instance);
            instance.ParentElement = this;
            return instance;
        }

        /// <summary>
        /// Use this method to insert FunctionInhibitionNeedsObjectRef in collection (instead of method 'Add').
        /// </summary>
        /// <param name="index">
        /// the zero-based Index at which item should be inserted.
        /// </param>
        /// <param name="item">
        /// the FunctionInhibitionNeedsObjectRef to be inserted in the collection.
        /// </param>
        public void Insert(int index, FunctionInhibitionNeedsObjectRef item)
        {
            // The index is used as the base collection interprets it. As in Add, the item is
            // reparented to this collection after it is stored.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
    #endregion // Class FunctionInhibitionNeedsObjectRefCollection
    #region Class Gateway
    /// <summary>
    ///	Implementation of class Autosar.Gateway.
    /// </summary>
    public class Gateway : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IGateway, IArPackage_Element
    {
        #region private attributes
        /// <summary>
        /// Optional variation point. It stays null until it is set or read, and the setter makes
        /// this gateway its parent.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// ECU reference. It is created on first read of EcuRef and has no setter, so the same
        /// instance is kept for the gateway's lifetime.
        /// </summary>
        private EcuInstanceObjectRef _ecuRef;
        /// <summary>
        /// These three mapping collections are created only on first access. Until then the fields
        /// are null, so code inside the class must go through the properties.
        /// </summary>
        private IFrameMappingCollection _frameMappings;
        private IIPduMappingCollection _iPduMappings;
        private IISignalMappingCollection _signalMappings;
        #endregion // private attributes
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of Gateway.
        /// </summary>
        public Gateway()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of Gateway.
        /// </summary>
        /// <param name="parent">
        /// The parent of the Gateway.
        /// </param>
        public Gateway(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        
        /// <summary>
        /// Initializes a new instance of Gateway.
        /// </summary>
        /// <param name="shortName">
        /// The shortName for the Gateway.
        /// </param>
        public Gateway(string shortName) : base(shortName)
        {
        }
        #endregion // Constructors
        
        #region Getter/Setter for 'VariationPoint'
        /// <summary>
        /// Unlike the collections, this property has a setter and is never created on read, so it
        /// can be null.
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
                // Assigning null clears the point; a non-null value is made a child of this
                // gateway, taking it from any former parent it had.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion // Getter/Setter for 'VariationPoint'
        #region Getter/Setter for 'EcuRef'
        /// <summary>
        /// Reading this property never returns null: the first read creates an empty reference with
        /// this gateway as parent.
        /// </summary>
        public EcuInstanceObjectRef EcuRef
        {
            get
            {
                if(this._ecuRef == null)
                {
                    this._ecuRef = new EcuInstanceObjectRef(this);
                }
                return this._ecuRef;
            }
        }
        #endregion // Getter/Setter for 'EcuRef'
        #region Getter/Setter for 'FrameMappings'
        /// <summary>
        /// Created with this gateway as parent on first read, so callers can call Add or Count
        /// without checking for null.
        /// </summary>
        public IFrameMappingCollection FrameMappings
        {
            get
            {
                if(this._frameMappings == null)
                {
                    this._frameMappings = new FrameMappingCollection(this);
                }
                return this._frameMappings;
            }
        }
        #endregion // Getter/Setter for 'FrameMappings'
        #region Getter/Setter for 'IPduMappings'
        public IIPduMappingCollection IPduMappings
        {
            get
            {
                if(this._iPduMappings == null)
                {
                    this._iPduMappings = new IPduMappingCollection(this);
                }
                return this._iPduMappings;
            }
        }
        #endregion // Getter/Setter for 'IPduMappings'
        #region Getter/Setter for 'SignalMappings'
        public IISignalMappingCollection SignalMappings
        {
            get
            {
                if(this._signalMappings == null)
                {
                    // The interface type IISignalMappingCollection is backed here by
                    // ISignalMappingCollection, which is a concrete class despite the leading 'I'.
                    this._signalMappings = new ISignalMappingCollection(this);
                }
                return this._signalMappings;
            }
        }
        #endregion // Getter/Setter for 'SignalMappings'
        
        #region AddNew Methods
        /// <summary>
        /// creator method for '0:1' client property 'variationPoint'.
        /// </summary>
        /// <returns> The newly created object of 'VariationPoint'. </returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Any existing variation point is replaced by a new empty one; going through the
            // property makes this gateway its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion AddNew Methods
        /// <summary>
        /// Implementation of 'AcceptVisitor'.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // The identifiable parts are visited first, then the gateway's own parts in the same
            // order in which they are written to XML.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.LongName) != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Desc) != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.AdminData) != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Introduction) != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.VariationPoint) != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Because the EcuRef getter creates the reference on demand, this test always passes.
            // The visitor therefore reaches an ECU reference even when none was set or read.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuRef != null))
            {
                this.EcuRef.AcceptVisitor(visitor);
            }
            // Reading Count goes through the property getters, so a visitor pass creates any empty
            // mapping collections that did not exist yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.FrameMappings.Count > 0))
            {
                this.FrameMappings.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.IPduMappings.Count > 0))
            {
                this.IPduMappings.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SignalMappings.Count > 0))
            {
                this.SignalMappings.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #region 'WriteAsXml'
        /// <summary>
        /// Writes the element as xml to an existing <see  cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> to write the XML to.
        /// This <see cref="XmlWriter"/> must be open and remains open after the <see cref="M:WriteAsXml(System.Xml.XmlWriter)" />  call.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The gateway's children are written in the same order that ReadFromXml expects:
            // VARIATION-POINT, ECU-REF, FRAME-MAPPINGS, I-PDU-MAPPINGS, SIGNAL-MAPPINGS.
            base.WriteAsXml(xmlWriter);
            // The gateway opens and closes the child's element itself, and the child's WriteAsXml
            // fills in only its content.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An ECU reference without a path is not written, so the empty reference created by
            // the getter produces no ECU-REF element.
            if ((this.EcuRef != null) && (!string.IsNullOrEmpty(this.EcuRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ECU-REF", XmlFormatHelpers.NamespaceUrl);
                this.EcuRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper at all; on reading, a missing wrapper leaves
            // the collection empty, so the round trip keeps it empty.
            if (this.FrameMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("FRAME-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumElement1 = this.FrameMappings.GetEnumerator();
                while (enumElement1.MoveNext())
                {
                    // Each entry is cast to the concrete FrameMapping type; an entry of any other
                    // class implementing the element interface would cause an InvalidCastException
                    // here.
                    torneTec.DomainClasses.Autosar.V403.FrameMapping collectionElement1 = (torneTec.DomainClasses.Autosar.V403.FrameMapping)enumElement1.Current;
                    xmlWriter.WriteStartElement("FRAME-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    collectionElement1.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.IPduMappings.Count > 0)
            {
                // I-PDU mappings are written in the same way as frame mappings, with an
                // I-PDU-MAPPINGS wrapper holding one I-PDU-MAPPING element per entry.
                xmlWriter.WriteStartElement("I-PDU-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumElement2 = this.IPduMappings.GetEnumerator();
                while (enumElement2.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V403.IPduMapping collectionElement2 = (torneTec.DomainClasses.Autosar.V403.IPduMapping)enumElement2.Current;
                    xmlWriter.WriteStartElement("I-PDU-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    collectionElement2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SignalMappings.Count > 0)
            {
                // The wrapper tag is SIGNAL-MAPPINGS but each entry is written as
                // I-SIGNAL-MAPPING; the read loop checks for these same two names.
                xmlWriter.WriteStartElement("SIGNAL-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumElement3 = this.SignalMappings.GetEnumerator();
                while (enumElement3.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V403.ISignalMapping collectionElement3 = (torneTec.DomainClasses.Autosar.V403.ISignalMapping)enumElement3.Current;
                    xmlWriter.WriteStartElement("I-SIGNAL-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    collectionElement3.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        #endregion // 'WriteAsXml'
        #region 'ReadFromXml'
        /// <summary>
        /// Reads the element as xml to an existing <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="XmlReader"/> to read the XML from.
        /// This <see cref="XmlReader"/> must be opened in 'Element' node and is positioned in this 'Element' node.
        /// The <see cref="XmlReader"/>is in node 'EndElement' of this 'Element' node after this method returns.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attribute handling and the identifiable children up to ANNOTATIONS work the same way
            // as in FunctionInhibitionNeeds; the gateway's own children follow after them.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.Annotation individualAnnotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add(individualAnnotation);
                        individualAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // A new point replaces any earlier one, and the setter makes this gateway its parent
            // before the nested read fills it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECU-REF"))
            {
                // Unlike the other children, the ECU reference is read into the instance the
                // getter returns. That instance keeps the gateway as parent, and its attributes
                // and path are overwritten by the read.
                this.EcuRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each FRAME-MAPPING is created with the gateway as parent and added before
                    // being read. The loop ends at the first node that is not a FRAME-MAPPING
                    // element.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-MAPPING"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.FrameMapping individualFrameMapping = new torneTec.DomainClasses.Autosar.V403.FrameMapping(this);
                        this.FrameMappings.Add(individualFrameMapping);
                        individualFrameMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, the reader must be on the wrapper's end tag; a stray element
                    // inside the wrapper is reported here.
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "FRAME-MAPPINGS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'FRAME-MAPPINGS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // I-PDU mappings are collected with the same add-then-read loop as frame
                    // mappings.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-PDU-MAPPING"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.IPduMapping individualIPduMapping = new torneTec.DomainClasses.Autosar.V403.IPduMapping(this);
                        this.IPduMappings.Add(individualIPduMapping);
                        individualIPduMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "I-PDU-MAPPINGS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-PDU-MAPPINGS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIGNAL-MAPPINGS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Entries inside SIGNAL-MAPPINGS must be named I-SIGNAL-MAPPING; a child with
                    // any other name ends the loop and is reported by the wrapper check below.
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "I-SIGNAL-MAPPING"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.ISignalMapping individualISignalMapping = new torneTec.DomainClasses.Autosar.V403.ISignalMapping(this);
                        this.SignalMappings.Add(individualISignalMapping);
                        individualISignalMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SIGNAL-MAPPINGS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SIGNAL-MAPPINGS'.");
                    }
                }
                xmlReader.Read();
            }
            // A gateway child in the wrong order, for example ECU-REF after FRAME-MAPPINGS, is not
            // consumed and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion // 'ReadFromXml'
    }
    #endregion // Class Gateway
    #region Class GeneralParameter
    /// <summary>
    ///	Implementation of class Autosar.GeneralParameter.
    /// </summary>
    public class GeneralParameter : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IGeneralParameter
    {
        #region private attributes
        /// <summary>
        /// Characteristic entries, created only on first access through PrmChars.
        /// </summary>
        private IPrmCharCollection _prmChars;
        #endregion // private attributes
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of GeneralParameter.
        /// </summary>
        public GeneralParameter()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of GeneralParameter.
        /// </summary>
        /// <param name="parent">
        /// The parent of the GeneralParameter.
        /// </param>
        public GeneralParameter(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of GeneralParameter.
        /// </summary>
        /// <param name="shortName">
        /// The shortName for the GeneralParameter.
        /// </param>
        public GeneralParameter(string shortName) : base(shortName)
        {
        }
        #endregion // Constructors
        
        #region Getter/Setter for 'PrmChars'
        /// <summary>
        /// Created with this parameter as parent on first read, so callers can rely on a non-null
        /// collection.
        /// </summary>
        public IPrmCharCollection PrmChars
        {
            get
            {
                if(this._prmChars == null)
                {
                    this._prmChars = new PrmCharCollection(this);
                }
                return this._prmChars;
            }
        }
        #endregion // Getter/Setter for 'PrmChars'
        /// <summary>
        /// Implementation of 'AcceptVisitor'.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.LongName) != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Desc) != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.AdminData) != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && ((this.Introduction) != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // As with the other collections, reading Count here creates the collection if it did
            // not exist.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.PrmChars.Count > 0))
            {
                this.PrmChars.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        #region 'WriteAsXml'
        /// <summary>
        /// Writes the element as xml to an existing <see  cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="XmlWriter"/> to write the XML to.
        /// This <see cref="XmlWriter"/> must be open and remains open after the <see cref="M:WriteAsXml(System.Xml.XmlWriter)" />  call.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Unlike the gateway's mappings, PRM-CHAR entries have no wrapper: they are written
            // directly inside this element, one after another. An empty collection writes nothing.
            if (this.PrmChars.Count > 0)
            {
                IEnumerator enumElement1 = this.PrmChars.GetEnumerator();
                while (enumElement1.MoveNext())
                {
                    // Each entry is cast to the concrete PrmChar type before it is written.
                    torneTec.DomainClasses.Autosar.V403.PrmChar collectionElement1 = (torneTec.DomainClasses.Autosar.V403.PrmChar)enumElement1.Current;
                    xmlWriter.WriteStartElement("PRM-CHAR", XmlFormatHelpers.NamespaceUrl);
                    collectionElement1.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }
        #endregion // 'WriteAsXml'
        #region 'ReadFromXml'
        /// <summary>
        /// Reads the element as xml to an existing <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">
        /// The <see cref="XmlReader"/> to read the XML from.
        /// This <see cref="XmlReader"/> must be opened in 'Element' node and is positioned in this 'Element' node.
        /// The <see cref="XmlReader"/>is in node 'EndElement' of this 'Element' node after this method returns.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                        torneTec.DomainClasses.Autosar.V403.Annotation individualAnnotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add(individualAnnotation);
                        individualAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (!((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // With no wrapper, PRM-CHAR entries are read as a flat run of siblings after
            // ANNOTATIONS. Each entry is created with this parameter as parent and added before it
            // is read. The run ends at the first node that is not a PRM-CHAR element.
            while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRM-CHAR"))
            {
                ///<remarks> Multiple entry detected, therefore generating a collection setter operation. </remarks>
                torneTec.DomainClasses.Autosar.V403.PrmChar individualPrmChar = new torneTec.DomainClasses.Autosar.V403.PrmChar(this);
                this.PrmChars.Add(individualPrmChar);
                individualPrmChar.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Only the end tag may follow the PRM-CHAR run. Any element after it, including an
            // identifiable child placed too late, is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion // 'ReadFromXml'
    }
    #endregion // Class GeneralParameter
}
