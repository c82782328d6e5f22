/*
 * Models one calibration parameter value entry of the V403 AUTOSAR model: up to two initial
 * values, each one of several value-specification kinds held behind an interface, plus a reference
 * to the parameter they initialize. Every typed accessor and AddNew method leads into the
 * ApplInitValue or ImplInitValue setter, which attaches the child to this entry as its
 * ParentElement. WriteAsXml and ReadFromXml map each value's runtime type to and from a wrapper
 * element that holds one type-named child. They use the fixed order APPL-INIT-VALUE,
 * IMPL-INIT-VALUE, INITIALIZED-PARAMETER-REF. AcceptVisitor walks the same three children, limited
 * in depth by the visitor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// AutosarType registers this as a concrete, non-collection type derived from AutosarObject.
    /// The AutosarElementName indexes 0 to 2 on the members below give its roles in the same order
    /// the XML methods write and read them.
    /// </summary>
    [Serializable, AutosarType(typeName = "CalibrationParameterValue", isAbstract = false, 
isCollection = false, baseClass = typeof(AutosarObject))]
    public class CalibrationParameterValue : AutosarObject, ICalibrationParameterValue
    {
        #region Constructors
        /// <summary>
        /// The parameterless form leaves the parent unset.
        /// CalibrationParameterValueCollection.AddNew uses it and then assigns ParentElement
        /// itself.
        /// </summary>
        public CalibrationParameterValue()
            : base()
        {
        }
        /// <summary>
        /// CalibrationParameterValueSet.ReadFromXml uses this form, passing the set as parent
        /// before it adds the entry to its collection.
        /// </summary>
        public CalibrationParameterValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Holds whichever value-specification object was assigned last. Null means WriteAsXml
        /// emits no APPL-INIT-VALUE element at all.
        /// </summary>
        private ICalibrationParameterValue_ApplInitValue _applInitValue;
        
        [AutosarElementName(index = 0, roleName = "applInitValue")]
        public ICalibrationParameterValue_ApplInitValue ApplInitValue
        {
            get
            {
                return _applInitValue;
            }
            set
            {
                // The field is stored before parenting. Assigning null clears the field but leaves
                // the previously held object untouched, so its ParentElement still refers to this
                // entry.
                _applInitValue = value;
                if(value != null)
                {
                    // Claiming the value here means every route that sets ApplInitValue (typed
                    // views, AddNew methods and ReadFromXml) parents the child the same way.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Typed view over ApplInitValue. The getter returns null both when nothing is set and when
        /// the held value is another kind; for example, reading this while a TextValueSpecification
        /// is held gives null. The setter goes through ApplInitValue so parenting stays in one
        /// place.
        /// </summary>
        public ApplicationValueSpecification ApplInitValueAsApplicationValueSpecification
        {
            get
            {
                return ApplInitValue as ApplicationValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        /// <summary>
        /// Like the other views, assigning through this replaces whatever kind was held before, not
        /// just a value of this kind.
        /// </summary>
        public ArrayValueSpecification ApplInitValueAsArrayValueSpecification
        {
            get
            {
                return ApplInitValue as ArrayValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        public ConstantReference ApplInitValueAsConstantReference
        {
            get
            {
                return ApplInitValue as ConstantReference;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        public NumericalValueSpecification ApplInitValueAsNumericalValueSpecification
        {
            get
            {
                return ApplInitValue as NumericalValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        public RecordValueSpecification ApplInitValueAsRecordValueSpecification
        {
            get
            {
                return ApplInitValue as RecordValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        public ReferenceValueSpecification ApplInitValueAsReferenceValueSpecification
        {
            get
            {
                return ApplInitValue as ReferenceValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        /// <summary>
        /// Only seven kinds have typed views. The composite, application and numerical rule-based
        /// kinds and the not-available kind, which the XML methods also handle, can be set and read
        /// only through ApplInitValue itself.
        /// </summary>
        public TextValueSpecification ApplInitValueAsTextValueSpecification
        {
            get
            {
                return ApplInitValue as TextValueSpecification;
            }
            set
            {
                this.ApplInitValue = value;
            }
        }
        /// <summary>
        /// Second, independent initial value with the same set of allowed kinds. Setting it never
        /// changes ApplInitValue, and either may be null while the other is set.
        /// </summary>
        private ICalibrationParameterValue_ImplInitValue _implInitValue;
        
        [AutosarElementName(index = 1, roleName = "implInitValue")]
        public ICalibrationParameterValue_ImplInitValue ImplInitValue
        {
            get
            {
                return _implInitValue;
            }
            set
            {
                _implInitValue = value;
                // Same parenting rule as ApplInitValue: a non-null value gets this entry as
                // ParentElement, and a null assignment only clears the field.
                if(value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Mirrors the ApplInitValue views: returns null unless the held ImplInitValue is of this
        /// exact kind or derives from it, and sets through ImplInitValue.
        /// </summary>
        public ApplicationValueSpecification ImplInitValueAsApplicationValueSpecification
        {
            get
            {
                return ImplInitValue as ApplicationValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public ArrayValueSpecification ImplInitValueAsArrayValueSpecification
        {
            get
            {
                return ImplInitValue as ArrayValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public ConstantReference ImplInitValueAsConstantReference
        {
            get
            {
                return ImplInitValue as ConstantReference;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public NumericalValueSpecification ImplInitValueAsNumericalValueSpecification
        {
            get
            {
                return ImplInitValue as NumericalValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public RecordValueSpecification ImplInitValueAsRecordValueSpecification
        {
            get
            {
                return ImplInitValue as RecordValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public ReferenceValueSpecification ImplInitValueAsReferenceValueSpecification
        {
            get
            {
                return ImplInitValue as ReferenceValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        public TextValueSpecification ImplInitValueAsTextValueSpecification
        {
            get
            {
                return ImplInitValue as TextValueSpecification;
            }
            set
            {
                this.ImplInitValue = value;
            }
        }
        /// <summary>
        /// Backing field for the parameter reference. It stays null until the getter first runs.
        /// </summary>
        private FlatInstanceDescriptorObjectRef _initializedParameterRef;
        
        [AutosarElementName(index = 2, roleName = "initializedParameterRef", isAttribute = false)]
        public FlatInstanceDescriptorObjectRef InitializedParameterRef
        {
            get
            {
                // Created on first read with this entry as parent, so the getter never returns
                // null. With no setter, callers fill the returned object in place rather than
                // replacing it.
                if (_initializedParameterRef == null)
                {
                    _initializedParameterRef = new FlatInstanceDescriptorObjectRef(this);
                }
                return _initializedParameterRef;
            }
         }
        #endregion
        #region Add Methods
        /// <summary>
        /// Replaces any existing ApplInitValue with a fresh ApplicationValueSpecification and
        /// returns it. The getter's cast succeeds because the object just assigned is of that type,
        /// so the returned instance is the one now held and parented.
        /// </summary>
        public ApplicationValueSpecification AddNewApplInitValueAsApplicationValueSpecification()
        {
            this.ApplInitValueAsApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ApplInitValueAsApplicationValueSpecification;
        }
        public ArrayValueSpecification AddNewApplInitValueAsArrayValueSpecification()
        {
            this.ApplInitValueAsArrayValueSpecification = new ArrayValueSpecification();
            return this.ApplInitValueAsArrayValueSpecification;
        }
        public ConstantReference AddNewApplInitValueAsConstantReference()
        {
            this.ApplInitValueAsConstantReference = new ConstantReference();
            return this.ApplInitValueAsConstantReference;
        }
        public NumericalValueSpecification AddNewApplInitValueAsNumericalValueSpecification()
        {
            this.ApplInitValueAsNumericalValueSpecification = new NumericalValueSpecification();
            return this.ApplInitValueAsNumericalValueSpecification;
        }
        public RecordValueSpecification AddNewApplInitValueAsRecordValueSpecification()
        {
            this.ApplInitValueAsRecordValueSpecification = new RecordValueSpecification();
            return this.ApplInitValueAsRecordValueSpecification;
        }
        public ReferenceValueSpecification AddNewApplInitValueAsReferenceValueSpecification()
        {
            this.ApplInitValueAsReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ApplInitValueAsReferenceValueSpecification;
        }
        public TextValueSpecification AddNewApplInitValueAsTextValueSpecification()
        {
            this.ApplInitValueAsTextValueSpecification = new TextValueSpecification();
            return this.ApplInitValueAsTextValueSpecification;
        }
        /// <summary>
        /// The ImplInitValue counterparts follow the same replace-and-return pattern and never
        /// touch ApplInitValue.
        /// </summary>
        public ApplicationValueSpecification AddNewImplInitValueAsApplicationValueSpecification()
        {
            this.ImplInitValueAsApplicationValueSpecification = new ApplicationValueSpecification();
            return this.ImplInitValueAsApplicationValueSpecification;
        }
        public ArrayValueSpecification AddNewImplInitValueAsArrayValueSpecification()
        {
            this.ImplInitValueAsArrayValueSpecification = new ArrayValueSpecification();
            return this.ImplInitValueAsArrayValueSpecification;
        }
        public ConstantReference AddNewImplInitValueAsConstantReference()
        {
            this.ImplInitValueAsConstantReference = new ConstantReference();
            return this.ImplInitValueAsConstantReference;
        }
        public NumericalValueSpecification AddNewImplInitValueAsNumericalValueSpecification()
        {
            this.ImplInitValueAsNumericalValueSpecification = new NumericalValueSpecification();
            return this.ImplInitValueAsNumericalValueSpecification;
        }
        public RecordValueSpecification AddNewImplInitValueAsRecordValueSpecification()
        {
            this.ImplInitValueAsRecordValueSpecification = new RecordValueSpecification();
            return this.ImplInitValueAsRecordValueSpecification;
        }
        public ReferenceValueSpecification AddNewImplInitValueAsReferenceValueSpecification()
        {
            this.ImplInitValueAsReferenceValueSpecification = new ReferenceValueSpecification();
            return this.ImplInitValueAsReferenceValueSpecification;
        }
        public TextValueSpecification AddNewImplInitValueAsTextValueSpecification()
        {
            this.ImplInitValueAsTextValueSpecification = new TextValueSpecification();
            return this.ImplInitValueAsTextValueSpecification;
        }
        #endregion
        #region Overridden Methods
        /// <summary>
        /// Pre-order walk: the visitor sees this entry first, then CurrentLevel is raised so
        /// children are entered only while it stays below MaxLevel. For example, with CurrentLevel
        /// 0 and MaxLevel 1, the entry is visited, the level becomes 1, no child is entered since 1
        /// &lt; 1 fails, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && ApplInitValue != null)
            {
                ApplInitValue.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && ImplInitValue != null)
            {
                ImplInitValue.AcceptVisitor(visitor);
            }
            // Reading InitializedParameterRef here creates it if absent, so this branch is entered
            // whenever depth allows, even for an entry that never had a reference set.
            if (visitor.CurrentLevel < visitor.MaxLevel && InitializedParameterRef != null)
            {
                InitializedParameterRef.AcceptVisitor(visitor);
            }
            // Restoring the level keeps siblings that the parent visits next at their own depth.
            // Without it, every later sibling would be treated as one level deeper and could be
            // cut off by MaxLevel.
            visitor.CurrentLevel--;
        }
        /// <summary>
        /// Writes only this entry's content; the caller opens and closes the surrounding
        /// CALIBRATION-PARAMETER-VALUE element, as CalibrationParameterValueSet.WriteAsXml does.
        /// base.WriteAsXml runs first so whatever the base type emits precedes the child elements.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (ApplInitValue != null)
            {
                // The child element name comes from the runtime type, tested by separate if
                // statements rather than else-if. For example, a NumericalValueSpecification
                // yields APPL-INIT-VALUE containing NUMERICAL-VALUE-SPECIFICATION. A value of none
                // of the listed types leaves the wrapper written with no child.
                xmlWriter.WriteStartElement("APPL-INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if (ApplInitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    // The child writes its own content between the start and end elements opened
                    // and closed here, the same split of work this entry has with its caller.
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ApplInitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ApplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Same mapping for the second value. It is written after APPL-INIT-VALUE so the order
            // matches what ReadFromXml expects.
            if (ImplInitValue != null)
            {
                xmlWriter.WriteStartElement("IMPL-INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if (ImplInitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (ImplInitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.ImplInitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }


            // Since the lazy getter makes the null test always pass, the empty-TargetPath test is
            // what keeps a never-filled reference out of the output.
            if (InitializedParameterRef != null && !String.IsNullOrEmpty(InitializedParameterRef.TargetPath))
            {
                xmlWriter.WriteStartElement("INITIALIZED-PARAMETER-REF", XmlFormatHelpers.NamespaceUrl);
                this.InitializedParameterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Expects the reader on the entry's start element and leaves it on the matching end
        /// element without consuming it; the caller calls Read afterwards, as the set's loop does.
        /// Only the S and T attributes are taken, and any other attribute is passed over.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
                  while ( xmlReader.MoveToNextAttribute())
            {
                if ( xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if ( xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }

             // Returns from the last attribute to the element so IsEmptyElement reports on the
             // element itself. A self-closing entry ends the read here, with all three members
             // left as they were.
             xmlReader.MoveToElement();
            if  (xmlReader.IsEmptyElement)
            {
                return;
            }
              // Moves onto the first child. The three optional children are then matched in fixed
              // order; an element out of that order, or of an unknown name, matches none of them
              // and reaches the final check.
              xmlReader.Read();
            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "APPL-INIT-VALUE")
            {
                // Inside the wrapper at most one child is expected, matched by local name only,
                // with the namespace not checked. Each branch builds the matching kind through the
                // setter, so the child is parented, lets it read itself up to its own end element,
                // then steps past that element. The tests that follow then see the wrapper's end
                // element and do not match.
                xmlReader.Read();
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new ApplicationValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new ArrayValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    this.ApplInitValue = new ConstantReference();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new NumericalValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new CompositeRuleBasedValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new ApplicationRuleBasedValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new NumericalRuleBasedValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new NotAvailableValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new RecordValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new ReferenceValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    this.ApplInitValue = new TextValueSpecification();
                    this.ApplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                 // The wrapper needs a separate end tag right after its child. If it were
                 // self-closing, the Read above would already have moved past it, and this check
                 // would report through HandleXmlFormatError.
                 if  (xmlReader.NodeType !=  XmlNodeType.EndElement || xmlReader.LocalName != "APPL-INIT-VALUE")
                {
                    XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected for 'APPL-INIT-VALUE'.");
                }
                 // Steps past the wrapper's end element to whatever follows, so the
                 // IMPL-INIT-VALUE test below sees the next sibling.
                 xmlReader.Read();
            }

             // Same handling for IMPL-INIT-VALUE, recognised only after any APPL-INIT-VALUE. A
             // document that puts IMPL-INIT-VALUE first would leave APPL-INIT-VALUE to the final
             // error check.
             if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "IMPL-INIT-VALUE")
            {
                xmlReader.Read();
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new ApplicationValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new ArrayValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    this.ImplInitValue = new ConstantReference();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new NumericalValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new CompositeRuleBasedValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new ApplicationRuleBasedValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new NumericalRuleBasedValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new NotAvailableValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new RecordValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new ReferenceValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    this.ImplInitValue = new TextValueSpecification();
                    this.ImplInitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                 if  (xmlReader.NodeType !=  XmlNodeType.EndElement || xmlReader.LocalName != "IMPL-INIT-VALUE")
                {
                    XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected for 'IMPL-INIT-VALUE'.");
                }
                 xmlReader.Read();
            }
            // The lazily created reference reads itself in place, so an existing reference object
            // is reused and keeps its parent rather than being replaced.
            if  (xmlReader.NodeType ==  XmlNodeType.Element && xmlReader.LocalName == "INITIALIZED-PARAMETER-REF")
            {
                this.InitializedParameterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reader must now be on this entry's end element. Anything else here, such as an
            // unknown or out-of-order child, goes to HandleXmlFormatError.
            if  (xmlReader.NodeType !=  XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError (xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
