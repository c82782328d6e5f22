/*
 * Defines the AUTOSAR import and export diagnostics as one small class per message, each deriving
 * from ArImpExpMessage and fixing a severity, a numeric code and a text template. Every
 * constructor runs the same sequence. The severity, and optionally the DDObject the message
 * concerns, goes to the base constructor. Then MessageCode and MessageText are assigned, the
 * caller's strings are added with AddParameter in the order of the %1, %2 placeholders, and
 * Prepare is called last. The two constructors of a class differ only in whether a DDObject is
 * passed on. Codes run consecutively from 7179 to 7207, one per class.
 */
using System;
using System.Linq;
using System.Resources;
using torneTec.TargetLink;
using torneTec.TargetLink.DDAPI;


namespace torneTec.TargetLink.ARImpExp.Messages
{
/// <summary>
/// Warning 7179, reported when a SwRecordLayout object has more than one SwRecordLayoutElement
/// child. Its single placeholder takes the object's name, and the text tells the user that only the
/// first element is kept.
/// </summary>
internal class ExportSwRecordLayoutMultipleSwRecordLayoutElementsWarningMessage : ArImpExpMessage
{
/// <summary>
/// Prepare is called only after the code, the text and the parameter are set, so it runs on the
/// complete message. Every constructor in this namespace keeps that order.
/// </summary>
internal ExportSwRecordLayoutMultipleSwRecordLayoutElementsWarningMessage (String swRecordLayoutObjectName) : base (Severity.Warning) 
 {  
     MessageCode = 7179;
     MessageText = "The DD SwRecordLayout object with the following name contains more than one DD SwRecordLayoutElement child object: %1. AUTOSAR 4.0 supports only one DD SwRecordLayoutElement child object per DD SwRecordLayout object. Only the first element is used." ;
     AddParameter(swRecordLayoutObjectName);
     Prepare();
 }

/// <summary>
/// Same code and text as the constructor above, but the DDObject is also handed to the base. The
/// text is written out separately in each constructor, so a wording change must be made in both, or
/// the two forms would show different text under one code.
/// </summary>
internal ExportSwRecordLayoutMultipleSwRecordLayoutElementsWarningMessage (DDObject dsddObject, String swRecordLayoutObjectName) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7179;
     MessageText = "The DD SwRecordLayout object with the following name contains more than one DD SwRecordLayoutElement child object: %1. AUTOSAR 4.0 supports only one DD SwRecordLayoutElement child object per DD SwRecordLayout object. Only the first element is used." ;
     AddParameter(swRecordLayoutObjectName);
     Prepare();
 }
}


/// <summary>
/// Error 7180 for a failure while validating an XML file. It has two placeholders: the file name
/// fills %1 and the reason fills %2.
/// </summary>
internal class XmlDocumentGeneralValidationErrorMessage : ArImpExpMessage
{
internal XmlDocumentGeneralValidationErrorMessage (String fileName, String reason) : base (Severity.Error) 
 {  
     MessageCode = 7180;
     MessageText = "An error occurred while validating the following XML file: %1. Reason: %2 Check if the AUTOSAR schema in the imported file is supported." ;
     // By position, the first AddParameter pairs with %1 and the second with %2. For fileName
     // "a.arxml" and reason "bad root", the text would therefore name "a.arxml" as the file and
     // "bad root" as the reason; swapping the two calls would swap them in the text.
     AddParameter(fileName);
     AddParameter(reason);
     Prepare();
 }

/// <summary>
/// DDObject variant of code 7180; the parameter order stays fileName, then reason.
/// </summary>
internal XmlDocumentGeneralValidationErrorMessage (DDObject dsddObject, String fileName, String reason) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7180;
     MessageText = "An error occurred while validating the following XML file: %1. Reason: %2 Check if the AUTOSAR schema in the imported file is supported." ;
     AddParameter(fileName);
     AddParameter(reason);
     Prepare();
 }
}


