/*
 * Holds one AUTOSAR VARIATION-POINT-PROXY element: an optional condition formula and one
 * value-access slot that can hold one of several value kinds, on top of the identifiable-object
 * parts inherited from the base class. The typed value properties and the AddNew methods all read
 * and write that one slot, so setting any of them replaces whatever kind was stored before.
 * AcceptVisitor walks the children under a depth limit kept in the visitor's level counter.
 * WriteAsXml emits the condition and value under CONDITION-ACCESS and VALUE-ACCESS wrappers.
 * ReadFromXml takes attributes and child elements in a fixed order, creates each child and assigns
 * it to its property, and stops on the element's own end tag.
 */
using System.Xml;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Class representing an AUTOSAR VARIATION-POINT-PROXY element
    /// </summary>
    public class VariationPointProxy : AutosarIdentifiableObject, IVariationPointProxy
    {
        /// <summary>
        /// Empty constructor of 'VariationPointProxy' class.
        /// It does not set the parent of this element.
        /// </summary>
        public VariationPointProxy() : 
            base()
        {
        }
    
        /// <summary>
        /// Constructor of 'VariationPointProxy' class.
        /// It sets the parent of this element to 'parent'.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public VariationPointProxy(IAutosarObjectBase parent) : 
            base(parent)
        {
        }
        
        /// <summary>
        /// Constructor of 'VariationPointProxy' class.
        /// It sets a short name for this element.
        /// </summary>
        /// <param name="shortName">Short name of this element.</param>
        public VariationPointProxy(string shortName) : 
            base(shortName)
        {
        }

        #region IVariationPointProxy members

        /// <summary>
        /// Gets or sets the 'ConditionAccess' property, i.e. the condition attribute.
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public ConditionByFormula ConditionAccess
        {
            get
            {
                return _conditionAccess;
            }
            set
            { 
                // The value is stored first, then a non-null condition gets this proxy as its
                // parent; assigning null only empties the slot, and nothing is done to the
                // condition that was stored before.
                _conditionAccess = value;
                if (value != null) 
                { 
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ValueAccess' property, i.e. the value access element.
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public IVariationPointProxy_ValueAcces ValueAccess
        {
            get
            {
                return _valueAccess;
            }
            set
            { 
                // This is the one slot behind every typed value property below. A non-null value
                // gets this proxy as its parent, and null clears the slot whatever kind it held.
                _valueAccess = value;
                if (value != null) 
                { 
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets the derived 'BooleanValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public BooleanValueVariationPoint BooleanValueVariationPoint
        {
            get
            {
                // The `as` cast yields null when the slot is empty or holds another kind. For
                // example, a stored Limit makes this getter return null while the Limit getter
                // returns the object.
                return this.ValueAccess as BooleanValueVariationPoint;
            }
            set
            {
                // This writes the shared slot, so it replaces any other value kind. Assigning null
                // here clears the slot even if it held a different kind, such as a Limit.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the derived 'FloatValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public FloatValueVariationPoint FloatValueVariationPoint
        {
            get
            {
                // This returns null unless the slot holds exactly this kind or a type derived from
                // it.
                return this.ValueAccess as FloatValueVariationPoint;
            }
            set
            {
                // Setting a float value discards any boolean, integer or other value held before.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the derived 'IntegerValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public IntegerValueVariationPoint IntegerValueVariationPoint
        {
            get
            {
                // This returns null when the slot holds any other value kind.
                return this.ValueAccess as IntegerValueVariationPoint;
            }
            set
            {
                // This overwrites the shared slot; null clears it whatever kind it held.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the derived 'Limit' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public Limit Limit
        {
            get
            {
                // This returns null unless the stored value is a Limit.
                return this.ValueAccess as Limit;
            }
            set
            {
                // Storing a Limit replaces any variation-point value kind already in the slot.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the derived 'NumericalValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public NumericalValueVariationPoint NumericalValueVariationPoint
        {
            get
            {
                // This returns null when the slot is empty or holds a different kind.
                return this.ValueAccess as NumericalValueVariationPoint;
            }
            set
            {
                // This overwrites the shared slot, so only the last assigned value kind survives.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// Gets or sets the derived 'PositiveIntegerValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public PositiveIntegerValueVariationPoint PositiveIntegerValueVariationPoint
        {
            get
            {
                // This returns null unless the slot holds a positive-integer value.
                return this.ValueAccess as PositiveIntegerValueVariationPoint;
            }
            set
            {
                // This writes through ValueAccess, which makes the new value's parent this proxy.
                this.ValueAccess = value;
            }
        }
        /// <summary>
        /// The value access as a time value (AUTOSAR 4.1 and later); null when it holds another value kind.
        /// </summary>
        public ITimeValueValueVariationPoint TimeValueValueVariationPoint
        {
            get
            {
                // The property is read-only. It casts to the concrete time-value type but hands
                // the result out through its interface. With no setter, a time value enters the
                // slot only through ValueAccess or ReadFromXml.
                return this.ValueAccess as TimeValueValueVariationPoint;
            }
        }

        /// <summary>
        /// Gets or sets the derived 'UnlimitedIntegerValueVariationPoint' property
        /// </summary>
        /// <value>[0..1]</value>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public UnlimitedIntegerValueVariationPoint UnlimitedIntegerValueVariationPoint
        {
            get
            {
                // This returns null unless the slot holds an unlimited-integer value.
                return this.ValueAccess as UnlimitedIntegerValueVariationPoint;
            }
            set
            {
                // This goes through ValueAccess, so parent linking and replacement behave as for
                // the other kinds.
                this.ValueAccess = value;
            }
        }

        #endregion

        #region Convenience methods

        /// <summary>
        /// Adds a new child element 'ConditionAccess'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public ConditionByFormula AddNewConditionAccess()
        {
            // The assignment goes through the property, so the new condition gets this proxy as
            // parent and replaces any earlier condition.
            this.ConditionAccess = new ConditionByFormula();
            // The getter returns the same instance just created.
            return this.ConditionAccess;
        }
        /// <summary>
        /// Adds a new child element 'BooleanValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public BooleanValueVariationPoint AddNewBooleanValueVariationPoint()
        {
            // This replaces whatever value kind the shared slot held. Reading back through the
            // typed getter returns the new instance, because the cast matches the type just
            // stored.
            this.BooleanValueVariationPoint = new BooleanValueVariationPoint();
            return this.BooleanValueVariationPoint;
        }
        /// <summary>
        /// Adds a new child element 'FloatValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public FloatValueVariationPoint AddNewFloatValueVariationPoint()
        {
            // Any previously stored value of another kind is dropped by this assignment.
            this.FloatValueVariationPoint = new FloatValueVariationPoint();
            return this.FloatValueVariationPoint;
        }
        /// <summary>
        /// Adds a new child element 'IntegerValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public IntegerValueVariationPoint AddNewIntegerValueVariationPoint()
        {
            // The setter links the new value to this proxy as its parent before it is returned.
            this.IntegerValueVariationPoint = new IntegerValueVariationPoint();
            return this.IntegerValueVariationPoint;
        }
        /// <summary>
        /// Adds a new child element 'Limit'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public Limit AddNewLimit()
        {
            // A Limit takes the same shared slot as the variation-point kinds and replaces them.
            this.Limit = new Limit();
            return this.Limit;
        }
        /// <summary>
        /// Adds a new child element 'NumericalValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public NumericalValueVariationPoint AddNewNumericalValueVariationPoint()
        {
            // The getter re-casts the slot, which now holds this new instance.
            this.NumericalValueVariationPoint = new NumericalValueVariationPoint();
            return this.NumericalValueVariationPoint;
        }
        /// <summary>
        /// Adds a new child element 'PositiveIntegerValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public PositiveIntegerValueVariationPoint AddNewPositiveIntegerValueVariationPoint()
        {
            // This replaces the current slot content and returns the new, empty value for the
            // caller to fill.
            this.PositiveIntegerValueVariationPoint = new PositiveIntegerValueVariationPoint();
            return this.PositiveIntegerValueVariationPoint;
        }
        /// <summary>
        /// Adds a new child element 'UnlimitedIntegerValueVariationPoint'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public UnlimitedIntegerValueVariationPoint AddNewUnlimitedIntegerValueVariationPoint()
        {
            // As with the other kinds, only this new value remains in the slot afterwards.
            this.UnlimitedIntegerValueVariationPoint = new UnlimitedIntegerValueVariationPoint();
            return this.UnlimitedIntegerValueVariationPoint;
        }

        #endregion

        #region IAutosarObject members

        /// <summary>
        /// Accepts a <see cref="torneTec.DomainClasses.Autosar.Foundation.IVisitor"/> object by 
        /// invoking its Visit method.
        /// Moreover, it invokes the AcceptVisitor method of the child elements.
        /// </summary>
        /// <param name="visitor">IVisitor object to accept.</param><remarks>
        /// This is an implementation of the Visitor Design Pattern.
        /// </remarks>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The proxy itself is visited before the level is raised, so it is seen at the
            // caller's level and its children one level deeper.
            visitor.Visit(this);
            // For example, with MaxLevel 1 and CurrentLevel 0, the level becomes 1 here, every
            // guard below fails and no child is visited. With MaxLevel 2, the children are visited
            // at level 1.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // Children are visited in a fixed order: long name, description, admin data,
            // introduction, annotations, condition, value. Each one is skipped when it is null, or
            // when the depth limit is reached.
            if ((visitor.CurrentLevel < visitor.MaxLevel)) 
            {
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Annotations is dereferenced without a null check, so it must be non-null here;
                // an empty list is skipped.
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ConditionAccess != null))
                {
                    this.ConditionAccess.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ValueAccess != null))
                {
                    // Whatever value kind the slot holds is visited through the shared interface,
                    // so no per-type branch is needed.
                    this.ValueAccess.AcceptVisitor(visitor);
                }
            }
            // This restores the level raised above, so siblings visited after this proxy are
            // compared against the same depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        /// <summary>
        /// Serializes an object to its XML representation, using the passed <see cref="XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to use for the serialization.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes its part first, so the condition and value follow it. This
            // matches ReadFromXml, which expects CONDITION-ACCESS and VALUE-ACCESS after all other
            // children.
            base.WriteAsXml(xmlWriter);
            if ((this.ConditionAccess != null))
            {
                // The wrapper element is written here, and the condition writes only its contents
                // inside it.
                xmlWriter.WriteStartElement("CONDITION-ACCESS", XmlFormatHelpers.NamespaceUrl);
                this.ConditionAccess.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.ValueAccess != null))
            {
                // VALUE-ACCESS wraps one more element whose name is chosen by the runtime type of
                // the slot. A value whose type matches none of the tests below leaves VALUE-ACCESS
                // empty.
                xmlWriter.WriteStartElement("VALUE-ACCESS", XmlFormatHelpers.NamespaceUrl);
                // For example, a stored Limit fails the earlier tests and produces VALUE-ACCESS
                // containing LIMIT, inside which the Limit writes its own content.
                if (this.ValueAccess is BooleanValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("BOOLEAN-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is FloatValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("FLOAT-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // The time-value kind has no typed setter, but it is still written here when
                // present in the slot.
                if (this.ValueAccess is TimeValueValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("TIME-VALUE-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is IntegerValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is Limit)
                {
                    xmlWriter.WriteStartElement("LIMIT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is NumericalValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is PositiveIntegerValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("POSITIVE-INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (this.ValueAccess is UnlimitedIntegerValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("UNLIMITED-INTEGER-VALUE-VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.ValueAccess.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // This closes VALUE-ACCESS after the inner kind element has been closed.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes an object from its XML representation, using the passed <see cref="XmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to use for the deserialization.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Attributes are read first. Only S, T and UUID are kept; any other attribute is
            // passed over.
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
            }
            // This returns from the attributes to the element node, so IsEmptyElement and Read
            // apply to the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag. Returning here leaves the
            // reader on it, and the caller's next Read moves past it.
            if (xmlReader.IsEmptyElement) 
            { 
                return;
            }
            // From here every child is optional but must appear in the order of the checks below.
            // Each block acts only when the current node is its element, and moves past that
            // element when done.
            xmlReader.Read(); // Go to the first child element.
            // For example, with children SHORT-NAME then CATEGORY, the SHORT-NAME block consumes
            // the first. The LONG-NAME and DESC blocks then see CATEGORY and do nothing, and the
            // CATEGORY block reads it.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SHORT-NAME")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // This steps into the content; an end tag here means an element with no
                        // text, which is accepted.
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // ReadContentAsString leaves the reader on the SHORT-NAME end tag, and the
                        // Read after the if moves past it. For a self-closing SHORT-NAME, that
                        // same Read moves straight past the element.
                        ShortName = xmlReader.ReadContentAsString();
                    }    
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "LONG-NAME")
                {
                    this.LongName = new MultilanguageLongName();
                    // The child's reader ends on the LONG-NAME end tag, just as this method ends
                    // on its own end tag, so the following Read moves to the next sibling.
                    this.LongName.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "DESC")
                {
                    this.Desc = new MultiLanguageOverviewParagraph();
                    this.Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CATEGORY")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }
                        // This follows the same text-reading pattern as SHORT-NAME, including
                        // acceptance of empty content.
                        Category = xmlReader.ReadContentAsString();
                    }    
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "ADMIN-DATA")
                {
                    this.AdminData = new AdminData();
                    this.AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "INTRODUCTION")
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }    
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "ANNOTATIONS")
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                        {
                            // Each ANNOTATION is created with this proxy as parent and added to
                            // the list before its content is read.
                            Annotation item = new Annotation(this);
                            Annotations.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // After the last ANNOTATION the reader must be on the ANNOTATIONS end tag;
                        // any other element inside it goes to the format-error handler.
                        if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                        }
                    }
                    // This moves past the ANNOTATIONS end tag, or past a self-closing ANNOTATIONS.
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "CONDITION-ACCESS")
                {
                    // The condition is assigned through the property, so it gets this proxy as
                    // parent before it reads its content.
                    this.ConditionAccess = new ConditionByFormula();
                    this.ConditionAccess.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            }
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "VALUE-ACCESS")
                {
                    // This moves to the wrapped child, whose element name decides which value kind
                    // is created.
                    xmlReader.Read();
                    // Each test looks at the node left by the previous branch. A child whose name
                    // is not listed matches none of them and stays current, so the end-tag check
                    // below reports it.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BOOLEAN-VALUE-VARIATION-POINT")
                    {
                        // Assigning through ValueAccess makes this proxy the parent of the new
                        // value before its content is read.
                        this.ValueAccess = new BooleanValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLOAT-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new FloatValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTEGER-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new IntegerValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIMIT")
                    {
                        this.ValueAccess = new Limit();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new NumericalValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSITIVE-INTEGER-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new PositiveIntegerValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIME-VALUE-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new TimeValueValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNLIMITED-INTEGER-VALUE-VARIATION-POINT")
                    {
                        this.ValueAccess = new UnlimitedIntegerValueVariationPoint();
                        this.ValueAccess.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The reader must now be on the closing tag of VALUE-ACCESS.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE-ACCESS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VALUE-ACCESS'.");
                    }
                    // This moves past VALUE-ACCESS to whatever follows it.
                    xmlReader.Read();
                }
            }
            // Any element still current here is out of order or unknown. For example, if CATEGORY
            // comes before DESC, the CATEGORY block reads it, and then DESC matches no later block
            // and reaches this check. The method stops on the end tag, and the caller moves past
            // it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// This is the backing store for ConditionAccess, null when there is no condition.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        private ConditionByFormula _conditionAccess;

        /// <summary>
        /// This is the shared backing store for ValueAccess and every typed value property; it
        /// holds at most one value kind at a time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        private IVariationPointProxy_ValueAcces _valueAccess;

        #endregion
    }
}
