namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>AUTOSAR element <c>EcucMultilineStringParamDef</c>.</para>
    /// </summary>
    public class EcucMultilineStringParamDef : AutosarIdentifiableObject, IEcucMultilineStringParamDef, IEcucParamConfContainerDef_Parameter
    {
        
        /// <summary>
        /// Backing field for <see cref="EcucCond"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.EcucConditionSpecification _ecucCond;
        
        /// <summary>
        /// Backing field for <see cref="LowerMultiplicity"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint _lowerMultiplicity;
        
        /// <summary>
        /// Backing field for <see cref="UpperMultiplicity"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint _upperMultiplicity;
        
        /// <summary>
        /// Backing field for <see cref="UpperMultiplicityInfinite"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.BooleanValueVariationPoint _upperMultiplicityInfinite;
        
        /// <summary>
        /// Backing field for <see cref="ConfigurationClassAffection"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.EcucConfigurationClassAffection _configurationClassAffection;
        
        /// <summary>
        /// Backing field for <see cref="ImplementationConfigClasses"/>.
        /// </summary>
        private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
        
        /// <summary>
        /// Backing field for <see cref="Origin"/>.
        /// </summary>
        private string _origin;
        
        /// <summary>
        /// Backing field for <see cref="RequiresIndex"/>.
        /// </summary>
        private string _requiresIndex;
        
        /// <summary>
        /// Backing field for <see cref="Derivation"/>.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.EcucDerivationSpecification _derivation;
        
        /// <summary>
        /// Backing field for <see cref="SymbolicNameValue"/>.
        /// </summary>
        private string _symbolicNameValue;
        
        /// <summary>
        /// Backing field for <see cref="WithAuto"/>.
        /// </summary>
        private string _withAuto;
        
        /// <summary>
        /// Backing field for <see cref="EcucMultilineStringParamDefVariants"/>.
        /// </summary>
        private IEcucMultilineStringParamDefConditionalCollection _ecucMultilineStringParamDefVariants;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDef"/> class.
        /// </summary>
        public EcucMultilineStringParamDef()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDef"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> acting as parent of this object.</param>
        /// <remarks>
        /// <para>Do not use this constructor directly. In order to create instances of
        /// <see cref="EcucMultilineStringParamDef"/> it is desirably to use methods like
        /// <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection.AddNew()"/> or
        /// <c>AddNewXxx()</c>
        /// implemented by the appropriate parent object.</para>
        /// </remarks>
        public EcucMultilineStringParamDef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDef"/> class.
        /// </summary>
        /// <param name="shortName">Initial value of property <see cref="torneTec.DomainClasses.Autosar.V403.Identifiable.ShortName"/>.</param>
        public EcucMultilineStringParamDef(string shortName)
            : base(shortName)
        {
        }
        
        /// <summary>
        /// <para>Root Element &quot;EcucCond&quot;.</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.EcucConditionSpecification EcucCond
        {
            // Returns the stored child as is; nothing is created on demand, so callers must handle
            // null.
            get
            {
                return _ecucCond;
            }
            set
            {
                // Assigning null clears the reference only. A previously assigned child keeps its
                // ParentElement pointing here.
                _ecucCond = value;
                if (value != null)
                {
                    // Re-parents the child so that it reports this definition as its owner in
                    // ElementPath and in tree navigation.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;LowerMultiplicity&quot;.</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                // As with EcucCond, null detaches the value without resetting the old child's
                // parent.
                _lowerMultiplicity = value;
                if (value != null)
                {
                    // Keeps the multiplicity object's parent link consistent with the owning
                    // definition.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;UpperMultiplicity&quot;.</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                // Upper and infinite multiplicity are stored independently, and nothing here keeps
                // them mutually consistent.
                _upperMultiplicity = value;
                if (value != null)
                {
                    // Keeps the multiplicity object's parent link consistent with the owning
                    // definition.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;UpperMultiplicityInfinite&quot;.</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.BooleanValueVariationPoint UpperMultiplicityInfinite
        {
            get
            {
                return _upperMultiplicityInfinite;
            }
            set
            {
                // Stored independently of UpperMultiplicity; both may be set or both null at the
                // same time.
                _upperMultiplicityInfinite = value;
                if (value != null)
                {
                    // Keeps the boolean variation point's parent link consistent with the owning
                    // definition.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>UML Composite association &quot;EcucMultilineStringParamDef.configurationClassAffection -&gt; EcucConfigurationClassAffection.ecucMultilineStringParamDef&quot; (Aggregation: Composite, owning side).</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.EcucConfigurationClassAffection ConfigurationClassAffection
        {
            get
            {
                return _configurationClassAffection;
            }
            set
            {
                // Composite owning side: the assigned object becomes part of this definition's
                // subtree.
                _configurationClassAffection = value;
                if (value != null)
                {
                    // Keeps the affection object's parent link consistent with the owning
                    // definition.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>UML Composite association &quot;EcucMultilineStringParamDef.implementationConfigClasses -&gt; EcucImplementationConfigurationClass.ecucMultilineStringParamDef&quot; (Aggregation: Composite, owning side).</para>
        /// </summary>
        public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses
        {
            get
            {
                // The collection is created on first access, so the property never returns null.
                // Reading Count from the visitor or the writer therefore allocates an empty
                // collection as a side effect.
                if (_implementationConfigClasses == null)
                {
                    // The collection is given this definition as parent. Its Add then re-parents
                    // each item to the collection itself.
                    _implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
                }
                return _implementationConfigClasses;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;Origin&quot;.</para>
        /// </summary>
        public string Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                // Stored without any facet check, unlike RequiresIndex, SymbolicNameValue and
                // WithAuto.
                _origin = value;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;RequiresIndex&quot;.</para>
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                // Only values accepted by the boolean facet check are stored. ReadFromXml goes
                // through this setter, so bad document text throws
                // AutosarArgumentOutOfRangeException instead of reporting an XML format error.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message uses ElementPath, so it depends on the parent chain that exists
                    // at the time of assignment.
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                ElementPath +
                                ".RequiresIndex is invalid or out of range.");
                }
                // Null reaches this point only if the facet check accepts it. A null value
                // suppresses the REQUIRES-INDEX element on write.
                _requiresIndex = value;
            }
        }
        
        /// <summary>
        /// <para>UML Composite association &quot;EcucMultilineStringParamDef.derivation -&gt; EcucDerivationSpecification.ecucMultilineStringParamDef&quot; (Aggregation: Composite, owning side).</para>
        /// </summary>
        public torneTec.DomainClasses.Autosar.V403.EcucDerivationSpecification Derivation
        {
            get
            {
                return _derivation;
            }
            set
            {
                // Composite owning side; a replaced derivation is not detached from this parent.
                _derivation = value;
                if (value != null)
                {
                    // Keeps the derivation's parent link consistent with the owning definition.
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;SymbolicNameValue&quot;.</para>
        /// </summary>
        public string SymbolicNameValue
        {
            get
            {
                return _symbolicNameValue;
            }
            set
            {
                // Same boolean facet rule as RequiresIndex. An invalid value leaves the previous
                // value unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                ElementPath +
                                ".SymbolicNameValue is invalid or out of range.");
                }
                // A null value suppresses the SYMBOLIC-NAME-VALUE element on write.
                _symbolicNameValue = value;
            }
        }
        
        /// <summary>
        /// <para>Root Element &quot;WithAuto&quot;.</para>
        /// </summary>
        public string WithAuto
        {
            get
            {
                return _withAuto;
            }
            set
            {
                // Same boolean facet rule as RequiresIndex. An invalid value leaves the previous
                // value unchanged.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException(
                            "The value for property " +
                                ElementPath +
                                ".WithAuto is invalid or out of range.");
                }
                // A null value suppresses the WITH-AUTO element on write.
                _withAuto = value;
            }
        }
        
        /// <summary>
        /// <para>UML Composite association &quot;EcucMultilineStringParamDef.ecucMultilineStringParamDefVariants -&gt; EcucMultilineStringParamDefConditional.ecucMultilineStringParamDef&quot; (Aggregation: Composite, owning side).</para>
        /// </summary>
        public IEcucMultilineStringParamDefConditionalCollection EcucMultilineStringParamDefVariants
        {
            get
            {
                // Lazily created like ImplementationConfigClasses; it is never null after the
                // first get.
                if (_ecucMultilineStringParamDefVariants == null)
                {
                    // The collection is given this definition as parent. Each added conditional is
                    // then re-parented to the collection.
                    _ecucMultilineStringParamDefVariants = new EcucMultilineStringParamDefConditionalCollection(this);
                }
                return _ecucMultilineStringParamDefVariants;
            }
        }
        
        /// <summary>
        /// Adds as new <see cref="EcucCond"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="EcucCond"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.EcucConditionSpecification AddNewEcucCond()
        {
            // Goes through the setter so the new object's parent is set. Any previous condition is
            // dropped but keeps its old parent link.
            this.EcucCond = new torneTec.DomainClasses.Autosar.V403.EcucConditionSpecification();
            // Returns the object just assigned, read back through the property.
            return this.EcucCond;
        }
        
        /// <summary>
        /// Adds as new <see cref="LowerMultiplicity"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="LowerMultiplicity"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint AddNewLowerMultiplicity()
        {
            // Uses the setter for parent linkage; any previous lower multiplicity is replaced.
            this.LowerMultiplicity = new torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint();
            return this.LowerMultiplicity;
        }
        
        /// <summary>
        /// Adds as new <see cref="UpperMultiplicity"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="UpperMultiplicity"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint AddNewUpperMultiplicity()
        {
            // Uses the setter for parent linkage; any previous upper multiplicity is replaced.
            this.UpperMultiplicity = new torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint();
            return this.UpperMultiplicity;
        }
        
        /// <summary>
        /// Adds as new <see cref="UpperMultiplicityInfinite"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="UpperMultiplicityInfinite"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.BooleanValueVariationPoint AddNewUpperMultiplicityInfinite()
        {
            // Uses the setter for parent linkage. UpperMultiplicity is left untouched.
            this.UpperMultiplicityInfinite = new torneTec.DomainClasses.Autosar.V403.BooleanValueVariationPoint();
            return this.UpperMultiplicityInfinite;
        }
        
        /// <summary>
        /// Adds as new <see cref="ConfigurationClassAffection"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="ConfigurationClassAffection"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.EcucConfigurationClassAffection AddNewConfigurationClassAffection()
        {
            // Uses the setter for parent linkage; any previous affection is replaced.
            this.ConfigurationClassAffection = new torneTec.DomainClasses.Autosar.V403.EcucConfigurationClassAffection();
            return this.ConfigurationClassAffection;
        }
        
        /// <summary>
        /// Adds as new <see cref="Derivation"/> object.
        /// </summary>
        /// <returns>The created object.</returns>
        /// <remarks>
        /// <para>Creates a new object and assigns it to property <see cref="Derivation"/>, replacing any existing one.</para>
        /// <para>Furthermore it assures that opposite directional links or objects are processed as well.</para>
        /// </remarks>
        public torneTec.DomainClasses.Autosar.V403.EcucDerivationSpecification AddNewDerivation()
        {
            // Uses the setter for parent linkage; any previous derivation is replaced.
            this.Derivation = new torneTec.DomainClasses.Autosar.V403.EcucDerivationSpecification();
            return this.Derivation;
        }
        
        #region Visitor methods

        /// <summary>
        /// Accept the given visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <remarks>
        /// Part of the Gang of Four Visitor Pattern to easy navigation
        /// in model hierarchies.</remarks>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // This node is always visited, even when CurrentLevel has already reached MaxLevel.
            // The limit applies only to children.
            visitor.Visit(this);
            // Children are visited one level deeper. The matching decrement at the end restores
            // the level for siblings, so an exception thrown by a child leaves the level raised.
            visitor.CurrentLevel++;

            // visit all sub elements recursivly

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.LongName != null)
            {
                // Inherited members come first, in the same order in which they are serialized.
                this.LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.Annotations.Count > 0)
            {
                // Count > 0 skips empty collections. For this inherited collection, creation
                // depends on the base class.
                this.Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.EcucCond != null)
            {
                // Own members follow in the same order as WriteAsXml and ReadFromXml emit and
                // consume them.
                this.EcucCond.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.LowerMultiplicity != null)
            {
                this.LowerMultiplicity.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.UpperMultiplicity != null)
            {
                this.UpperMultiplicity.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.UpperMultiplicityInfinite != null)
            {
                this.UpperMultiplicityInfinite.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.ConfigurationClassAffection != null)
            {
                this.ConfigurationClassAffection.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.ImplementationConfigClasses.Count > 0)
            {
                // Accessing ImplementationConfigClasses here creates the collection if it is still
                // null.
                this.ImplementationConfigClasses.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.Derivation != null)
            {
                this.Derivation.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel
                && this.EcucMultilineStringParamDefVariants.Count > 0)
            {
                // Accessing EcucMultilineStringParamDefVariants here creates the collection if it
                // is still null.
                this.EcucMultilineStringParamDefVariants.AcceptVisitor(visitor);
            }
            // Restores the level that was raised after Visit, so sibling traversal sees the
            // correct depth.
            visitor.CurrentLevel--;
        }
        
        #endregion        
        
        #region IXmlFormat implementation
        
        /// <summary>
        /// Writes this instance as XML to the XmlWriter passed as parameter.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to be used.</param>
        /// <remarks>
        /// <para>This function effects that an instance of <see cref="EcucMultilineStringParamDef"/> is persisted as XML.
        /// This function writes not the start element and related attributes as well as not the end element.
        /// Since derived classes may add attributes or more often sub-ordinate elements this just writes
        /// the related information to the current XmlWriter.
        /// This assures the encapsulation of information to the related level.
        /// Thus derived methods should take care for writing additional attributes and at least well-formed sub-structure.</para>
        /// </remarks>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base writes the inherited identifiable content first. The element order below
            // must match the sequence that ReadFromXml expects, or the reader rejects the output.
            base.WriteAsXml(xmlWriter);
            // Null members are omitted entirely, so round-tripping preserves "not set" as absent.
            if (EcucCond != null)
            {
                // The wrapper element is written here; the child writes only its inner content.
                xmlWriter.WriteStartElement("ECUC-COND", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (LowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.LowerMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UpperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicity.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (UpperMultiplicityInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (ConfigurationClassAffection != null)
            {
                xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.ConfigurationClassAffection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no IMPLEMENTATION-CONFIG-CLASSES wrapper, so reading it
            // back leaves the collection empty.
            if (ImplementationConfigClasses.Count > 0)
            {
                xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // The cast in foreach assumes every item is an
                // EcucImplementationConfigurationClass; any other type throws
                // InvalidCastException.
                foreach (EcucImplementationConfigurationClass item in ImplementationConfigClasses)
                {
                    xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, and then writes through the getter, which returns the same
            // value.
            if (this._origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Origin);
                xmlWriter.WriteEndElement();
            }
            // Only non-null values are written. An empty string still produces an empty element.
            if (this._requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (Derivation != null)
            {
                xmlWriter.WriteStartElement("DERIVATION", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.Derivation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this._symbolicNameValue != null)
            {
                xmlWriter.WriteStartElement("SYMBOLIC-NAME-VALUE", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SymbolicNameValue);
                xmlWriter.WriteEndElement();
            }
            if (this._withAuto != null)
            {
                xmlWriter.WriteStartElement("WITH-AUTO", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.WithAuto);
                xmlWriter.WriteEndElement();
            }
            // An empty variants collection writes no wrapper element.
            if (EcucMultilineStringParamDefVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // Items are written in collection order, and ReadFromXml appends them back in that
                // same order.
                foreach (EcucMultilineStringParamDefConditional item in EcucMultilineStringParamDefVariants)
                {
                    xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL", global::torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the content of this object from given <paramref name="xmlReader"/>.
        /// </summary>
        /// <param name="xmlReader">The xmlReader to be used for reading the data.</param>
        /// <remarks>
        /// <para>The given XmlReader must be positioned at the start tag of this class. Before leaving the
        /// the end tag has to be consumed.</para>
        /// <para>Within this method also all sub-ordinate elements have to be read.</para>
        /// </remarks>
        /// <exception cref="global::torneTec.DomainClasses.Autosar.Foundation.XmlFormatException">If PersistenceException XML does not match the expected format.</exception>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // read own attribute
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are taken from the attributes; any other attribute is ignored
                // without error.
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
                    // Stored through the Uuid property, so any validation there also applies while
                    // reading.
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            
            // now get back to element
            xmlReader.MoveToElement();
            // For <X/> no content follows. Returning here leaves the reader on this empty element
            // and sets no property.
            if (xmlReader.IsEmptyElement)
            {
                // nothing to read
                return;
            }
            
            // Steps onto the first child. Each optional block below tests the current node and, if
            // it matches, leaves the reader on the following node.
            xmlReader.Read();
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "SHORT-NAME")
            {

                // An empty <SHORT-NAME/> keeps ShortName unchanged, and the outer Read skips past
                // it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // EndElement is allowed so that <SHORT-NAME></SHORT-NAME> yields an empty
                    // string instead of an error.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Consumes the text and stops on the closing tag. The next Read then moves
                    // past it.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "LONG-NAME")
            {

                // The child reader consumes up to its own end tag, and the Read that follows steps
                // past it.
                this.LongName = new torneTec.DomainClasses.Autosar.V403.MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "DESC")
            {

                this.Desc = new torneTec.DomainClasses.Autosar.V403.MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY is read in the same way as SHORT-NAME; an empty element keeps the previous
            // value.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ADMIN-DATA")
            {

                this.AdminData = new torneTec.DomainClasses.Autosar.V403.AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "INTRODUCTION")
            {

                this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ANNOTATIONS")
            {
                // For an empty <ANNOTATIONS/> no items are added, and the Read below just moves
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                              && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The child is created with this definition as parent. Add then re-parents
                        // it, and it is added before its content is read.
                        torneTec.DomainClasses.Autosar.V403.Annotation childElement = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add(childElement);
                        childElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any element inside the wrapper other than ANNOTATION stops the loop and is
                    // reported here as a format error.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
                        || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            // Elements are matched only in this fixed order. An element that appears out of
            // sequence is not matched by any later test and ends in the final EndElement error.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ECUC-COND")
            {

                // Assigned through the setter, so the parent link is set before the child reads
                // its content.
                this.EcucCond = new torneTec.DomainClasses.Autosar.V403.EcucConditionSpecification();
                this.EcucCond.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {

                this.LowerMultiplicity = new torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint();
                this.LowerMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {

                this.UpperMultiplicity = new torneTec.DomainClasses.Autosar.V403.PositiveIntegerValueVariationPoint();
                this.UpperMultiplicity.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE")
            {

                this.UpperMultiplicityInfinite = new torneTec.DomainClasses.Autosar.V403.BooleanValueVariationPoint();
                this.UpperMultiplicityInfinite.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION")
            {

                this.ConfigurationClassAffection = new torneTec.DomainClasses.Autosar.V403.EcucConfigurationClassAffection();
                this.ConfigurationClassAffection.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Read in the same way as ANNOTATIONS: the wrapper holds only
            // ECUC-IMPLEMENTATION-CONFIGURATION-CLASS items.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                              && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS")
                    {
                        // Created with this definition as parent; Add then sets the collection as
                        // the item's parent.
                        torneTec.DomainClasses.Autosar.V403.EcucImplementationConfigurationClass childElement = new torneTec.DomainClasses.Autosar.V403.EcucImplementationConfigurationClass(this);
                        this.ImplementationConfigClasses.Add(childElement);
                        childElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
                        || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ORIGIN")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Origin has no facet check, so any text, including an empty string, is
                    // accepted.
                    this.Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "REQUIRES-INDEX")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the boolean facet check; rejected text throws instead of
                    // calling HandleXmlFormatError.
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "DERIVATION")
            {

                this.Derivation = new torneTec.DomainClasses.Autosar.V403.EcucDerivationSpecification();
                this.Derivation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "SYMBOLIC-NAME-VALUE")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the boolean facet check; rejected text throws.
                    this.SymbolicNameValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "WITH-AUTO")
            {

                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text
                        && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the boolean facet check; rejected text throws.
                    this.WithAuto = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element
                              && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL")
                    {
                        // Created with this definition as parent; Add then sets the collection as
                        // the item's parent.
                        torneTec.DomainClasses.Autosar.V403.EcucMultilineStringParamDefConditional childElement = new torneTec.DomainClasses.Autosar.V403.EcucMultilineStringParamDefConditional(this);
                        this.EcucMultilineStringParamDefVariants.Add(childElement);
                        childElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement
                        || xmlReader.LocalName != "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS'.");
                    }
                }
                xmlReader.Read();
            }
            // On success the reader rests on this element's own end tag, and the caller's next
            // Read moves past it. Any unconsumed or unknown child lands here as an error.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