/// <summary>
/// Warning 7181, raised when an ApplicationDataType with Category 'BOOLEAN' references a Scaling
/// whose Category is not 'TEXTTABLE'. The type name fills %1 and the scaling name fills %2. The
/// parameter is called compuMethodName but is placed where the text names the DD Scaling object.
/// </summary>
internal class ExportScalingAtBooleanAdtWarningMessage : ArImpExpMessage
{
internal ExportScalingAtBooleanAdtWarningMessage (String applicationDataTypeName, String compuMethodName) : base (Severity.Warning) 
 {  
     MessageCode = 7181;
     MessageText = "The %1 DD ApplicationDataType object's Category property is set to 'BOOLEAN'. The object references a DD Scaling object (%2) whose Category property is different from 'TEXTTABLE'. This is not allowed by the AUTOSAR standard. The export file might contain invalid objects." ;
     AddParameter(applicationDataTypeName);
     AddParameter(compuMethodName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7181, with the same two parameters in the same order.
/// </summary>
internal ExportScalingAtBooleanAdtWarningMessage (DDObject dsddObject, String applicationDataTypeName, String compuMethodName) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7181;
     MessageText = "The %1 DD ApplicationDataType object's Category property is set to 'BOOLEAN'. The object references a DD Scaling object (%2) whose Category property is different from 'TEXTTABLE'. This is not allowed by the AUTOSAR standard. The export file might contain invalid objects." ;
     AddParameter(applicationDataTypeName);
     AddParameter(compuMethodName);
     Prepare();
 }
}


/// <summary>
/// Error 7182 for a SoftwareComponent whose ComponentType is 'AdaptiveApplicationSoftwareComponent'
/// while the selected AUTOSAR version cannot export it. The newlines around %1 put the component
/// name on a line of its own.
/// </summary>
internal class ExportAdaptiveSwcAutosarVersionErrorMessage : ArImpExpMessage
{
internal ExportAdaptiveSwcAutosarVersionErrorMessage (String softwareComponentName) : base (Severity.Error) 
 {  
     MessageCode = 7182;
     MessageText = "Action required for the following DD SoftwareComponent object: \n%1\nIts ComponentType property is set to 'AdaptiveApplicationSoftwareComponent'. However, export is not supported for the AUTOSAR version you are using. The export was canceled." ;
     AddParameter(softwareComponentName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7182; the text, including its embedded newlines, matches the first
/// constructor.
/// </summary>
internal ExportAdaptiveSwcAutosarVersionErrorMessage (DDObject dsddObject, String softwareComponentName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7182;
     MessageText = "Action required for the following DD SoftwareComponent object: \n%1\nIts ComponentType property is set to 'AdaptiveApplicationSoftwareComponent'. However, export is not supported for the AUTOSAR version you are using. The export was canceled." ;
     AddParameter(softwareComponentName);
     Prepare();
 }
}


/// <summary>
/// Warning 7183, raised when a NotAvailableValueSpecification is met while importing a
/// ConstantSpecification. The text states that the Variable's Value was set to '0' for each such
/// element. The constant name fills %1 and the variable name fills %2; the parameter names start
/// with capitals, unlike those of the other classes.
/// </summary>
internal class ImportNotAvailableValueSpecificationWarning : ArImpExpMessage
{
internal ImportNotAvailableValueSpecificationWarning (String ConstantSpecification, String Variable) : base (Severity.Warning) 
 {  
     MessageCode = 7183;
     MessageText = "Found a NotAvailableValueSpecification element while importing the following ConstantSpecification element: %1. The Value property of the following DD Variable object was set to '0' for each element of this kind: %2." ;
     AddParameter(ConstantSpecification);
     AddParameter(Variable);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7183, with the ConstantSpecification and Variable parameters in the same
/// order.
/// </summary>
internal ImportNotAvailableValueSpecificationWarning (DDObject dsddObject, String ConstantSpecification, String Variable) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7183;
     MessageText = "Found a NotAvailableValueSpecification element while importing the following ConstantSpecification element: %1. The Value property of the following DD Variable object was set to '0' for each element of this kind: %2." ;
     AddParameter(ConstantSpecification);
     AddParameter(Variable);
     Prepare();
 }
}


/// <summary>
/// Error 7184, used when a constant specification defined on one data type level is referenced from
/// a data prototype on another. It has three placeholders, in order: constant name, the constant's
/// data type, and the prototype's data type.
/// </summary>
internal class ImportConstantWrongTypeErrorMessage : ArImpExpMessage
{
internal ImportConstantWrongTypeErrorMessage (String constantName, String constantDataType, String dataPrototypeDataType) : base (Severity.Error) 
 {  
     MessageCode = 7184;
     MessageText = "The %1 constant specification, which is defined on the %2 data type level, is referenced at the %3 data prototype on the data type level. This is not supported. The imported constant specification might be invalid." ;
     AddParameter(constantName);
     AddParameter(constantDataType);
     AddParameter(dataPrototypeDataType);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7184; all three strings are added in the same order as above.
/// </summary>
internal ImportConstantWrongTypeErrorMessage (DDObject dsddObject, String constantName, String constantDataType, String dataPrototypeDataType) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7184;
     MessageText = "The %1 constant specification, which is defined on the %2 data type level, is referenced at the %3 data prototype on the data type level. This is not supported. The imported constant specification might be invalid." ;
     AddParameter(constantName);
     AddParameter(constantDataType);
     AddParameter(dataPrototypeDataType);
     Prepare();
 }
}


/// <summary>
/// Error 7185 for an ImplementationDataType whose primitive type has no matching TargetLink base
/// type. Only the implementation data type name is inserted.
/// </summary>
internal class ImportTargetLinkBaseTypeNotFoundErrorMessage : ArImpExpMessage
{
internal ImportTargetLinkBaseTypeNotFoundErrorMessage (String implementationDataTypeName) : base (Severity.Error) 
 {  
     MessageCode = 7185;
     MessageText = "An error occurred while importing the following ImplementationDataType element: %1. Could not find the TargetLink base type for the primitive implementation data type." ;
     AddParameter(implementationDataTypeName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7185, with the single name parameter.
/// </summary>
internal ImportTargetLinkBaseTypeNotFoundErrorMessage (DDObject dsddObject, String implementationDataTypeName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7185;
     MessageText = "An error occurred while importing the following ImplementationDataType element: %1. Could not find the TargetLink base type for the primitive implementation data type." ;
     AddParameter(implementationDataTypeName);
     Prepare();
 }
}


/// <summary>
/// Error 7186 for a StdCppImplementationDataType modeled as an Adaptive AUTOSAR Enumeration, which
/// the text reports as unsupported. Code 7195 covers the related case where the enumeration's base
/// type is the problem.
/// </summary>
internal class ImportAdaptiveEnumerationDataTypeErrorMessage : ArImpExpMessage
{
internal ImportAdaptiveEnumerationDataTypeErrorMessage (String elementName) : base (Severity.Error) 
 {  
     MessageCode = 7186;
     MessageText = "An error occurred while importing the following StdCppImplementationDataType element: %1. The element is modeled as an Adaptive AUTOSAR Enumeration data type. This is not supported." ;
     AddParameter(elementName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7186, with the element name as its only parameter.
/// </summary>
internal ImportAdaptiveEnumerationDataTypeErrorMessage (DDObject dsddObject, String elementName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7186;
     MessageText = "An error occurred while importing the following StdCppImplementationDataType element: %1. The element is modeled as an Adaptive AUTOSAR Enumeration data type. This is not supported." ;
     AddParameter(elementName);
     Prepare();
 }
}


/// <summary>
/// Error 7187 for a SoftwareComponent whose ComponentType is unsupported for export. Unlike 7182,
/// the component type is a parameter (%2) rather than fixed text, so any type name the caller
/// passes appears in quotes.
/// </summary>
internal class ExportUnsupportedSoftwareComponentErrorMessage : ArImpExpMessage
{
internal ExportUnsupportedSoftwareComponentErrorMessage (String softwareComponentName,String softwareComponentType) : base (Severity.Error) 
 {  
     MessageCode = 7187;
     MessageText = "Action required for the following DD SoftwareComponent object:\n%1\nIts ComponentType property is set to '%2'. This is not supported for AUTOSAR export. The export was canceled." ;
     AddParameter(softwareComponentName);
     AddParameter(softwareComponentType);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7187; component name first, then component type.
/// </summary>
internal ExportUnsupportedSoftwareComponentErrorMessage (DDObject dsddObject, String softwareComponentName,String softwareComponentType) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7187;
     MessageText = "Action required for the following DD SoftwareComponent object:\n%1\nIts ComponentType property is set to '%2'. This is not supported for AUTOSAR export. The export was canceled." ;
     AddParameter(softwareComponentName);
     AddParameter(softwareComponentType);
     Prepare();
 }
}


/// <summary>
/// Warning 7188 for an imported file that complies with an unsupported Adaptive AUTOSAR version.
/// The found version fills %1 and the lowest supported version fills %2. Both are passed as
/// strings, so the caller formats them.
/// </summary>
internal class ImportUnsupportedAdaptiveAutosarVersionWarningMessage : ArImpExpMessage
{
internal ImportUnsupportedAdaptiveAutosarVersionWarningMessage (String unsupportedVersion,String supportedVersion) : base (Severity.Warning) 
 {  
     MessageCode = 7188;
     MessageText = "The content of the imported file complies with Adaptive AUTOSAR version %1. The TargetLink AUTOSAR import module supports only Adaptive AUTOSAR version from %2 for this import configuration." ;
     AddParameter(unsupportedVersion);
     AddParameter(supportedVersion);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7188, with the unsupported version before the supported one.
/// </summary>
internal ImportUnsupportedAdaptiveAutosarVersionWarningMessage (DDObject dsddObject, String unsupportedVersion,String supportedVersion) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7188;
     MessageText = "The content of the imported file complies with Adaptive AUTOSAR version %1. The TargetLink AUTOSAR import module supports only Adaptive AUTOSAR version from %2 for this import configuration." ;
     AddParameter(unsupportedVersion);
     AddParameter(supportedVersion);
     Prepare();
 }
}


/// <summary>
/// Error 7189 for an export that contains Adaptive AUTOSAR elements under a configuration
/// supporting a different version. Only the supported version is a parameter; the export's own
/// version does not appear in the text.
/// </summary>
internal class ExportUnsupportedAdaptiveAutosarVersionErrorMessage : ArImpExpMessage
{
internal ExportUnsupportedAdaptiveAutosarVersionErrorMessage (String supportedVersion) : base (Severity.Error) 
 {  
     MessageCode = 7189;
     MessageText = "The exported file contains Adaptive AUTOSAR elements. The TargetLink AUTOSAR export module supports only Adaptive AUTOSAR version %1 for this export configuration. The export was canceled." ;
     AddParameter(supportedVersion);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7189, carrying only the supported version.
/// </summary>
internal ExportUnsupportedAdaptiveAutosarVersionErrorMessage (DDObject dsddObject, String supportedVersion) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7189;
     MessageText = "The exported file contains Adaptive AUTOSAR elements. The TargetLink AUTOSAR export module supports only Adaptive AUTOSAR version %1 for this export configuration. The export was canceled." ;
     AddParameter(supportedVersion);
     Prepare();
 }
}


/// <summary>
/// Warning 7190 for an imported element value for which no code could be generated. It has three
/// placeholders: element name, the offending value, and the list of supported values. The list is a
/// single preformatted string that goes unchanged into %3.
/// </summary>
internal class ImportValueNotSupportedWarningMessage : ArImpExpMessage
{
internal ImportValueNotSupportedWarningMessage (String elementName,String value, String supportedValues) : base (Severity.Warning) 
 {  
     MessageCode = 7190;
     MessageText = "The imported %1 AUTOSAR element has the value '%2'. Could not generate code for this value. Supported values: %3" ;
     AddParameter(elementName);
     AddParameter(value);
     AddParameter(supportedValues);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7190; element name, value and supported values keep their order.
/// </summary>
internal ImportValueNotSupportedWarningMessage (DDObject dsddObject, String elementName,String value, String supportedValues) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7190;
     MessageText = "The imported %1 AUTOSAR element has the value '%2'. Could not generate code for this value. Supported values: %3" ;
     AddParameter(elementName);
     AddParameter(value);
     AddParameter(supportedValues);
     Prepare();
 }
}


/// <summary>
/// Error 7191, raised when an imported element clashes with an existing DD object of another kind
/// at the same name and path. The parameter is named elementPath, while the text introduces it as a
/// short name; whatever string the caller passes is shown as is.
/// </summary>
internal class ImportARObjectAndDDObjectDoNotMatchErrorMessage : ArImpExpMessage
{
internal ImportARObjectAndDDObjectDoNotMatchErrorMessage (String elementPath) : base (Severity.Error) 
 {  
     MessageCode = 7191;
     MessageText = "Could not import the AUTOSAR element with the following short name: %1. A DD object with the same name and path already exists, but the object kinds do not match." ;
     AddParameter(elementPath);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7191, with the single elementPath parameter.
/// </summary>
internal ImportARObjectAndDDObjectDoNotMatchErrorMessage (DDObject dsddObject, String elementPath) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7191;
     MessageText = "Could not import the AUTOSAR element with the following short name: %1. A DD object with the same name and path already exists, but the object kinds do not match." ;
     AddParameter(elementPath);
     Prepare();
 }
}


/// <summary>
/// Warning 7192 for a CodeDecoration, referenced through CodeDecorationRef, that could not be
/// exported because the SwAddrMethod of its AutosarExportInfo child is empty. Only the
/// CodeDecoration name is inserted.
/// </summary>
internal class ExportCodeDecorationNotCompleteWarningMessage : ArImpExpMessage
{
internal ExportCodeDecorationNotCompleteWarningMessage (String codeDecorationName) : base (Severity.Warning) 
 {  
     MessageCode = 7192;
     MessageText = "Could not export the %1 DD CodeDecoration object referenced at the CodeDecorationRef property. The SwAddrMethod property of its DD AutosarExportInfo child object is empty." ;
     AddParameter(codeDecorationName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7192.
/// </summary>
internal ExportCodeDecorationNotCompleteWarningMessage (DDObject dsddObject, String codeDecorationName) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7192;
     MessageText = "Could not export the %1 DD CodeDecoration object referenced at the CodeDecorationRef property. The SwAddrMethod property of its DD AutosarExportInfo child object is empty." ;
     AddParameter(codeDecorationName);
     Prepare();
 }
}


/// <summary>
/// Error 7193 for a failure while reading the product version. The caller's error text fills %1,
/// followed by the period at the end of the template, so a reason that already ends in a period
/// shows two.
/// </summary>
internal class ExportProductVersionErrorMessage : ArImpExpMessage
{
internal ExportProductVersionErrorMessage (String errorMessage) : base (Severity.Error) 
 {  
     MessageCode = 7193;
     MessageText = "An error occurred while getting the product version: %1." ;
     AddParameter(errorMessage);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7193, carrying the same error text parameter.
/// </summary>
internal ExportProductVersionErrorMessage (DDObject dsddObject, String errorMessage) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7193;
     MessageText = "An error occurred while getting the product version: %1." ;
     AddParameter(errorMessage);
     Prepare();
 }
}


/// <summary>
/// Warning 7194 for a SwAddrMethod whose SectionInitializationPolicy is 'NO-INIT' or
/// 'POWER-ON-INIT'. Both values are fixed in the text, so the warning does not say which of the two
/// was found; only the SwAddrMethod name is a parameter.
/// </summary>
internal class ExportSectionInitializationPolicyInvalidWarningMessage : ArImpExpMessage
{
internal ExportSectionInitializationPolicyInvalidWarningMessage (String swAddrMethodName) : base (Severity.Warning) 
 {  
     MessageCode = 7194;
     MessageText = "The %1 DD SwAddrMethod object's SectionInitializationPolicy property is set to 'NO-INIT' or 'POWER-ON-INIT'. These values have been deprecated since AUTOSAR Release R21-11. The export file might contain invalid objects." ;
     AddParameter(swAddrMethodName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7194.
/// </summary>
internal ExportSectionInitializationPolicyInvalidWarningMessage (DDObject dsddObject, String swAddrMethodName) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7194;
     MessageText = "The %1 DD SwAddrMethod object's SectionInitializationPolicy property is set to 'NO-INIT' or 'POWER-ON-INIT'. These values have been deprecated since AUTOSAR Release R21-11. The export file might contain invalid objects." ;
     AddParameter(swAddrMethodName);
     Prepare();
 }
}


/// <summary>
/// Error 7195 for an Adaptive AUTOSAR Enumeration data type whose referenced base type is
/// unsupported. The element name fills %1 and the base type fills %2.
/// </summary>
internal class ImportAdaptiveEnumerationBaseTypeErrorMessage : ArImpExpMessage
{
internal ImportAdaptiveEnumerationBaseTypeErrorMessage (String elementName, String baseType) : base (Severity.Error) 
 {  
     MessageCode = 7195;
     MessageText = "An error occurred while importing the following StdCppImplementationDataType element: %1. The element is modeled as an Adaptive AUTOSAR Enumeration data type, but the referenced base type %2 is not supported." ;
     AddParameter(elementName);
     AddParameter(baseType);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7195; element name, then base type.
/// </summary>
internal ImportAdaptiveEnumerationBaseTypeErrorMessage (DDObject dsddObject, String elementName, String baseType) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7195;
     MessageText = "An error occurred while importing the following StdCppImplementationDataType element: %1. The element is modeled as an Adaptive AUTOSAR Enumeration data type, but the referenced base type %2 is not supported." ;
     AddParameter(elementName);
     AddParameter(baseType);
     Prepare();
 }
}


/// <summary>
/// Error 7196, used when a Typedef cannot be exported because its Scaling is already referenced by
/// another, incompatible Typedef. The Typedef fills %1 and the Scaling fills %2; the other Typedef
/// is not named in the text.
/// </summary>
internal class ExportAdaptiveEnumTypesIncompatibleErrorMessage : ArImpExpMessage
{
internal ExportAdaptiveEnumTypesIncompatibleErrorMessage (String typedefName, String scalingName) : base (Severity.Error) 
 {  
     MessageCode = 7196;
     MessageText = "Could not export the following DD Typedef object: %1. The referenced DD Scaling object %2 is already referenced at another, incompatible DD Typedef object." ;
     AddParameter(typedefName);
     AddParameter(scalingName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7196, with the same two parameters.
/// </summary>
internal ExportAdaptiveEnumTypesIncompatibleErrorMessage (DDObject dsddObject, String typedefName, String scalingName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7196;
     MessageText = "Could not export the following DD Typedef object: %1. The referenced DD Scaling object %2 is already referenced at another, incompatible DD Typedef object." ;
     AddParameter(typedefName);
     AddParameter(scalingName);
     Prepare();
 }
}


/// <summary>
/// Error 7197 for initial values that could not be imported because a ValueSpecification does not
/// match its data prototype's definition. This is the only class here with four placeholders:
/// constant specification type, constant specification name, DD Variable name, and data prototype
/// name, added in that order.
/// </summary>
internal class ImportConstantValueSpecificationWrongDefinition : ArImpExpMessage
{
internal ImportConstantValueSpecificationWrongDefinition (String autosarConstantSpecificationType, String autosarConstantSpecificationName, String dsddVariableName, String dsddDataPrototypeName) : base (Severity.Error) 
 {  
     MessageCode = 7197;
     MessageText = "Could not import the initial values of %1 constant specification %2 to the %3 DD Variable object. The definition of the ValueSpecification does not match the definition of the data prototype %4." ;
     // The four AddParameter calls follow %1 to %4 in the text. Any reordering here must also be
     // applied in the DDObject constructor below, which repeats the same sequence.
     AddParameter(autosarConstantSpecificationType);
     AddParameter(autosarConstantSpecificationName);
     AddParameter(dsddVariableName);
     AddParameter(dsddDataPrototypeName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7197, with all four strings in the same order.
/// </summary>
internal ImportConstantValueSpecificationWrongDefinition (DDObject dsddObject, String autosarConstantSpecificationType, String autosarConstantSpecificationName, String dsddVariableName, String dsddDataPrototypeName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7197;
     MessageText = "Could not import the initial values of %1 constant specification %2 to the %3 DD Variable object. The definition of the ValueSpecification does not match the definition of the data prototype %4." ;
     AddParameter(autosarConstantSpecificationType);
     AddParameter(autosarConstantSpecificationName);
     AddParameter(dsddVariableName);
     AddParameter(dsddDataPrototypeName);
     Prepare();
 }
}


/// <summary>
/// Warning 7198, raised when a DD property holds a value that is invalid for the selected AUTOSAR
/// release. The property name fills %1 and its value fills %2. Code 7207 covers a set property as a
/// whole rather than one value of it.
/// </summary>
internal class ExportValueInvalidForReleaseWarningMessage : ArImpExpMessage
{
internal ExportValueInvalidForReleaseWarningMessage (String propertyName, String propertyValue) : base (Severity.Warning) 
 {  
     MessageCode = 7198;
     MessageText = "The value of the %1 DD property is set to '%2'. This value is invalid for the export to the selected AUTOSAR release. The export file might contain invalid objects." ;
     AddParameter(propertyName);
     AddParameter(propertyValue);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7198.
/// </summary>
internal ExportValueInvalidForReleaseWarningMessage (DDObject dsddObject, String propertyName, String propertyValue) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7198;
     MessageText = "The value of the %1 DD property is set to '%2'. This value is invalid for the export to the selected AUTOSAR release. The export file might contain invalid objects." ;
     AddParameter(propertyName);
     AddParameter(propertyValue);
     Prepare();
 }
}


/// <summary>
/// Error 7199 for a failed constant specification import on a DD object. The reason fills %2 and is
/// followed by the period at the end of the template, so a reason that already ends in a period
/// appears with two.
/// </summary>
internal class ImportConstantValueSpecificationInvalidMessage : ArImpExpMessage
{
internal ImportConstantValueSpecificationInvalidMessage (String objectName, String reason) : base (Severity.Error) 
 {  
     MessageCode = 7199;
     MessageText = "An error occurred while importing the constant specification for the following DD object: %1. %2." ;
     AddParameter(objectName);
     AddParameter(reason);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7199, with the object name and reason in the same order.
/// </summary>
internal ImportConstantValueSpecificationInvalidMessage (DDObject dsddObject, String objectName, String reason) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7199;
     MessageText = "An error occurred while importing the constant specification for the following DD object: %1. %2." ;
     AddParameter(objectName);
     AddParameter(reason);
     Prepare();
 }
}


/// <summary>
/// Error 7200, the export counterpart of 7199, with the same two placeholders and the same trailing
/// period after the reason.
/// </summary>
internal class ExportConstantValueSpecificationInvalidMessage : ArImpExpMessage
{
internal ExportConstantValueSpecificationInvalidMessage (String objectName, String reason) : base (Severity.Error) 
 {  
     MessageCode = 7200;
     MessageText = "An error occurred while exporting the constant specification for the following DD object: %1. %2." ;
     AddParameter(objectName);
     AddParameter(reason);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7200.
/// </summary>
internal ExportConstantValueSpecificationInvalidMessage (DDObject dsddObject, String objectName, String reason) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7200;
     MessageText = "An error occurred while exporting the constant specification for the following DD object: %1. %2." ;
     AddParameter(objectName);
     AddParameter(reason);
     Prepare();
 }
}


/// <summary>
/// Carries code 7201 at Severity.Warning, although its class name does not say "Warning". It is
/// raised when an element has more arguments than the DD object's width, and the text says the
/// extra arguments are ignored. Element name fills %1 and object name fills %2.
/// </summary>
internal class ImportRuleBasedConstantArgumentsInvalidMessage : ArImpExpMessage
{
internal ImportRuleBasedConstantArgumentsInvalidMessage (String elementName, String objectName) : base (Severity.Warning) 
 {  
     MessageCode = 7201;
     MessageText = "The number of arguments of the %1 element exceeds the width of the DD %2 object. Ignoring superfluous arguments." ;
     AddParameter(elementName);
     AddParameter(objectName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7201, also at Severity.Warning.
/// </summary>
internal ImportRuleBasedConstantArgumentsInvalidMessage (DDObject dsddObject, String elementName, String objectName) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7201;
     MessageText = "The number of arguments of the %1 element exceeds the width of the DD %2 object. Ignoring superfluous arguments." ;
     AddParameter(elementName);
     AddParameter(objectName);
     Prepare();
 }

}


/// <summary>
/// Error 7202 for an AutosarPlatform property set to 'Unspecified'. It is the only class here that
/// takes no string arguments, so its text has no placeholders and no AddParameter call comes before
/// Prepare.
/// </summary>
internal class ExportAutosarPlatformInvalidMessage : ArImpExpMessage
{
internal ExportAutosarPlatformInvalidMessage () : base (Severity.Error) 
 {  
     MessageCode = 7202;
     MessageText = "The value of the DD AutosarPlatform property is set to 'Unspecified' but this is not supported for AUTOSAR export. The export was canceled." ;
     Prepare();
 }

/// <summary>
/// DDObject variant of 7202. Only the DDObject is passed, to the base; the message text itself
/// stays fixed.
/// </summary>
internal ExportAutosarPlatformInvalidMessage (DDObject dsddObject) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7202;
     MessageText = "The value of the DD AutosarPlatform property is set to 'Unspecified' but this is not supported for AUTOSAR export. The export was canceled." ;
     Prepare();
 }
}


/// <summary>
/// Error 7203 for a matrix constant specification whose element count does not match. The expected
/// and actual counts arrive as strings and are inserted as given: for expected "6" and actual "4",
/// %2 shows 6 and %3 shows 4. Any numeric formatting is up to the caller.
/// </summary>
internal class ImportMapConstantElementMismatchErrorMessage : ArImpExpMessage
{
internal ImportMapConstantElementMismatchErrorMessage (String variableName, String expectedCount, String actualCount) : base (Severity.Error) 
 {  
     MessageCode = 7203;
     MessageText = "The constant specification of the following DD Variable object could not be imported: '%1' Matrix element count mismatch. Expected element count: %2, actual element count: %3." ;
     AddParameter(variableName);
     AddParameter(expectedCount);
     AddParameter(actualCount);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7203; variable name, expected count, then actual count.
/// </summary>
internal ImportMapConstantElementMismatchErrorMessage (DDObject dsddObject, String variableName, String expectedCount, String actualCount) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7203;
     MessageText = "The constant specification of the following DD Variable object could not be imported: '%1' Matrix element count mismatch. Expected element count: %2, actual element count: %3." ;
     AddParameter(variableName);
     AddParameter(expectedCount);
     AddParameter(actualCount);
     Prepare();
 }
}


/// <summary>
/// Error 7204 for a string that could not be transformed into a SwSystemconst object. The string is
/// passed as ddPath and shown unchanged in %1.
/// </summary>
internal class ExportInvalidSwSystemconstReferenceErrorMessage : ArImpExpMessage
{
internal ExportInvalidSwSystemconstReferenceErrorMessage (String ddPath) : base (Severity.Error) 
 {  
     MessageCode = 7204;
     MessageText = "Could not transform the following string to a DD SwSystemconst object: %1. The exported AUTOSAR element will be invalid." ;
     AddParameter(ddPath);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7204.
/// </summary>
internal ExportInvalidSwSystemconstReferenceErrorMessage (DDObject dsddObject, String ddPath) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7204;
     MessageText = "Could not transform the following string to a DD SwSystemconst object: %1. The exported AUTOSAR element will be invalid." ;
     AddParameter(ddPath);
     Prepare();
 }
}


/// <summary>
/// Error 7205, raised when more than one PersistencyDataRequiredComSpec of a PersistencyRequirePort
/// defines AccessMode. The text reports that the DD AccessMode property was left unset. Only the
/// port name is a parameter.
/// </summary>
internal class ImportRPortAccessModeInvalidErrorMessage : ArImpExpMessage
{
internal ImportRPortAccessModeInvalidErrorMessage (String persistencyRequirePortName) : base (Severity.Error) 
 {  
     MessageCode = 7205;
     MessageText = "An error occurred while importing the following PersistencyRequirePort element: %1. More than one PersistencyDataRequiredComSpec element defines the AccessMode attribute. This is not supported. The DD AccessMode property was not set." ;
     AddParameter(persistencyRequirePortName);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7205.
/// </summary>
internal ImportRPortAccessModeInvalidErrorMessage (DDObject dsddObject, String persistencyRequirePortName) : base (Severity.Error, dsddObject) 
 {  
     MessageCode = 7205;
     MessageText = "An error occurred while importing the following PersistencyRequirePort element: %1. More than one PersistencyDataRequiredComSpec element defines the AccessMode attribute. This is not supported. The DD AccessMode property was not set." ;
     AddParameter(persistencyRequirePortName);
     Prepare();
 }
}


/// <summary>
/// Warning 7206 for a DD object that is set but invalid for the selected AUTOSAR release and is
/// ignored on export. The object name fills %1 and the release fills %2.
/// </summary>
internal class ExportObjectInvalidForReleaseWarningMessage : ArImpExpMessage
{
internal ExportObjectInvalidForReleaseWarningMessage (String objectName, String autosarVersion) : base (Severity.Warning) 
 {  
     MessageCode = 7206;
     MessageText = "The %1 DD object is set. This is invalid for the export to the selected AUTOSAR release %2. The DD object will be ignored for the export." ;
     AddParameter(objectName);
     AddParameter(autosarVersion);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7206, with object name and release in the same order.
/// </summary>
internal ExportObjectInvalidForReleaseWarningMessage (DDObject dsddObject, String objectName, String autosarVersion) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7206;
     MessageText = "The %1 DD object is set. This is invalid for the export to the selected AUTOSAR release %2. The DD object will be ignored for the export." ;
     AddParameter(objectName);
     AddParameter(autosarVersion);
     Prepare();
 }
}


/// <summary>
/// Warning 7207, the property-level counterpart of 7206: a set DD property invalid for the selected
/// release, whose value is ignored on export. It takes the property name and the release, but not
/// the property's value as 7198 does.
/// </summary>
internal class ExportPropertyInvalidForReleaseWarningMessage : ArImpExpMessage
{
internal ExportPropertyInvalidForReleaseWarningMessage (String propertyName, String autosarVersion) : base (Severity.Warning) 
 {  
     MessageCode = 7207;
     MessageText = "The %1 DD property is set. This is invalid for the export to the selected AUTOSAR release %2. The value will be ignored for the export." ;
     AddParameter(propertyName);
     AddParameter(autosarVersion);
     Prepare();
 }

/// <summary>
/// DDObject variant of 7207, the last code in the 7179 to 7207 run; property name, then release.
/// </summary>
internal ExportPropertyInvalidForReleaseWarningMessage (DDObject dsddObject, String propertyName, String autosarVersion) : base (Severity.Warning, dsddObject) 
 {  
     MessageCode = 7207;
     MessageText = "The %1 DD property is set. This is invalid for the export to the selected AUTOSAR release %2. The value will be ignored for the export." ;
     AddParameter(propertyName);
     AddParameter(autosarVersion);
     Prepare();
 }
}

}
