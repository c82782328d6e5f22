/*
 * Holds the AUTOSAR 4.0.3 model classes for references to implementation data types and their
 * elements, an instance reference into a parameter, a sub-element reference, and sets of included
 * data types and mode declaration groups, along with typed collections for some of them. Each
 * model class writes its attributes and child elements with WriteAsXml and rebuilds them with
 * ReadFromXml. ReadFromXml starts with the reader on the class's own start tag and leaves it on
 * the matching end tag, or on the element itself when it is empty, so the caller's next Read moves
 * to the following sibling. Whenever a child object or collection item is attached, its
 * ParentElement is pointed back at its owner. The classes that override AcceptVisitor walk their
 * children only while the visitor's level stays below its maximum.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A typed reference to an implementation data type element: the path text, optional BASE and
    /// INDEX attributes, and a DEST attribute that names the kind of the target.
    /// </summary>
    public class ImplementationDataTypeElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        /// <summary>
        /// Starts at the enum's default value until a setter or a DEST attribute in the XML assigns
        /// one.
        /// </summary>
        private ImplementationDataTypeElementSubtypesEnum _dest;

        #endregion // Private Fields

        #region Constructors

        public ImplementationDataTypeElementObjectRef() { }

        public ImplementationDataTypeElementObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        public ImplementationDataTypeElementSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        /// <summary>
        /// The getter returns the target only when Dest names the element kind and the stored
        /// referrable really is an ImplementationDataTypeElement; in every other case it returns
        /// null.
        /// </summary>
        public ImplementationDataTypeElement Target
        {
            get
            {
                if (this.Dest == ImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT)
                    return TargetAsReferrable as ImplementationDataTypeElement;
                return null;
            }
            set
            {
                // The setter also fixes Dest, so a target that was just assigned comes back from
                // the getter. Assigning null still sets Dest.
                TargetAsReferrable = value;
                this.Dest = ImplementationDataTypeElementSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
            }
        }

        #endregion // Properties


        #region Public Methods

        /// <summary>
        /// Attributes have to be written before the path text, because an XmlWriter cannot add
        /// attributes to an element once content has started.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A null Base or Index leaves that attribute out completely, while an empty string is
            // still written as an empty attribute.
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            //  this.Dest does not have a default option. Always write DEST
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML uses hyphens, so
            // IMPLEMENTATION_DATA_TYPE_ELEMENT is written as "IMPLEMENTATION-DATA-TYPE-ELEMENT".
            xmlWriter.WriteString(((object)this.Dest).ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The reference path becomes the element's text content, for example a slash-separated
            // package path.
            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Expects the reader to sit on the reference's start tag. Afterwards it leaves the reader
        /// on the end tag, or on the start tag when the element is empty.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Goes through every attribute, and names it does not handle are ignored. For DEST,
            // hyphens are turned back into underscores before Enum.Parse, and a name that is not a
            // member makes Enum.Parse throw an ArgumentException.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    this.Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    this.Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    this.Dest = (ImplementationDataTypeElementSubtypesEnum) Enum.Parse(typeof (ImplementationDataTypeElementSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }

            // The attribute loop left the reader on an attribute. It has to be moved back to the
            // element before IsEmptyElement describes the element.
            xmlReader.MoveToElement();
            // For an empty element there is no text and no end tag, so TargetPath keeps its
            // earlier value and the reader stays on the element.
            if (xmlReader.IsEmptyElement) return;

            // Moves into the content. For "<X></X>" the reader lands right on the end tag and
            // TargetPath is left unchanged.
            xmlReader.Read();

            // ReadContentAsString consumes the text and moves the reader on, which for well-formed
            // input means onto the end tag.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                this.TargetPath = xmlReader.ReadContentAsString();

            // Anything other than the end tag at this point, such as a nested element, is sent to
            // the shared format-error handler.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// An ordered list of element references that keeps each added item's ParentElement pointing at
    /// this collection.
    /// </summary>
    public class ImplementationDataTypeElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<ImplementationDataTypeElementObjectRef>, IImplementationDataTypeElementObjectRefCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ImplementationDataTypeElementObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Constructors

        public ImplementationDataTypeElementObjectRefCollection() { }

        public ImplementationDataTypeElementObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructors


        #region Public Methods

        /// <summary>
        /// The parent link is set after base.Add, so the item is already stored when its
        /// ParentElement changes.
        /// </summary>
        public void Add(ImplementationDataTypeElementObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is built with the parameterless constructor, so it only gets its parent through
        /// the ParentElement assignment that follows.
        /// </summary>
        public ImplementationDataTypeElementObjectRef AddNew()
        {
            ImplementationDataTypeElementObjectRef item = new ImplementationDataTypeElementObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Does the same as Add, but puts the item at the given position; the base Insert handles
        /// the index.
        /// </summary>
        public void Insert(int index, ImplementationDataTypeElementObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// The same reference shape as the element reference above, for an implementation data type.
    /// Its DEST values come from ImplementationDataTypeSubtypesEnum.
    /// </summary>
    public class ImplementationDataTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        private ImplementationDataTypeSubtypesEnum _dest;

        #endregion // Private Fields

        #region Constructors

        public ImplementationDataTypeObjectRef() { }

        public ImplementationDataTypeObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        public ImplementationDataTypeSubtypesEnum Dest
        {
            get { return this._dest; }
            set { this._dest = value; }
        }

        public ImplementationDataType Target
        {
            get
            {
                // Returns null unless Dest names an implementation data type and the stored
                // referrable converts to ImplementationDataType.
                if (this.Dest == ImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
                    return TargetAsReferrable as ImplementationDataType;
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                this.Dest = ImplementationDataTypeSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
            }
        }

        #endregion // Properties


        #region Public Methods

        /// <summary>
        /// Writes the same way as the element reference: base output first, then BASE, INDEX and
        /// DEST attributes with underscores turned into hyphens, then the path text.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            //  this.Dest does not have a default option. Always write DEST
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(((object)this.Dest).ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            xmlWriter.WriteString(this.TargetPath);
        }

        /// <summary>
        /// Reads the same way as the element reference: attributes first, then the optional path
        /// text, ending on the end tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "BASE")
                    this.Base = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "INDEX")
                    this.Index = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "DEST")
                    this.Dest = (ImplementationDataTypeSubtypesEnum) Enum.Parse(typeof (ImplementationDataTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
                this.TargetPath = xmlReader.ReadContentAsString();

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods

        /// <summary>
        /// The referenced implementation data type; the same as <see cref="Target" />.
        /// </summary>
        public ImplementationDataType TargetAsImplementationDataType
        {
            get { return Target; }
            set { Target = value; }
        }

        /// <summary>
        /// The referenced C++ implementation data type, or null when the target is of another kind.
        /// </summary>
        public IStdCppImplementationDataType TargetAsStdCppImplementationDataType
        {
            // Unlike Target, this does not look at Dest. It returns the stored referrable whenever
            // that object implements IStdCppImplementationDataType.
            get { return TargetAsReferrable as IStdCppImplementationDataType; }
        }
    }


    /// <summary>
    /// Points into an implementation data type through an instance reference, with an optional
    /// variation point. It can fill the first element, second element and sub-element reference
    /// roles that its interfaces name.
    /// </summary>
    public class ImplementationDataTypeSubElementRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IImplementationDataTypeSubElementRef, ISubElementMapping_SecondElement, ISubElementMapping_FirstElement, ISubElementRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        private VariationPoint _variationPoint;

        private ArVariableInImplementationDataInstanceRef _implementationDataTypeElement;

        #endregion // Private Fields

        #region Constructors

        public ImplementationDataTypeSubElementRef() { }

        public ImplementationDataTypeSubElementRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Assigning a non-null value makes this object its parent. Assigning null only clears the
        /// field.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        public ArVariableInImplementationDataInstanceRef ImplementationDataTypeElement
        {
            get { return this._implementationDataTypeElement; }
            set
            {
                this._implementationDataTypeElement = value;
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion // Properties


        #region Public Methods

        /// <summary>
        /// Replaces any existing variation point with a fresh one and returns it. The same applies
        /// to AddNewImplementationDataTypeElement.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public ArVariableInImplementationDataInstanceRef AddNewImplementationDataTypeElement()
        {
            this.ImplementationDataTypeElement = new ArVariableInImplementationDataInstanceRef();
            return this.ImplementationDataTypeElement;
        }

        /// <summary>
        /// Visits this object, then its children one level deeper, and restores the level at the
        /// end. For example, with MaxLevel 1 and CurrentLevel 0 the level becomes 1, which is not
        /// below 1, so only this object is visited.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ImplementationDataTypeElement != null) this.ImplementationDataTypeElement.AcceptVisitor(visitor);
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Child elements go out in a fixed order, VARIATION-POINT and then
        /// IMPLEMENTATION-DATA-TYPE-ELEMENT, and ReadFromXml expects that same order.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ImplementationDataTypeElement != null)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                this.ImplementationDataTypeElement.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Only S and T are taken from the attributes, and the children are then read in schema
        /// order.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();

            // If IMPLEMENTATION-DATA-TYPE-ELEMENT came before VARIATION-POINT, this check would
            // not match, the later one would consume the element, and the variation point would
            // reach the end-tag check as an unexpected node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // The child's ReadFromXml stops on the child's end tag, or on its empty start tag,
                // so this Read moves to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-DATA-TYPE-ELEMENT")
            {
                this.ImplementationDataTypeElement = new ArVariableInImplementationDataInstanceRef();
                this.ImplementationDataTypeElement.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Each child is optional, but after them only the closing tag of this element is
            // accepted.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// An instance reference that names an implementation data type element as the target, reached
    /// through a parameter data prototype as the context.
    /// </summary>
    public class ImplementationElementInParameterInstanceRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IImplementationElementInParameterInstanceRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        private ParameterDataPrototypeObjectRef _contextRef;

        private ImplementationDataTypeElementObjectRef _targetRef;

        #endregion // Private Fields

        #region Constructors

        public ImplementationElementInParameterInstanceRef() { }

        public ImplementationElementInParameterInstanceRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Created on first access with this object as parent, so the getter never returns null and
        /// callers can fill the reference directly.
        /// </summary>
        public ParameterDataPrototypeObjectRef ContextRef
        {
            get
            {
                if (this._contextRef == null)
                    this._contextRef = new ParameterDataPrototypeObjectRef(this);
                return this._contextRef;
            }
        }

        public ImplementationDataTypeElementObjectRef TargetRef
        {
            get
            {
                if (this._targetRef == null)
                    this._targetRef = new ImplementationDataTypeElementObjectRef(this);
                return this._targetRef;
            }
        }

        #endregion // Properties


        #region Public Methods

        /// <summary>
        /// The null checks pass every time, since reading ContextRef and TargetRef creates them
        /// when they are missing. Visiting therefore creates both reference objects.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ContextRef != null) this.ContextRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TargetRef != null) this.TargetRef.AcceptVisitor(visitor);
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // A reference whose TargetPath is null or empty is skipped, so references that were
            // only created on access do not produce empty CONTEXT-REF or TARGET-REF elements.
            if (this.ContextRef != null && !string.IsNullOrEmpty(this.ContextRef.TargetPath))
            {
                xmlWriter.WriteStartElement("CONTEXT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ContextRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.TargetRef != null && !string.IsNullOrEmpty(this.TargetRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.NamespaceUrl);
                this.TargetRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();

            // Reads into the reference created on access instead of making a new one, so a
            // reference that was already filled is overwritten in place.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-REF")
            {
                this.ContextRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
            {
                this.TargetRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// A set of data type references that can carry an identifier prefix for literals. Both parts
    /// are optional in the XML.
    /// </summary>
    public class IncludedDataTypeSet : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IIncludedDataTypeSet, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        private IAutosarDataTypeObjectRefCollection _dataTypeRefs;

        private string _literalPrefix;

        #endregion // Private Fields

        #region Constructors

        public IncludedDataTypeSet() { }

        public IncludedDataTypeSet(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Created on first access with this object as parent, so the Count checks in AcceptVisitor
        /// and WriteAsXml never meet null.
        /// </summary>
        public IAutosarDataTypeObjectRefCollection DataTypeRefs
        {
            get
            {
                if (this._dataTypeRefs == null)
                    this._dataTypeRefs = new AutosarDataTypeObjectRefCollection(this);
                return this._dataTypeRefs;
            }
        }

        /// <summary>
        /// The value must pass CheckIdentifierFacets, otherwise AutosarArgumentOutOfRangeException
        /// is thrown and the earlier prefix stays. This also applies to values read from XML.
        /// </summary>
        public string LiteralPrefix
        {
            get { return this._literalPrefix; }
            set
            {
                if (DomainClassHelpers.CheckIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property IncludedDataTypeSet.LiteralPrefix is invalid or out of range.");
                this._literalPrefix = value;
            }
        }

        #endregion // Properties


        #region Public Methods

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // An empty collection is not visited, and neither is any collection once the level
            // limit is reached.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DataTypeRefs.Count > 0) this.DataTypeRefs.AcceptVisitor(visitor);
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The DATA-TYPE-REFS wrapper is written only when there is at least one reference, so
            // an empty collection produces no element.
            if (this.DataTypeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (AutosarDataTypeObjectRef item in this.DataTypeRefs)
                {
                    xmlWriter.WriteStartElement("DATA-TYPE-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Checks the field rather than the property; the field holds the same value the getter
            // returns.
            if (this._literalPrefix != null)
            {
                xmlWriter.WriteStartElement("LITERAL-PREFIX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.LiteralPrefix);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();

            // Reading the wrapper is optional. An empty "<DATA-TYPE-REFS/>" adds nothing, and the
            // Read after the if-block moves past it.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-REF")
                    {
                        // The reference is added to the collection before it reads its own XML, so
                        // it is already attached while its content is parsed.
                        AutosarDataTypeObjectRef newAutosarDataTypeObjectRef = new AutosarDataTypeObjectRef(this);
                        this.DataTypeRefs.Add(newAutosarDataTypeObjectRef);
                        newAutosarDataTypeObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop ends at the first node that is not a DATA-TYPE-REF, and that node
                    // has to be the wrapper's end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-REFS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-REFS'.");
                }
                // In both cases this moves from the wrapper's end tag, or from its empty start
                // tag, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LITERAL-PREFIX")
            {
                // An empty "<LITERAL-PREFIX/>" leaves the prefix null, so it is not written out
                // again later.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // For "<LITERAL-PREFIX></LITERAL-PREFIX>" the reader is on the end tag and the
                    // content read is an empty string, which still goes through the setter's
                    // identifier check.
                    this.LiteralPrefix = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// A parent-linking list of included data type sets. Unlike the mode declaration group set
    /// collection, it can also be sorted through ISortableCollection.
    /// </summary>
    public class IncludedDataTypeSetCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<IncludedDataTypeSet>, IIncludedDataTypeSetCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IncludedDataTypeSet>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        #region Constructors

        public IncludedDataTypeSetCollection() { }

        public IncludedDataTypeSetCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructors


        #region Public Methods

        public void Add(IncludedDataTypeSet item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IncludedDataTypeSet AddNew()
        {
            IncludedDataTypeSet item = new IncludedDataTypeSet();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, IncludedDataTypeSet item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Public Methods


        #region Explicitly related interface methods

        /// <summary>
        /// An explicit interface member cannot be called by its simple name, so this.Sort() binds
        /// to the class's own accessible Sort and does not call itself again.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion // Explicitly related interface methods
    }


    /// <summary>
    /// A set of mode declaration group references that can carry an identifier prefix. It is read
    /// and written like IncludedDataTypeSet, with MODE-DECLARATION-GROUP-REFS and PREFIX elements.
    /// </summary>
    public class IncludedModeDeclarationGroupSet : torneTec.DomainClasses.Autosar.Foundation.AutosarObject, IIncludedModeDeclarationGroupSet, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        #region Private Fields

        private IModeDeclarationGroupObjectRefCollection _modeDeclarationGroupRefs;

        private string _prefix;

        #endregion // Private Fields

        #region Constructors

        public IncludedModeDeclarationGroupSet() { }

        public IncludedModeDeclarationGroupSet(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) {}

        #endregion // Constructors

        #region Properties

        public IModeDeclarationGroupObjectRefCollection ModeDeclarationGroupRefs
        {
            get
            {
                if (this._modeDeclarationGroupRefs == null)
                    this._modeDeclarationGroupRefs = new ModeDeclarationGroupObjectRefCollection(this);
                return this._modeDeclarationGroupRefs;
            }
        }

        /// <summary>
        /// Values that fail CheckIdentifierFacets throw AutosarArgumentOutOfRangeException and
        /// leave the earlier prefix unchanged.
        /// </summary>
        public string Prefix
        {
            get { return this._prefix; }
            set
            {
                if (DomainClassHelpers.CheckIdentifierFacets(value) == false)
                    throw new AutosarArgumentOutOfRangeException("The value for property IncludedModeDeclarationGroupSet.Prefix is invalid or out of range.");
                this._prefix = value;
            }
        }

        #endregion // Properties


        #region Public Methods

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ModeDeclarationGroupRefs.Count > 0) this.ModeDeclarationGroupRefs.AcceptVisitor(visitor);
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// The wrapper element is left out when there are no references, and PREFIX is left out
        /// while the prefix is null.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.ModeDeclarationGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ModeDeclarationGroupObjectRef item in this.ModeDeclarationGroupRefs)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this._prefix != null)
            {
                xmlWriter.WriteStartElement("PREFIX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Prefix);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }

            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;

            xmlReader.Read();

            // Wrapper, references and end tag are handled like DATA-TYPE-REFS: each reference is
            // attached to the collection before it reads itself, and the wrapper has to close
            // right after the last reference.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-REF")
                    {
                        ModeDeclarationGroupObjectRef newModeDeclarationGroupObjectRef = new ModeDeclarationGroupObjectRef(this);
                        this.ModeDeclarationGroupRefs.Add(newModeDeclarationGroupObjectRef);
                        newModeDeclarationGroupObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-DECLARATION-GROUP-REFS") XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'MODE-DECLARATION-GROUP-REFS'.");
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREFIX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.Prefix = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }

        #endregion // Public Methods
    }


    /// <summary>
    /// A parent-linking list of included mode declaration group sets. It does not implement
    /// ISortableCollection.
    /// </summary>
    public class IncludedModeDeclarationGroupSetCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<IncludedModeDeclarationGroupSet>, IIncludedModeDeclarationGroupSetCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IncludedModeDeclarationGroupSet>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Constructors

        public IncludedModeDeclarationGroupSetCollection() { }

        public IncludedModeDeclarationGroupSetCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructors


        #region Public Methods

        public void Add(IncludedModeDeclarationGroupSet item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IncludedModeDeclarationGroupSet AddNew()
        {
            IncludedModeDeclarationGroupSet item = new IncludedModeDeclarationGroupSet();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, IncludedModeDeclarationGroupSet item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Public Methods
    }
}
