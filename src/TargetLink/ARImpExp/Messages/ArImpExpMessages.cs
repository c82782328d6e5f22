using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary> Internal error message. This message should not occur. </summary> 
    internal class ImportReferenceUnsupportedErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary> 
        /// <param name="elementName">Element identifier (AUTOSAR object name or description)</param> 
        /// <param name="requiredReferenceTypes">Required reference types</param> 
        /// <param name="currentReferenceType">Current reference type</param> 
        internal ImportReferenceUnsupportedErrorMessage(string elementName, string requiredReferenceTypes, string currentReferenceType)
            : base(Severity.Error)
        {
            // Code 7089 belongs to this class only, and both constructors set the same value. Each
            // class in this file takes the next number in the range 7089 to 7119, so a new message
            // should take an unused code rather than reuse one.
            MessageCode = 7089;
            // The text uses %3 before %1 and %2. Each %n is 1-based and refers to the n-th
            // AddParameter call below, not to where it appears in the text. For example, with
            // ("X", "A or B", "C") the reader sees "kind C of element X ... Only A or B are
            // supported".
            MessageText = "The required reference path or destination kind %3 of " +
"element %1 is currently unsupported. Only %2 are supported.";
            // The order of these three calls sets %1, %2 and %3, so it must match the
            // constructor's parameter order as the text expects. Swapping two calls would swap the
            // values in the message without any compile error.
            AddParameter(elementName);
            AddParameter(requiredReferenceTypes);
            AddParameter(currentReferenceType);
            // Prepare is the last step in every constructor here, after the code, text and every
            // parameter are set. A new parameter added after this call would follow the pattern in
            // none of the other messages.
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="elementName">Element identifier (AUTOSAR object name or description)</param>
        /// <param name="requiredReferenceTypes">Required reference types</param>
        /// <param name="currentReferenceType">Current reference type</param>
        internal ImportReferenceUnsupportedErrorMessage(DDObject dsddObject, string elementName, string requiredReferenceTypes, string currentReferenceType)
            : base(Severity.Error, dsddObject)
        {
            // This overload repeats the code, text and parameter order of the one without a
            // DDObject; the only difference is that the object is passed to the base. Both bodies
            // must be changed together, or the same code 7089 would show two different texts.
            MessageCode = 7089;
            // The text here must stay word-for-word the same as the first constructor's text.
            MessageText = "The required reference path or destination kind %3 of " +
"element %1 is currently unsupported. Only %2 are supported.";
            AddParameter(elementName);
            AddParameter(requiredReferenceTypes);
            AddParameter(currentReferenceType);
            Prepare();
        }
    }

    /// <summary> Indicates that the value of an InitValue ConstantSpecification is itself a constant reference </summary> 
    internal class ImportConstantInitValueReferenceInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary> 
        internal ImportConstantInitValueReferenceInvalidErrorMessage() 
            : base(Severity.Error)
        {
            // This message takes no parameters, so the text must contain no %n placeholder.
            MessageCode = 7090;
            MessageText = "The ValueSpec of the InitValue ConstantSpecification is also a constant reference. That is not supported.";
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        internal ImportConstantInitValueReferenceInvalidErrorMessage(DDObject dsddObject) 
            : base(Severity.Error, dsddObject)
        {
            // This must match the parameterless constructor above; both report code 7090.
            MessageCode = 7090;
            MessageText = "The ValueSpec of the InitValue ConstantSpecification is also a constant reference. That is not supported.";
            Prepare();
        }
    }

    /// <summary> There are no valid references to SWCs for export a variable or operation </summary> 
    internal class ExportVariableAssignmentToSwcNotFoundErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary> 
        /// <param name="variableName">Variable name</param> 
        internal ExportVariableAssignmentToSwcNotFoundErrorMessage(string variableName) 
            : base(Severity.Error)
        {
            // Code 7091; the single %1 is the variable name, and it is quoted in the text.
            MessageCode = 7091;
            MessageText = "There is no valid assignment to a software component for variable '%1'. Use the related Variable object to specify the required assignment.";
            AddParameter(variableName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="variableName">Variable name</param>
        internal ExportVariableAssignmentToSwcNotFoundErrorMessage(DDObject dsddObject, string variableName) 
            : base(Severity.Error, dsddObject)
        {
            // This must be kept identical to the constructor above apart from the DDObject passed
            // to the base.
            MessageCode = 7091;
            MessageText = "There is no valid assignment to a software component for variable '%1'. Use the related Variable object to specify the required assignment.";
            AddParameter(variableName);
            Prepare();
        }
    }

    /// <summary> Indicates that a second internal behavior inside a SWC was not imported completely. </summary>
    internal class ImportSoftwareComponentMultipleInternalBehaviorsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary> 
        /// <param name="componentName">Name of the software component</param> 
        /// <param name="internalBehaviorName">Name of the internal behavior</param> 
        internal ImportSoftwareComponentMultipleInternalBehaviorsErrorMessage(string componentName, string internalBehaviorName)
            : base(Severity.Error)
        {
            // The text is split across two literals joined with "+". The space at the end of the
            // first literal keeps "first" and "internal" apart when they are joined.
            MessageCode = 7092;
            // %1 is the component and %2 is the internal behavior, in that AddParameter order.
            MessageText = "Possible loss of data for software component '%1'. Only the first " +
                          "internal behavior with name '%2' will be used for AUTOSAR import. Multiple internal behaviors are not supported.";
            AddParameter(componentName);
            AddParameter(internalBehaviorName);
            Prepare();
        }

        /// <summary>Constructor</summary> 
        /// <param name="dsddObject">DDObject</param> 
        /// <param name="componentName">Name of the software component</param> 
        /// <param name="internalBehaviorName">Name of the internal behavior</param> 
        internal ImportSoftwareComponentMultipleInternalBehaviorsErrorMessage(DDObject dsddObject, string componentName, string internalBehaviorName)
            : base(Severity.Error, dsddObject)
        {
            // This uses the same code and text as the first constructor, with the DDObject added.
            MessageCode = 7092;
            MessageText = "Possible loss of data for software component '%1'. Only the first " +
                          "internal behavior with name '%2' will be used for AUTOSAR import. Multiple internal behaviors are not supported.";
            AddParameter(componentName);
            AddParameter(internalBehaviorName);
            Prepare();
        }
    }

    /// <summary> Indicates that no subelements found in RecordValueSpecification </summary>
    internal class ImportConstantIdtRecordStructureErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// This constructor takes no parameters; the text names no element, so it can be raised
        /// where only the missing subelements are known.
        /// </summary>
        internal ImportConstantIdtRecordStructureErrorMessage()
            : base(Severity.Error)
        {
            // Code 7093 has no placeholders, so no AddParameter calls follow.
            MessageCode = 7093;
            MessageText = "No subelements found in RecordValueSpecification.";
            Prepare();
        }

        /// <summary>
        /// This overload is the same as the parameterless one, except that it passes the DDObject
        /// to the base.
        /// </summary>
        internal ImportConstantIdtRecordStructureErrorMessage(DDObject dsddObject)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7093;
            MessageText = "No subelements found in RecordValueSpecification.";
            Prepare();
        }
    }

    /// <summary> Indicates that too many values are found in an ApplicationValueSpecification element </summary>
    internal class ImportAdtToManyValuesErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="applicationValueSpecificationName">Name of the specification element. This name is a reference path to the element, using short names</param>
        internal ImportAdtToManyValuesErrorMessage(string applicationValueSpecificationName)
            : base(Severity.Error)
        {
            // Code 7094 and code 7095 below form a pair for the same element: too many values and
            // too few values. Each keeps its own code.
            MessageCode = 7094;
            // %1 is given as a reference path made of short names, as the parameter description
            // says.
            MessageText = "The ApplicationValueSpecification %1 contains more values than required for the prototype.";
            AddParameter(applicationValueSpecificationName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="applicationValueSpecificationName">Name of the specification element. This name is a reference path to the element, using short names</param>
        internal ImportAdtToManyValuesErrorMessage(DDObject dsddObject, string applicationValueSpecificationName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7094;
            MessageText = "The ApplicationValueSpecification %1 contains more values than required for the prototype.";
            AddParameter(applicationValueSpecificationName);
            Prepare();
        }
    }

    /// <summary> Indicates that too less values are found in an ApplicationValueSpecification element </summary>
    internal class ImportAdtToLittleValuesErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="applicationValueSpecificationName">Name of the specification element. This name is a reference path to the element, using short names</param>
        internal ImportAdtToLittleValuesErrorMessage(string applicationValueSpecificationName)
            : base(Severity.Error)
        {
            // This is the counterpart of 7094 for too few values; the parameter is given the same
            // way.
            MessageCode = 7095;
            MessageText = "The ApplicationValueSpecification %1 contains fewer values than required for the prototype.";
            AddParameter(applicationValueSpecificationName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="applicationValueSpecificationName">Name of the specification element. This name is a reference path to the element, using short names</param>
        internal ImportAdtToLittleValuesErrorMessage(DDObject dsddObject, string applicationValueSpecificationName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7095;
            MessageText = "The ApplicationValueSpecification %1 contains fewer values than required for the prototype.";
            AddParameter(applicationValueSpecificationName);
            Prepare();
        }
    }

    /// <summary> Indicates that a data type with array category contains no elements </summary>
    internal class ImportDataTypeArrayNoElementsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dataType">Data type description</param>
        /// <param name="dataTypeName">Name of the data type</param>
        internal ImportDataTypeArrayNoElementsErrorMessage(string dataType, string dataTypeName)
            : base(Severity.Error)
        {
            // Code 7096 has two parameters: %1 is a description of the data type and %2 is its
            // name. The order of the calls below must keep that mapping.
            MessageCode = 7096;
            // This is reported when the type itself has no ImplementationDataTypeElement, and also
            // when any reference in its typedef chain of category ARRAY has none.
            MessageText = "The %1 with name '%2' or a reference in the typedef chain of category ARRAY contains no ImplementationDataTypeElement as a subelement.";
            AddParameter(dataType);
            AddParameter(dataTypeName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="dataType">Data type description</param>
        /// <param name="dataTypeName">Name of the data type</param>
        internal ImportDataTypeArrayNoElementsErrorMessage(DDObject dsddObject, string dataType, string dataTypeName)
            : base(Severity.Error, dsddObject)
        {
            // This uses the same code, text and parameter order as the first constructor.
            MessageCode = 7096;
            MessageText = "The %1 with name '%2' or a reference in the typedef chain of category ARRAY contains no ImplementationDataTypeElement as a subelement.";
            AddParameter(dataType);
            AddParameter(dataTypeName);
            Prepare();
        }
    }

    /// <summary> Indicates that a package and its elements could not be imported because of an ID conflict with a package element description elsewhere </summary>
    internal class ImportMergePackageElementsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="elementName">Name of the affected element name</param>
        /// <param name="elementType">Type of the affected element name</param>
        /// <param name="fileName">Name of the file with the affected element name</param>
        internal ImportMergePackageElementsErrorMessage (string elementName, string elementType, string fileName)
            : base(Severity.Error)
        {
            // Code 7097; %1, %2 and %3 are the element, its type and the file, in the order of the
            // calls below.
            MessageCode = 7097;
            // The space at the end of the first literal separates "'%1'" from "of" when the two
            // literals are joined.
            MessageText = "Could not import package element '%1' " +
                          "of type '%2' in file '%3' because it is a redefinition of an already existing element.";
            AddParameter(elementName);
            AddParameter(elementType);
            AddParameter(fileName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="elementName">Name of the affected element name</param>
        /// <param name="elementType">Type of the affected element name</param>
        /// <param name="fileName">Name of the file with the affected element name</param>
        internal ImportMergePackageElementsErrorMessage(DDObject dsddObject, string elementName, string elementType, string fileName)
            : base(Severity.Error, dsddObject)
        {
            // This must be kept identical to the constructor above apart from the DDObject.
            MessageCode = 7097;
            MessageText = "Could not import package element '%1' " +
                          "of type '%2' in file '%3' because it is a redefinition of an already existing element.";
            AddParameter(elementName);
            AddParameter(elementType);
            AddParameter(fileName);
            Prepare();
        }
    }

    /// <summary>Indicates that an exception was thrown when an AUTOSAR file was created</summary>
    internal class ExportFileCreationExceptionErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="fileName">Name of the file</param>
        /// <param name="exceptionMessage">Exception message</param>
        internal ExportFileCreationExceptionErrorMessage(string fileName, string exceptionMessage)
            : base(Severity.Error)
        {
            // Code 7098. %2 holds the exception's message text, shown in parentheses after the
            // file name.
            MessageCode = 7098;
            MessageText = "Could not create file %1 for the export transformation (%2).";
            AddParameter(fileName);
            AddParameter(exceptionMessage);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="fileName">Name of the file</param>
        /// <param name="exceptionMessage">Exception message</param>
        internal ExportFileCreationExceptionErrorMessage(DDObject dsddObject, string fileName, string exceptionMessage)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7098;
            MessageText = "Could not create file %1 for the export transformation (%2).";
            AddParameter(fileName);
            AddParameter(exceptionMessage);
            Prepare();
        }
    }

    /// <summary>Indicates that the currently existing file is read-only</summary>
    internal class ExportFileCreationReadonlyErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="fileName">Name of the file</param>
        internal ExportFileCreationReadonlyErrorMessage(string fileName)
            : base(Severity.Error)
        {
            // Code 7099 is kept separate from 7098: it covers the case where an existing file with
            // the same name is read-only, not a thrown exception.
            MessageCode = 7099;
            // The trailing space before the "+" joins "currently" and "existing" correctly.
            MessageText = "Could not create file %1 for the export transformation because the currently " +
                "existing file with the same name is read-only.";
            AddParameter(fileName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="fileName">Name of the file</param>
        internal ExportFileCreationReadonlyErrorMessage(DDObject dsddObject, string fileName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7099;
            MessageText = "Could not create file %1 for the export transformation because the currently " +
                "existing file with the same name is read-only.";
            AddParameter(fileName);
            Prepare();
        }
    }

    /// <summary>Indicates that an exception was thrown when an AUTOSAR file was read</summary>
    internal class ImportXmlDocumentErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="fileName">Name of the file</param>
        /// <param name="exceptionText">Message of the internal exception</param>
        internal ImportXmlDocumentErrorMessage (string fileName, string exceptionText)
            : base(Severity.Error)
        {
            // Code 7100 is for reading an AUTOSAR file, as opposed to 7098, which is for creating
            // one. %2 is the text of the exception.
            MessageCode = 7100;
            // The space at the end of the first literal separates the two sentences.
            MessageText = "Cannot read AUTOSAR file '%1' because an internal error was thrown (%2). " +
                          "Check the file for a valid AUTOSAR description.";
            AddParameter(fileName);
            AddParameter(exceptionText);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="fileName">Name of the file</param>
        /// <param name="exceptionText">Message of the internal exception</param>
        internal ImportXmlDocumentErrorMessage(DDObject dsddObject, string fileName, string exceptionText)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7100;
            MessageText = "Cannot read AUTOSAR file '%1' because an internal error was thrown (%2). " +
                          "Check the file for a valid AUTOSAR description.";
            AddParameter(fileName);
            AddParameter(exceptionText);
            Prepare();
        }
    }

    /// <summary>Indicates that an AUTOSAR value could not be converted into a number</summary>
    internal class ImportTryParseNumericValueErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddPropertyName">Name of the DD property whose the value is being read</param>
        /// <param name="autosarElementName">Name of the AUTOSAR element</param>
        /// <param name="sourceValue">Value of the AUTOSAR element</param>
        internal ImportTryParseNumericValueErrorMessage(string dsddPropertyName, string autosarElementName, string sourceValue)
            : base(Severity.Error)
        {
            // Code 7101. The calls below add the property first, but the text uses %2 and %3
            // before %1. For example, ("Min", "E", "abc") reads "Element 'E' contains the invalid
            // value 'abc'. The 'Min' property was not set."
            MessageCode = 7101;
            MessageText = "Element '%2' contains the invalid value '%3'. The '%1' property was not set.";
            // The call order sets %1 = property, %2 = element, %3 = value; it must not be
            // reordered to match the text.
            AddParameter(dsddPropertyName);
            AddParameter(autosarElementName);
            AddParameter(sourceValue);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="dsddPropertyName">Name of the DD property whose the value is being read</param>
        /// <param name="autosarElementName">Name of the AUTOSAR element</param>
        /// <param name="sourceValue">Value of the AUTOSAR element</param>
        internal ImportTryParseNumericValueErrorMessage(DDObject dsddObject, string dsddPropertyName, string autosarElementName, string sourceValue)
            : base(Severity.Error, dsddObject)
        {
            // This uses the same code, text and parameter order as the constructor above.
            MessageCode = 7101;
            MessageText = "Element '%2' contains the invalid value '%3'. The '%1' property was not set.";
            AddParameter(dsddPropertyName);
            AddParameter(autosarElementName);
            AddParameter(sourceValue);
            Prepare();
        }
    }

    /// <summary>Indicates that an AUTOSAR value could not be converted</summary>
    internal class ImportTryParseConversionErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddPropertyName">Name of the DD property whose the value is being read</param>
        /// <param name="autosarElementName">Name of the AUTOSAR element</param>
        /// <param name="sourceValue">Value of the AUTOSAR element</param>
        /// <param name="destinationTypeName">Name of the Destination Type</param>
        internal ImportTryParseConversionErrorMessage(string dsddPropertyName, string autosarElementName, string sourceValue, string destinationTypeName)
            : base(Severity.Error)
        {
            // Code 7102 is the general conversion failure, and %4 names the target type; 7101
            // covers the numeric case. %1 appears twice in the text, and both places are filled
            // from the same first parameter.
            MessageCode = 7102;
            // For example, ("P", "E", "x", "Boolean") reads "...property 'P' from element 'E'. The
            // value 'x' cannot be interpreted as Boolean. The 'P' property was not set."
            MessageText = "Cannot read value for property '%1' from element '%2'. The value '%3' cannot be interpreted as %4. The '%1' property was not set.";
            AddParameter(dsddPropertyName);
            AddParameter(autosarElementName);
            AddParameter(sourceValue);
            AddParameter(destinationTypeName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="dsddPropertyName">Name of the DD property whose the value is being read</param>
        /// <param name="autosarElementName">Name of the AUTOSAR element</param>
        /// <param name="sourceValue">Value of the AUTOSAR element</param>
        /// <param name="destinationTypeName">Name of the Destination Type</param>
        internal ImportTryParseConversionErrorMessage(DDObject dsddObject, string dsddPropertyName, string autosarElementName, string sourceValue, string destinationTypeName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above, including the four-parameter
            // order.
            MessageCode = 7102;
            MessageText = "Cannot read value for property '%1' from element '%2'. The value '%3' cannot be interpreted as %4. The '%1' property was not set.";
            AddParameter(dsddPropertyName);
            AddParameter(autosarElementName);
            AddParameter(sourceValue);
            AddParameter(destinationTypeName);
            Prepare();
        } 
    }

    /// <summary>Indicates that an ApplicationDataType is missing for calibration export</summary>
    internal class ExportCalDataApplicationDataTypeMissingWarningMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="parameterAccessPointName">ParameterAccessPoint object name</param>
        /// <param name="parameterDataPrototypeName">ParameterDataPrototype object name</param>
        internal ExportCalDataApplicationDataTypeMissingWarningMessage(string parameterAccessPointName, string parameterDataPrototypeName)
            : base(Severity.Warning)
        {
            // Code 7103 is created with Severity.Warning, not Error. Keep the same severity in
            // both constructors.
            MessageCode = 7103;
            // The three literals are joined with a trailing space on each of the first two, so the
            // sentences run on correctly. %1 is the access point and %2 is the data prototype.
            MessageText = "The export found calibration data at ParamaterAccessPoint object with name '%1'. " +
                          "This data cannot be exported, because an ApplicationDataType reference is missing at " +
                          "ParameterDataPrototype '%2'.";
            AddParameter(parameterAccessPointName);
            AddParameter(parameterDataPrototypeName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="parameterAccessPointName">ParameterAccessPoint object name</param>
        /// <param name="parameterDataPrototypeName">ParameterDataPrototype object name</param>
        internal ExportCalDataApplicationDataTypeMissingWarningMessage(DDObject dsddObject, string parameterAccessPointName, string parameterDataPrototypeName)
            : base(Severity.Warning, dsddObject)
        {
            // This must stay in sync with the constructor above, including the Warning severity.
            MessageCode = 7103;
            MessageText = "The export found calibration data at ParamaterAccessPoint object with name '%1'. " +
                          "This data cannot be exported, because an ApplicationDataType reference is missing at " +
                          "ParameterDataPrototype '%2'.";
            AddParameter(parameterAccessPointName);
            AddParameter(parameterDataPrototypeName);
            Prepare();
        }
    }

    /// <summary>Indicates that an ApplicationDataType cannot be modified for calibration data of another parameter access point</summary>
    internal class ExportCalibrationDataErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="applicationDataTypeName">ApplicationDataType name</param>
        /// <param name="parameterAccessPointName">ParameterAccessPoint name</param>
        internal ExportCalibrationDataErrorMessage(string applicationDataTypeName, string parameterAccessPointName)
            : base(Severity.Error)
        {
            // Code 7104. The data type is added first as %1, but the text names the access point
            // (%2) first.
            MessageCode = 7104;
            // For example, ("T", "A") reads "...from parameter access point 'A' to the
            // ApplicationDataType with name 'T'...".
            MessageText = "The export tries to write calibration data from parameter access point '%2' " +
                          "to the ApplicationDataType with name '%1'. The ApplicationDataType cannot be " +
                          "redefined, because it was already modified for different calibration data of another parameter access point.";
            AddParameter(applicationDataTypeName);
            AddParameter(parameterAccessPointName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="applicationDataTypeName">ApplicationDataType name</param>
        /// <param name="parameterAccessPointName">ParameterAccessPoint name</param>
        internal ExportCalibrationDataErrorMessage(DDObject dsddObject, string applicationDataTypeName, string parameterAccessPointName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7104;
            MessageText = "The export tries to write calibration data from parameter access point '%2' " +
                          "to the ApplicationDataType with name '%1'. The ApplicationDataType cannot be " +
                          "redefined, because it was already modified for different calibration data of another parameter access point.";
            AddParameter(applicationDataTypeName);
            AddParameter(parameterAccessPointName);
            Prepare();
        }
    }
    
    /// <summary>Indicates that a data type with array category includes nested arrays</summary>
    internal class ImportIdtArrayContainingArrayErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="objectName">Name of the DD object whose the value is being read</param>
        internal ImportIdtArrayContainingArrayErrorMessage(string objectName)
            : base(Severity.Error)
        {
            // Code 7105 is reported on import for an implementation type whose typedef chain has
            // arrays nested inside arrays.
            MessageCode = 7105;
            MessageText = "ImplementationDataType '%1' contains an array with arrays as subelements in the typedef chain. Arrays with more than two dimensions are not allowed.";
            AddParameter(objectName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="objectName">Name of the DD object whose the value is being read</param>
        internal ImportIdtArrayContainingArrayErrorMessage(DDObject dsddObject, string objectName) 
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7105;
            MessageText = "ImplementationDataType '%1' contains an array with arrays as subelements in the typedef chain. Arrays with more than two dimensions are not allowed.";
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>Indicates that a name is not valid</summary>
    internal class ExportShortnameInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="shortName">DD object name</param>
        internal ExportShortnameInvalidErrorMessage(string shortName)
            : base(Severity.Error) 
        {
            // Code 7106 is raised on export when an object name is not a valid AUTOSAR identifier.
            // The text states that the export could not be completed.
            MessageCode = 7106;
            MessageText = "Could not complete the export. The object name '%1' is not a valid identifier of an AUTOSAR object.";
            AddParameter(shortName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="shortName">DD object name</param>
        internal ExportShortnameInvalidErrorMessage(DDObject dsddObject, string shortName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7106;
            MessageText = "Could not complete the export. The object name '%1' is not a valid identifier of an AUTOSAR object.";
            AddParameter(shortName);
            Prepare();
        }
    }

    /// <summary>Indicates that AUTOSAR data cannot be imported</summary>
    internal class ImportMasterTemplateInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="reason">Reason why the import fails</param>
        internal ImportMasterTemplateInvalidErrorMessage(string reason)
            : base(Severity.Error)
        {
            // Code 7107 is the only text here with "\n" line breaks; it lists two possible causes
            // as separate lines. %1 fills only the second cause.
            MessageCode = 7107;
            // The template file names in the text are part of the message itself; they are not
            // parameters.
            MessageText = "Could not import AUTOSAR data for one of the following reasons:\n" +
                          " - Your workspace is not based on one of the following system templates: dsdd_classic_autosar.ddjson [System] or dsdd_adaptive_autosar.ddjson [System].\n" +
                          " - Your workspace is invalid: %1.";
            AddParameter(reason);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="reason">Reason why the import fails</param>
        internal ImportMasterTemplateInvalidErrorMessage(DDObject dsddObject, string reason)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above, including the line breaks.
            MessageCode = 7107;
            MessageText = "Could not import AUTOSAR data for one of the following reasons:\n" +
                          " - Your workspace is not based on one of the following system templates: dsdd_classic_autosar.ddjson [System] or dsdd_adaptive_autosar.ddjson [System].\n" +
                          " - Your workspace is invalid: %1.";
            AddParameter(reason);
            Prepare();
        }
    }

    /// <summary>Indicates a generic error during license check</summary>
    internal class LicenseErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        internal LicenseErrorMessage()
            : base(Severity.Error)
        {
            // Code 7108 is the general license-check failure and has no parameters. Code 7109
            // below covers the expired case.
            MessageCode = 7108;
            MessageText = "An error occurred during the check of the TargetLink AUTOSAR License. The import or export was canceled.";
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        internal LicenseErrorMessage(DDObject dsddObject)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7108;
            MessageText = "An error occurred during the check of the TargetLink AUTOSAR License. The import or export was canceled.";
            Prepare();
        }
    }

    ///  <summary>Indicates that a TargetLink AUTOSAR license is expired on a specific date</summary>
    internal class LicenseExpiredErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="date">Expiration date of the license</param>
        internal LicenseExpiredErrorMessage(string date)
            : base(Severity.Error)
        {
            // Code 7109. The date is passed as a string and inserted as %1 without any formatting
            // here.
            MessageCode = 7109;
            MessageText = "The TargetLink AUTOSAR License expired on '%1'. The import or export was canceled.";
            AddParameter(date);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="date">Expiration date of the license</param>
        internal LicenseExpiredErrorMessage(DDObject dsddObject, string date)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7109;
            MessageText = "The TargetLink AUTOSAR License expired on '%1'. The import or export was canceled.";
            AddParameter(date);
            Prepare();
        }
    }

    /// <summary>Indicates that LinearMin and LinearMax is required during export of a Scaling object</summary>
    internal class ExportScalingMinMaxRequiredWarningMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="objectName">Scaling object name</param>
        internal ExportScalingMinMaxRequiredWarningMessage(string objectName)
            : base(Severity.Warning)
        {
            // Code 7110 is a Warning. It applies to a LINEAR Scaling that also has symbolic values
            // and is missing LinearMin and LinearMax.
            MessageCode = 7110;
            MessageText = "For a Scaling object '%1' with LINEAR kind and additionally defined symbolic values, the mandatory LinearMin and LinearMax properties must define the linear scaling range. The exported COMPU-METHOD is not correctly specified.";
            AddParameter(objectName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="objectName">Scaling object name</param>
        internal ExportScalingMinMaxRequiredWarningMessage(DDObject dsddObject, string objectName)
            : base(Severity.Warning, dsddObject)
        {
            // This must stay in sync with the constructor above, including the Warning severity.
            MessageCode = 7110;
            MessageText = "For a Scaling object '%1' with LINEAR kind and additionally defined symbolic values, the mandatory LinearMin and LinearMax properties must define the linear scaling range. The exported COMPU-METHOD is not correctly specified.";
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>Indicates that a Shortname+Value element combination at a DD object could not be constructed</summary>
    internal class ExportPropertyProblemWarningMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="value">Invalid property value</param>
        /// <param name="propertyName">DD property name</param>
        /// <param name="objectName">DD object name</param>
        internal ExportPropertyProblemWarningMessage(string value, string propertyName, string objectName)
            : base(Severity.Warning)
        {
            // Code 7111 is a Warning. %1 is the value, %2 the property and %3 the object, in the
            // order of the calls below.
            MessageCode = 7111;
            MessageText = "The value %1 for property %2 of object '%3' was not exported, because it is invalid or out of range and does not match the required format.";
            AddParameter(value);
            AddParameter(propertyName);
            AddParameter(objectName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="value">Invalid property value</param>
        /// <param name="propertyName">DD property name</param>
        /// <param name="objectName">DD object name</param>
        internal ExportPropertyProblemWarningMessage(DDObject dsddObject, string value, string propertyName, string objectName)
            : base(Severity.Warning, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7111;
            MessageText = "The value %1 for property %2 of object '%3' was not exported, because it is invalid or out of range and does not match the required format.";
            AddParameter(value);
            AddParameter(propertyName);
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>Indicates that a generic Autosar.Foundation exception is thrown during export</summary>
    internal class ExportAutosarExceptionErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="value">DD object name</param>
        /// <param name="autosarMessage">Autosar.Foundation message</param>
        internal ExportAutosarExceptionErrorMessage(string value, string autosarMessage)
            : base(Severity.Error)
        {
            // Code 7112 wraps an Autosar.Foundation message as %2 after the object named in %1.
            MessageCode = 7112;
            MessageText = "Could not export object %1: %2";
            AddParameter(value);
            AddParameter(autosarMessage);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="value">DD object name</param>
        /// <param name="autosarMessage">Autosar.Foundation message</param>
        internal ExportAutosarExceptionErrorMessage(DDObject dsddObject, string value, string autosarMessage)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7112;
            MessageText = "Could not export object %1: %2";
            AddParameter(value);
            AddParameter(autosarMessage);
            Prepare();
        }
    }

    /// <summary>Indicates that a property of a ApplicationDataTypeComponent cannot be exported</summary>
    internal class ExportAdtRecordElementInvalidPropertyErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="propertyName">DD property name</param>
        internal ExportAdtRecordElementInvalidPropertyErrorMessage(string propertyName)
            : base(Severity.Error)
        {
            // Code 7113 has the property name as its only parameter. The text does not name the
            // component object.
            MessageCode = 7113;
            MessageText = "The ApplicationDataTypeComponent object references a structured ApplicationDataType. TargetLink does not support export of property '%1'.";
            AddParameter(propertyName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="propertyName">DD property name</param>
        internal ExportAdtRecordElementInvalidPropertyErrorMessage(DDObject dsddObject, string propertyName) 
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7113;
            MessageText = "The ApplicationDataTypeComponent object references a structured ApplicationDataType. TargetLink does not support export of property '%1'.";
            AddParameter(propertyName);
            Prepare();
        }
    }

    /// <summary>Indicates that an error occurred during export of setting an array ADT size</summary>
    internal class ExportAdtArraySizeErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="objectName">DD object name</param>
        internal ExportAdtArraySizeErrorMessage(string objectName)
            : base(Severity.Error)
        {
            // Code 7114 covers both an unsupported array size specification and a missing one.
            MessageCode = 7114;
            MessageText = "The array ApplicationDataType '%1' has unsupported array size specification or none at all.";
            AddParameter(objectName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="objectName">DD object name</param>
        internal ExportAdtArraySizeErrorMessage(DDObject dsddObject, string objectName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7114;
            MessageText = "The array ApplicationDataType '%1' has unsupported array size specification or none at all.";
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>Indicates an error during export of an array ADT containing more than two dimensions</summary>
    internal class ExportAdtArrayToMuchDimensionsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="shortName">ADT short name</param>
        internal ExportAdtArrayToMuchDimensionsErrorMessage(string shortName)
            : base(Severity.Error)
        {
            // Code 7115 is the export counterpart of the import check 7105; the limit of 2
            // dimensions is written into the text.
            MessageCode = 7115;
            MessageText = "The array ApplicationDataType '%1' has more than 2 dimensions in the array definition.";
            AddParameter(shortName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="shortName">ADT short name</param>
        internal ExportAdtArrayToMuchDimensionsErrorMessage(DDObject dsddObject, string shortName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7115;
            MessageText = "The array ApplicationDataType '%1' has more than 2 dimensions in the array definition.";
            AddParameter(shortName);
            Prepare();
        }
    }

    /// <summary>
    /// Indicates an error during export because the array contains a record
    /// </summary>
    internal class ExportAdtArrayContainsRecordErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">ADT short name</param>
        internal ExportAdtArrayContainsRecordErrorMessage(string shortName) 
            : base(Severity.Error)
        {
            // Code 7116 is raised on export for an array type that contains a record as a nested
            // element.
            MessageCode = 7116;
            MessageText = "Array ApplicationDataType '%1' contains a record as a nested element. This is not supported.";
            AddParameter(shortName);
            Prepare();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="shortName">ADT short name</param>
        internal ExportAdtArrayContainsRecordErrorMessage(DDObject dsddObject,string shortName) 
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7116;
            MessageText = "Array ApplicationDataType '%1' contains a record as a nested element. This is not supported.";
            AddParameter(shortName);
            Prepare();
        }
    }

    /// <summary>
    /// Indicates that the type reference is missing
    /// </summary>
    internal class ImportRequiredBaseTypeMissingErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objectName">DD object name</param>
        internal ImportRequiredBaseTypeMissingErrorMessage(string objectName) 
            : base(Severity.Error)
        {
            // Code 7117; the text states that BaseType is left unset when this is reported.
            MessageCode = 7117;
            MessageText = "Could not find the required base type reference for Typedef object with name '%1'. The BaseType property was not set.";
            AddParameter(objectName);
            Prepare();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="objectName">DD object name</param>
        internal ImportRequiredBaseTypeMissingErrorMessage(DDObject dsddObject, string objectName) 
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above.
            MessageCode = 7117;
            MessageText = "Could not find the required base type reference for Typedef object with name '%1'. The BaseType property was not set.";
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>Indicates that a required reference type is not as required</summary>
    internal class ImportReferenceWrongTypePropertyUnsetErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="elementPath">DD property path</param>
        /// <param name="referencePath">Reference path to AUTOSAR element</param>
        /// <param name="propertyName">DD property Name</param>
        /// <param name="sourceTypeName">Type name of actual AUTOSAR element</param>
        /// <param name="targetTypeName">Type name of required AUTOSAR element</param>
        internal ImportReferenceWrongTypePropertyUnsetErrorMessage(string elementPath, string referencePath, string propertyName, 
            string sourceTypeName, string targetTypeName)
            : base(Severity.Error)
        {
            // Code 7118 has five parameters. %1 and %2 are the element and the reference path, %3
            // the property left unset, %4 the actual type and %5 the required type.
            MessageCode = 7118;
            // For example, ("E", "/P/X", "Type", "Port", "DataType") reads "The specified
            // reference path '/P/X' of element 'E' points to a Port object, but not to a DataType
            // object, as required. The 'Type' property was not set."
            MessageText = "The specified reference path '%2' of element '%1' points to a %4 object, but not " +
                          "to a %5 object, as required. The '%3' property was not set.";
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="elementPath">DD property path</param>
        /// <param name="referencePath">Reference path to AUTOSAR element</param>
        /// <param name="propertyName">DD property Name</param>
        /// <param name="sourceTypeName">Type name of actual AUTOSAR element</param>
        /// <param name="targetTypeName">Type name of required AUTOSAR element</param>
        internal ImportReferenceWrongTypePropertyUnsetErrorMessage(DDObject dsddObject, string elementPath, string referencePath, string propertyName,
            string sourceTypeName, string targetTypeName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above, including all five parameters in
            // the same order.
            MessageCode = 7118;
            MessageText = "The specified reference path '%2' of element '%1' points to a %4 object, but not " +
                          "to a %5 object, as required. The '%3' property was not set.";
            AddParameter(elementPath);
            AddParameter(referencePath);
            AddParameter(propertyName);
            AddParameter(sourceTypeName);
            AddParameter(targetTypeName);
            Prepare();
        }
    }

    /// <summary>Indicates that an AUTOSAR element is missing of it is not specified correctly</summary>
    internal class ImportMissingAutosarElementPropertyUnsetErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="autosarParentElementTypeName">Type name of parent AUTOSAR element</param>
        /// <param name="autosarParentElementName">Name of parent AUTOSAR element</param>
        /// <param name="autosarMissingElementRelativePath">Relative path of actual AUTOSAR element from parent element</param>
        /// <param name="dsddParentObjectTypeName">Type name of parent DD object</param>
        /// <param name="dsddUnsetPropertyName">Name of DD property to import from AUTOSAR element</param>
        internal ImportMissingAutosarElementPropertyUnsetErrorMessage(string autosarParentElementTypeName, 
            string autosarParentElementName, string autosarMissingElementRelativePath, string dsddParentObjectTypeName,
            string dsddUnsetPropertyName)
            : base(Severity.Error)
        {
            // Code 7119. The text uses the placeholders in the order %1, %4, %2, %3, %5, while the
            // calls below add them as 1 to 5.
            MessageCode = 7119;
            // For example, ("SWC", "S", "X/Y", "Component", "Name") reads "...importing the
            // following SWC to Component: S. The mandatory X/Y element does not exist or is not
            // specified correctly. Could not set the Name property."
            MessageText = "An error occurred while importing the following %1 to %4: %2. The mandatory " +
                          "%3 element does not exist or is not specified correctly. Could not set the %5 property.";
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarMissingElementRelativePath);
            AddParameter(dsddParentObjectTypeName);
            AddParameter(dsddUnsetPropertyName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">DDObject</param>
        /// <param name="autosarParentElementTypeName">Type name of parent AUTOSAR element</param>
        /// <param name="autosarParentElementName">Name of parent AUTOSAR element</param>
        /// <param name="autosarMissingElementRelativePath">Relative path of actual AUTOSAR element from parent element</param>
        /// <param name="dsddParentObjectTypeName">Type name of parent DD object</param>
        /// <param name="dsddUnsetPropertyName">Name of DD property to import from AUTOSAR element</param>
        internal ImportMissingAutosarElementPropertyUnsetErrorMessage(DDObject dsddObject, 
            string autosarParentElementTypeName, string autosarParentElementName, string autosarMissingElementRelativePath, 
            string dsddParentObjectTypeName, string dsddUnsetPropertyName)
            : base(Severity.Error, dsddObject)
        {
            // This must stay in sync with the constructor above, including the order of the five
            // parameters.
            MessageCode = 7119;
            MessageText = "An error occurred while importing the following %1 to %4: %2. The mandatory " +
                          "%3 element does not exist or is not specified correctly. Could not set the %5 property.";
            AddParameter(autosarParentElementTypeName);
            AddParameter(autosarParentElementName);
            AddParameter(autosarMissingElementRelativePath);
            AddParameter(dsddParentObjectTypeName);
            AddParameter(dsddUnsetPropertyName);
            Prepare();
        }
    }
}
