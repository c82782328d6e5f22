namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
    /// <para>This element specifies a single reference from an ECUC Referrability Element instance to 
    /// any other ECUC Referrability instances.For symbolic references the source Referrability 
    /// Element could either be a EcucNumericalParamValue Referrability Element or a 
    /// EcucTextualParamValue.The represented reference could be traced from the either element in 
    /// the direction downward to the bsw implementation in order to find the correct element to 
    /// which it is bound.(e.g.a reference to another module's parameter or an element in an 
    /// implementation data structure)</para>
    /// </summary>
    public class EcucCommonAttributesObjectRef : AutosarObjectRef
    {
		#region Constructors
        
        /// <summary>
        /// Parameterless constructor for references created before their content is read from XML.
        /// </summary>
        public EcucCommonAttributesObjectRef()
        {
        }
        
        /// <summary>
        /// Creates the reference already attached to the element that owns it.
        /// </summary>
        public EcucCommonAttributesObjectRef(IAutosarObjectBase parent) : base(parent)
        {
        }
        
		#endregion // Constructors
		
		#region Properties
		
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>This is the type of Target that is selected.</para>
        /// </summary>
        public EcucCommonAttributesSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                // Dest is stored on its own. It is written as the DEST attribute and decides which
                // type the Target getter accepts.
                _dest = value;
            }
        }
        private EcucCommonAttributesSubtypesEnum _dest;
        
        /// <summary>
        /// <para>(SWS_BSWModuleDescriptionTemplate.xml V2.3.0, 1.8.0)</para>
        /// <para>Reference to an instance of a type derived from EcucCommonAttributes.Implicitly 
        /// constrains this reference to a Subtype of the overall Referrability Meta- <br/> Model.This 
        /// constraint translates to the fact that instances of the EcucInstanceReferences could 
        /// only refer to instances of its known subtypes or instances of subtypes to its <br/> known 
        /// subtypes.Due to current restrictions only leaf-nodes or EcucCommonAttributes <br/> could 
        /// be referenced.Due to this restriction the only possible Referrability element <br/> 
        /// instances eligible for this reference could be: <br/> EcucFunctionNameDef <br/> 
        /// EcucLinkerSymbolDef <br/> EcucMultilineStringParamDef <br/> EcucStringParamDef <br/> 
        /// EcucBooleanParamDef <br/> EcucIntegerParamDef <br/> EcucFloatParamDef <br/> 
        /// EcucSymbolicNameReferenceDef <br/> EcucForeignReferenceDef <br/> EcucReferenceDef <br/> 
        /// EcucInstanceReferenceDef <br/> EcucChoiceReferenceDef <br/> EcucAddInfoParamDef <br/> 
        /// The use case to be understood here is that this kind of association shall not be 
        /// <br/> instantiated in ECUC instances.Rather the target type shall be derived <br/> 
        /// implicitly from that to which the reference points.ISInfo : This is an object-level 
        /// reference that serves as a <br/> derivation for the EcucCommonAttributes meta-Class.</para>
        /// </summary>
        public IEcucCommonAttributes Target
        {
            // Casts the stored target to the type that Dest names. If the stored object's runtime
            // type does not match Dest, the cast yields null. Dest values not listed here also
            // return null.
            get
            {
                if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF) { return this.TargetAsReferrable as EcucAddInfoParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF) { return this.TargetAsReferrable as EcucBooleanParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF) { return this.TargetAsReferrable as EcucChoiceReferenceDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF) { return this.TargetAsReferrable as EcucEnumerationParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_FLOAT_PARAM_DEF) { return this.TargetAsReferrable as EcucFloatParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF) { return this.TargetAsReferrable as EcucForeignReferenceDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_FUNCTION_NAME_DEF) { return this.TargetAsReferrable as EcucFunctionNameDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF) { return this.TargetAsReferrable as EcucInstanceReferenceDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_INTEGER_PARAM_DEF) { return this.TargetAsReferrable as EcucIntegerParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_LINKER_SYMBOL_DEF) { return this.TargetAsReferrable as EcucLinkerSymbolDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF) { return this.TargetAsReferrable as EcucMultilineStringParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_PARAMETER_DEF) { return this.TargetAsReferrable as IEcucParameterDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_REFERENCE_DEF) { return this.TargetAsReferrable as EcucReferenceDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_STRING_PARAM_DEF) { return this.TargetAsReferrable as EcucStringParamDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF) { return this.TargetAsReferrable as EcucSymbolicNameReferenceDef; }
                else if (Dest == EcucCommonAttributesSubtypesEnum.ECUC_COMMON_ATTRIBUTES) { return this.TargetAsReferrable as IEcucCommonAttributes; }
                else { return null; }
            }
            set
            {
                // The stored target and Dest are updated together. Dest is set from the first type
                // test that matches the value.
                TargetAsReferrable = value;
                
                // The tests run in order and the first match wins. A value that is both a listed
                // class and an IEcucParameterDef gets the class's tag only because the class tests
                // come before the interface test.
                if (value is EcucAddInfoParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF; }
                else if (value is EcucBooleanParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF; }
                else if (value is EcucChoiceReferenceDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF; }
                else if (value is EcucEnumerationParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF; }
                else if (value is EcucFloatParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_FLOAT_PARAM_DEF; }
                else if (value is EcucForeignReferenceDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF; }
                else if (value is EcucFunctionNameDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_FUNCTION_NAME_DEF; }
                else if (value is EcucInstanceReferenceDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF; }
                else if (value is EcucIntegerParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_INTEGER_PARAM_DEF; }
                else if (value is EcucLinkerSymbolDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_LINKER_SYMBOL_DEF; }
                else if (value is EcucMultilineStringParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF; }
                else if (value is EcucStringParamDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_STRING_PARAM_DEF; }
                else if (value is IEcucParameterDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_PARAMETER_DEF; }
                else if (value is EcucReferenceDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_REFERENCE_DEF; }
                else if (value is EcucSymbolicNameReferenceDef) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF; }
                else if (value != null) { Dest = EcucCommonAttributesSubtypesEnum.ECUC_COMMON_ATTRIBUTES; }
                else { throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + (value == null ? "null" : value.GetType().Name)); }
            }
        }
        
        /// <summary>
        /// The typed accessors all follow one pattern. The getter returns null unless both Dest and
        /// the runtime type match. The setter goes through Target, so Dest follows the value, and
        /// assigning null throws.
        /// </summary>
        public EcucAddInfoParamDef TargetAsEcucAddInfoParamDef
        {
            get
            {
                return this.Target as EcucAddInfoParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucBooleanParamDef TargetAsEcucBooleanParamDef
        {
            get
            {
                return this.Target as EcucBooleanParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
        {
            get
            {
                return this.Target as EcucChoiceReferenceDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucEnumerationParamDef TargetAsEcucEnumerationParamDef
        {
            get
            {
                return this.Target as EcucEnumerationParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucFloatParamDef TargetAsEcucFloatParamDef
        {
            get
            {
                return this.Target as EcucFloatParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucForeignReferenceDef TargetAsEcucForeignReferenceDef
        {
            get
            {
                return this.Target as EcucForeignReferenceDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucFunctionNameDef TargetAsEcucFunctionNameDef
        {
            get
            {
                return this.Target as EcucFunctionNameDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
        {
            get
            {
                return this.Target as EcucInstanceReferenceDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucIntegerParamDef TargetAsEcucIntegerParamDef
        {
            get
            {
                return this.Target as EcucIntegerParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
        {
            get
            {
                return this.Target as EcucLinkerSymbolDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
        {
            get
            {
                return this.Target as EcucMultilineStringParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucReferenceDef TargetAsEcucReferenceDef
        {
            get
            {
                return this.Target as EcucReferenceDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucStringParamDef TargetAsEcucStringParamDef
        {
            get
            {
                return this.Target as EcucStringParamDef;
            }
            set
            {
                Target = value;
            }
        }
        public EcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
        {
            get
            {
                return this.Target as EcucSymbolicNameReferenceDef;
            }
            set
            {
                Target = value;
            }
        }
        #endregion
		
		#region Methods
		
        #region IXmlFormat Members

        /// <summary>
        /// Every attribute must be written before the text content, because an XmlWriter cannot add
        /// attributes once content has started.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            // BASE and INDEX appear only when they are set. DEST is always written.
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names map to DEST text by turning underscores into hyphens. For example,
            // ECUC_BOOLEAN_PARAM_DEF is written as ECUC-BOOLEAN-PARAM-DEF.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The target path is the element's text content, after all attributes.
            xmlWriter.WriteString(TargetPath);
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Unknown attributes are ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S") { S = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "T") { T = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "BASE") { Base = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "INDEX") { Index = xmlReader.ReadContentAsString(); }
                else if (xmlReader.LocalName == "DEST") { Dest = (EcucCommonAttributesSubtypesEnum)Enum.Parse(typeof(EcucCommonAttributesSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_")); }
            }
            xmlReader.MoveToElement();

            // A self-closing reference carries no path. TargetPath stays unset.
            if (xmlReader.IsEmptyElement) { return; }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Reading the text leaves the reader on the closing tag, which the next check
                // requires.
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion // IXmlFormat Members    
		#endregion // Methods
    }
}
