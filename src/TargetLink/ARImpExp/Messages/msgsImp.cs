/*
 * Defines the messages that the AUTOSAR import and export report, as small classes derived from
 * ArImpExpMessage. Each class has a fixed severity, a numeric code between 7027 and 7057, and a
 * text template with numbered placeholders. Every class has two constructors: one passes only the
 * severity to the base, and the other also passes a DDObject. Every constructor body runs the same
 * steps in the same order: set MessageCode, set MessageText, add the parameters one by one, then
 * call Prepare last. The two overloads of a class repeat the same code and text, so an edit to one
 * must be copied to the other.
 */
using System.Collections.Generic;

using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
  #region data types

  /// <summary>
  /// Message to report that no scaling is specified for the conversion of internal data constraints.
  /// </summary>
  internal class ImportDataTypeComputationMethodMissingWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// Overload without a DDObject, so only Severity.Warning reaches the base constructor.
    /// dataTypeName is the only argument and fills %1 in the text.
    /// </summary>
    internal ImportDataTypeComputationMethodMissingWarningMessage(string dataTypeName)
      : base(Severity.Warning)
    {
      // Code 7027 is shared by both overloads of this class. Each class in this file uses its own
      // code, and the codes run 7027 to 7057 without gaps or repeats, one per class.
      this.MessageCode = 7027;
      // The two literals are joined with +, so the whole warning is one MessageText with a single
      // placeholder, %1.
      this.MessageText = "No scaling is specified for the conversion of the internal data constraints of object '%1'. " +
       "The values will be written to the Data Dictionary assuming that the scaling is a linear void scaling method.";

      // Here and in every other constructor, AddParameter comes before Prepare, so every
      // placeholder value is added by the time Prepare runs.
      AddParameter(dataTypeName);

      // Prepare is the final step in every constructor in this file and runs only after the code,
      // text and parameters are set.
      Prepare();
    }

    /// <summary>
    /// Same code, text and parameter as the first overload. The only difference is that dsddObject
    /// is also handed to the base constructor along with the severity.
    /// </summary>
    internal ImportDataTypeComputationMethodMissingWarningMessage(DDObject dsddObject, string dataTypeName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7027;
      this.MessageText = "No scaling is specified for the conversion of the internal data constraints of object '%1'. " +
       "The values will be written to the Data Dictionary assuming that the scaling is a linear void scaling method.";

      AddParameter(dataTypeName);

      Prepare();
    }
  }

  /// <summary>
  /// Message to report unsupported ARRAY category ImplementationDataTypeElement.
  /// </summary>
  internal class ImportDataTypeArrayWithMultipleElementsWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// dataType fills %1 and dataTypeName fills %2, so a kind label comes first and a name second.
    /// For example, ("ImplementationDataType", "Arr3") produces "The ImplementationDataType with
    /// name 'Arr3' of category ARRAY ...".
    /// </summary>
    internal ImportDataTypeArrayWithMultipleElementsWarningMessage(string dataType, string dataTypeName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7028;
      this.MessageText = "The %1 with name '%2' of category ARRAY contains more than one " +
        "ImplementationDataTypeElement as a subelement. TargetLink supports only one subelement, and " +
        "only the first element is used.";

      // The order of these two calls matches the placeholder numbers. Swapping them would put the
      // name where the kind label belongs.
      AddParameter(dataType);
      AddParameter(dataTypeName);

      Prepare();
    }
    /// <summary>
    /// Overload that also passes dsddObject to the base. After the object, the arguments keep the
    /// same order as the first overload: the kind label first, then the name.
    /// </summary>
    internal ImportDataTypeArrayWithMultipleElementsWarningMessage(DDObject dsddObject, string dataType, string dataTypeName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7028;
      this.MessageText = "The %1 with name '%2' of category ARRAY contains more than one " +
        "ImplementationDataTypeElement as a subelement. TargetLink supports only one subelement, and " +
        "only the first element is used.";

      AddParameter(dataType);
      AddParameter(dataTypeName);

      Prepare();
    }
  }
    
  /// <summary>
  /// Message to report that arrays with ArraySizeSemantics != FIXED_SIZE are not supported.
  /// </summary>
  internal class ImportDataTypeArrayNotFixedSizeErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Severity.Error is passed here, unlike the two warning classes above. The one argument is the
    /// name of the ImplementationDataType and fills %1.
    /// </summary>
    internal ImportDataTypeArrayNotFixedSizeErrorMessage(string dataTypeName)
      : base(Severity.Error)
    {
      this.MessageCode = 7029;
      // The leading + on the next line joins the second literal right after "following
      // ImplementationDataType element: ", so %1 sits just before the sentence about FIXED_SIZE.
      this.MessageText = "An error occurred while importing the following ImplementationDataType element: "
        + "%1. Only ARRAY elements whose ArraySizeSemantics property is set to 'FIXED_SIZE' are supported.";

      AddParameter(dataTypeName);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The code 7029 and the text must stay the same
    /// as in the overload above.
    /// </summary>
    internal ImportDataTypeArrayNotFixedSizeErrorMessage(DDObject dsddObject, string dataTypeName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7029;
      this.MessageText = "An error occurred while importing the following ImplementationDataType element: "
        + "%1. Only ARRAY elements whose ArraySizeSemantics property is set to 'FIXED_SIZE' are supported.";

      AddParameter(dataTypeName);

      Prepare();
    }
  }

  /// <summary>
  /// Message to report that the mandatory SwDataDefProps element of a subelement is missing.
  /// </summary>
  internal class ImportDataTypePropsNotFoundErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// dataTypeName fills %1, the ImplementationDataType being imported. dataTypeTypeName fills %2,
    /// the subelement whose SwDataDefProps element was not found.
    /// </summary>
    internal ImportDataTypePropsNotFoundErrorMessage(string dataTypeName, string dataTypeTypeName)
      : base(Severity.Error)
    {
      this.MessageCode = 7030;
      this.MessageText = "An error occurred while importing the following ImplementationDataType: %1. " +
       "Could not find the mandatory SwDataDefProps element for the following subelement: %2.";

      // The data type must be added before its subelement, because the text names the type first
      // (%1) and the subelement second (%2).
      AddParameter(dataTypeName);
      AddParameter(dataTypeTypeName);

      Prepare();
    }
    /// <summary>
    /// Same two arguments in the same order as the first overload, with dsddObject passed to the
    /// base first.
    /// </summary>
    internal ImportDataTypePropsNotFoundErrorMessage(DDObject dsddObject, string dataTypeName, string dataTypeTypeName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7030;
      this.MessageText = "An error occurred while importing the following ImplementationDataType: %1. " +
       "Could not find the mandatory SwDataDefProps element for the following subelement: %2.";

      AddParameter(dataTypeName);
      AddParameter(dataTypeTypeName);

      Prepare();
    }
  }

  /// <summary>
  /// Message to report circular dependencies between types.
  /// </summary>
  internal class ImportDataTypeCircularDependenciesFoundErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Takes only the name of the ImplementationDataType at which the cycle was reported. The text
    /// names no other type in the cycle.
    /// </summary>
    internal ImportDataTypeCircularDependenciesFoundErrorMessage(string dataTypeName)
      : base(Severity.Error)
    {
      this.MessageCode = 7031;
      this.MessageText = "An error occurred while importing the following ImplementationDataType: %1. " +
      "Found circular dependencies between types.";

      // The single name fills %1. No other argument is stored, so the message does not carry the
      // rest of the cycle.
      AddParameter(dataTypeName);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject for the base. The first literal of its text matches the first
    /// overload exactly, and the second differs only in leading whitespace.
    /// </summary>
    internal ImportDataTypeCircularDependenciesFoundErrorMessage(DDObject dsddObject, string dataTypeName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7031;
      this.MessageText = "An error occurred while importing the following ImplementationDataType: %1. " +
       "Found circular dependencies between types.";

      AddParameter(dataTypeName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: min > max.
  /// </summary>
  internal class MinMaxInconsistentErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Takes no arguments, because the text has no placeholder. The message carries no names and no
    /// values for Min or Max.
    /// </summary>
    internal MinMaxInconsistentErrorMessage()
      : base(Severity.Error)
    {
      this.MessageCode = 7032;
      this.MessageText = "The Min property is greater than the Max property. This is not supported.";

      // With nothing to add, Prepare follows MessageText directly. It is still called, as in every
      // other constructor here.
      Prepare();
    }
    /// <summary>
    /// Only the DDObject is passed on. Since the text names no object, this overload is the only
    /// way to tie the message to an object.
    /// </summary>
    internal MinMaxInconsistentErrorMessage(DDObject dsddObject)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7032;
      this.MessageText = "The Min property is greater than the Max property. This is not supported.";

      Prepare();
    }
  }

  #endregion

  #region Exported elements

  /// <summary>
  /// Message: min or max not set.
  /// </summary>
  internal class ExportMinMaxIncompleteWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// propertyName fills %1 and is the name of the Min or Max property that was left unset.
    /// Severity is Warning, so the export message only reports the gap.
    /// </summary>
    internal ExportMinMaxIncompleteWarningMessage(string propertyName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7033;
      this.MessageText = "The '%1' property was not set. For a definition of a valid closed interval, specify the Min and the Max property." +
                          "The export is not able to perform further analysis for this range information.";

      // This is the one placeholder. The rest of the text is fixed, including the sentence telling
      // the user to specify both Min and Max.
      AddParameter(propertyName);

      Prepare();
    }
    /// <summary>
    /// Export overload with a DDObject passed to the base. Code 7055 further down is the import
    /// counterpart and uses the first sentence of this text without the second one.
    /// </summary>
    internal ExportMinMaxIncompleteWarningMessage(DDObject dsddObject, string propertyName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7033;
      this.MessageText = "The '%1' property was not set. For a definition of a valid closed interval, specify the Min and the Max property." +
                          "The export is not able to perform further analysis for this range information.";

      AddParameter(propertyName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: some data class' min/max values out of range
  /// </summary>
  internal class ExportMinMaxOutOfRangeErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Six strings fill %1 to %6 in the order they are added. The first two are the object's own
    /// bounds, then the referenced type's kind and name, then that type's bounds.
    /// </summary>
    internal ExportMinMaxOutOfRangeErrorMessage(string objectMinValue,
      string objectMaxValue, string primaryTypeName, string primaryObjectName,
      string primaryMinValue, string primaryMaxValue)
      : base(Severity.Error)
    {
      this.MessageCode = 7034;
      // The placeholders are not in numeric order in the sentence. For example, the arguments
      // ("0", "300", "Typedef", "T8", "0", "255") read "The specified range [0 .. 300] must be
      // equal to or smaller than the range [0 .. 255] defined by the referenced Typedef 'T8'."
      this.MessageText = "The specified range [%1 .. %2] must be equal to or smaller than the range [%5 .. %6] defined by the referenced %3 '%4'.";

      // The six calls must keep this order. The referenced bounds are added fifth and sixth even
      // though they appear before the type kind and name in the sentence.
      AddParameter(objectMinValue);
      AddParameter(objectMaxValue);
      AddParameter(primaryTypeName);
      AddParameter(primaryObjectName);
      AddParameter(primaryMinValue);
      AddParameter(primaryMaxValue);

      Prepare();
    }
    /// <summary>
    /// Same six arguments in the same order after dsddObject, which goes to the base together with
    /// Severity.Error.
    /// </summary>
    internal ExportMinMaxOutOfRangeErrorMessage(DDObject dsddObject, string objectMinValue,
      string objectMaxValue, string primaryTypeName, string primaryObjectName,
      string primaryMinValue, string primaryMaxValue)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7034;
      this.MessageText = "The specified range [%1 .. %2] must be equal to or smaller than the range [%5 .. %6] defined by the referenced %3 '%4'.";

      AddParameter(objectMinValue);
      AddParameter(objectMaxValue);
      AddParameter(primaryTypeName);
      AddParameter(primaryObjectName);
      AddParameter(primaryMinValue);
      AddParameter(primaryMaxValue);

      Prepare();
    }
  }

  #endregion

  #region ApplicationDataType

  /// <summary>
  /// Message: The category of an ApplicationDataType is unsupported
  /// </summary>
  internal class ImportAdtCategoryUnsupportedErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// objectName fills %1, adtType %2, categoryValue %3 and categoryValues %4. The sentence shows
    /// %2 before %1, so the first argument appears second. categoryValues is inserted as given, so
    /// the caller must supply the list already formatted.
    /// </summary>
    internal ImportAdtCategoryUnsupportedErrorMessage(string objectName, string adtType, string categoryValue, string categoryValues)
      : base(Severity.Error)
    {
      this.MessageCode = 7035;
      this.MessageText = "The %2 ApplicationDataType '%1' has the unsupported category '%3'. Supported categories are: %4";

      // The order here is the argument order, not the reading order. For example, ("Speed",
      // "primitive", "X", "A, B") gives "The primitive ApplicationDataType 'Speed' has the
      // unsupported category 'X'. Supported categories are: A, B".
      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValue);
      AddParameter(categoryValues);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject for the base. The four strings keep the argument order of the
    /// overload above.
    /// </summary>
    internal ImportAdtCategoryUnsupportedErrorMessage(DDObject dsddObject, string objectName, string adtType, string categoryValue, string categoryValues)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7035;
      this.MessageText = "The %2 ApplicationDataType '%1' has the unsupported category '%3'. Supported categories are: %4";

      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValue);
      AddParameter(categoryValues);

      Prepare();
    }
  }

  /// <summary>
  /// Message: The category of an ApplicationDataType is unspecified
  /// </summary>
  internal class ImportAdtCategoryUnspecifiedErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Has no argument for a category value, because none was specified. The list of supported
    /// categories therefore moves to %3.
    /// </summary>
    internal ImportAdtCategoryUnspecifiedErrorMessage(string objectName, string adtType, string categoryValues)
      : base(Severity.Error)
    {
      this.MessageCode = 7036;
      this.MessageText = "The %2 ApplicationDataype '%1' has no specified category. Supported categories are: %3";

      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValues);

      Prepare();
    }
    /// <summary>
    /// Same three arguments after dsddObject. The text must stay identical to the overload above.
    /// </summary>
    internal ImportAdtCategoryUnspecifiedErrorMessage(DDObject dsddObject, string objectName, string adtType, string categoryValues)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7036;
      this.MessageText = "The %2 ApplicationDataype '%1' has no specified category. Supported categories are: %3";

      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValues);

      Prepare();
    }
  }

  /// <summary>
  /// Message: The category of an ApplicationDataType is unknown
  /// </summary>
  internal class ImportAdtCategoryUnknownErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Same argument layout and text shape as code 7035. Only the code and the word "unknown"
    /// differ, and the caller decides which class to create.
    /// </summary>
    internal ImportAdtCategoryUnknownErrorMessage(string objectName, string adtType, string categoryValue, string categoryValues)
      : base(Severity.Error)
    {
      this.MessageCode = 7037;
      this.MessageText = "The %2 ApplicationDataType '%1' has the unknown category '%3'. Supported categories are: %4";

      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValue);
      AddParameter(categoryValues);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject. Keep it in step with the overload above and with the 7035 class,
    /// which share the same argument order.
    /// </summary>
    internal ImportAdtCategoryUnknownErrorMessage(DDObject dsddObject, string objectName, string adtType, string categoryValue, string categoryValues)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7037;
      this.MessageText = "The %2 ApplicationDataType '%1' has the unknown category '%3'. Supported categories are: %4";

      AddParameter(objectName);
      AddParameter(adtType);
      AddParameter(categoryValue);
      AddParameter(categoryValues);

      Prepare();
    }
  }

  /// <summary>
  /// Message: CalibrationAccess is missing
  /// </summary>
  internal class ImportAdtCalibrationAccessMissingWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// Warning that names the primitive ApplicationDataType through %1. According to the text,
    /// CalibrationAccess is then set to NotAccessible, but that assignment is not made here.
    /// </summary>
    internal ImportAdtCalibrationAccessMissingWarningMessage(string objectName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7038;
      this.MessageText = "The primitive ApplicationDataType '%1' has no calibration access. " +
        "The CalibrationAccess property will be set to NotAccessible.";

      AddParameter(objectName);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The text and code must stay the same as in the
    /// overload above.
    /// </summary>
    internal ImportAdtCalibrationAccessMissingWarningMessage(DDObject dsddObject, string objectName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7038;
      this.MessageText = "The primitive ApplicationDataType '%1' has no calibration access. " +
        "The CalibrationAccess property will be set to NotAccessible.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Invalid value of ApplicationDataType InvalidValue
  /// </summary>
  internal class ImportAdtInvalidValueWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// Reports a bad value in the InvalidValue property of a primitive ApplicationDataType. Only
    /// the type's name is stored, in %1, and not the rejected value.
    /// </summary>
    internal ImportAdtInvalidValueWarningMessage(string objectName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7039;
      this.MessageText = "The primitive ApplicationDataType '%1' has a wrong value for the InvalidValue property.";

      AddParameter(objectName);

      Prepare();
    }
    internal ImportAdtInvalidValueWarningMessage(DDObject dsddObject, string objectName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7039;
      this.MessageText = "The primitive ApplicationDataType '%1' has a wrong value for the InvalidValue property.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: ApplicationDataType reference is invalid
  /// </summary>
  internal class ImportAdtTypeRefErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// The argument order is the reverse of code 7035. Here adtTypeName comes first and fills %1,
    /// and objectName fills %2.
    /// </summary>
    internal ImportAdtTypeRefErrorMessage(string adtTypeName, string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7040;
      this.MessageText = "The %1 ApplicationDataType '%2' has an invalid application data type reference path, or the mandatory reference is not specified.";

      // Adding the kind before the name matches the text, where "The %1 ApplicationDataType '%2'"
      // puts the kind first.
      AddParameter(adtTypeName);
      AddParameter(objectName);

      Prepare();
    }
    /// <summary>
    /// Overload that passes destObj to the base. adtTypeName and objectName keep the same order as
    /// in the overload above.
    /// </summary>
    internal ImportAdtTypeRefErrorMessage(DDObject dsddObject, string adtTypeName, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7040;
      this.MessageText = "The %1 ApplicationDataType '%2' has an invalid application data type reference path, or the mandatory reference is not specified.";

      AddParameter(adtTypeName);
      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Invalid array size in ApplicationDataType
  /// </summary>
  internal class ImportAdtArraySizeErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Error for an array ApplicationDataType whose size cannot be used. The text states that the
    /// width property was left unset, and only the type's name is carried in %1.
    /// </summary>
    internal ImportAdtArraySizeErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7041;
      this.MessageText = "The array ApplicationDataType '%1' has an unsupported array size specification or none at all. " +
        "The width property was not set.";

      AddParameter(objectName);

      Prepare();
    }
    internal ImportAdtArraySizeErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7041;
      this.MessageText = "The array ApplicationDataType '%1' has an unsupported array size specification or none at all. " +
        "The width property was not set.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: An array ApplicationDataType contains a structure
  /// </summary>
  internal class ImportAdtArrayContainingStructureErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Error for an array ApplicationDataType whose element is a structure. %1 names the array
    /// type, not the structure.
    /// </summary>
    internal ImportAdtArrayContainingStructureErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7042;
      this.MessageText = "The array ApplicationDataType '%1' contains a structure. Structures are not allowed as " +
        "elements of arrays.";

      AddParameter(objectName);

      Prepare();
    }
    internal ImportAdtArrayContainingStructureErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7042;
      this.MessageText = "The array ApplicationDataType '%1' contains a structure. Structures are not allowed as " +
        "elements of arrays.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: An array ApplicationDataType contains an array
  /// </summary>
  internal class ImportAdtArrayContainingArrayErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Error for an array whose elements are arrays that themselves contain arrays. The text says
    /// arrays may have at most two dimensions, and %1 names the outer array type.
    /// </summary>
    internal ImportAdtArrayContainingArrayErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7043;
      this.MessageText = "The array ApplicationDataType '%1' contains an array with arrays as subelements. " +
        "Arrays with more than two dimensions are not allowed.";

      AddParameter(objectName);

      Prepare();
    }
    internal ImportAdtArrayContainingArrayErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7043;
      this.MessageText = "The array ApplicationDataType '%1' contains an array with arrays as subelements. " +
        "Arrays with more than two dimensions are not allowed.";

      AddParameter(objectName);

      Prepare();
    }
  }
  #endregion

  #region Autosar references
  /// <summary>
  ///  Message: An AUTOSAR reference was not imported, since it was not pointing to a package level element.
  /// </summary>
  internal class NonPackageElementNotFoundErrorMessage
    : ArImpExpMessage
  {
    /// <summary>
    /// elementName fills %1 and elementKind fills %2. The text names the kind first, so "(Port1,
    /// SenderReceiverInterface)" reads "The SenderReceiverInterface with name 'Port1' ...".
    /// </summary>
    internal NonPackageElementNotFoundErrorMessage(string elementName, string elementKind)
      : base(Severity.Error)
    {
      this.MessageCode = 7044;
      this.MessageText = "The %2 with name '%1' is not a package level element and so it cannot be requested." +
        "The fact that it actually does not exist suggests that a corrupt reference exists.";

      AddParameter(elementName);
      AddParameter(elementKind);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The two strings keep the order name, then kind.
    /// </summary>
    internal NonPackageElementNotFoundErrorMessage(DDObject dsddObject, string elementName, string elementKind)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7044;
      this.MessageText = "The %2 with name '%1' is not a package level element and so it cannot be requested." +
        "The fact that it actually does not exist suggests that a corrupt reference exists.";

      AddParameter(elementName);
      AddParameter(elementKind);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Mandatory property is empty
  /// </summary>
  internal class ExportMandatoryPropertyIsEmptyErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// propertyName fills %1 and objectName fills %2. The text asks the user to enter a value for
    /// the property in the Data Dictionary.
    /// </summary>
    internal ExportMandatoryPropertyIsEmptyErrorMessage(string propertyName, string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7045;
      this.MessageText = "Could not export property '%1' of object '%2' because it is empty. The property is defined as mandatory by the AUTOSAR standard, " +
        "so specify a value in the Data Dictionary.";

      AddParameter(propertyName);
      AddParameter(objectName);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The code and text are identical to the overload
    /// above.
    /// </summary>
    internal ExportMandatoryPropertyIsEmptyErrorMessage(DDObject dsddObject, string propertyName, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7045;
      this.MessageText = "Could not export property '%1' of object '%2' because it is empty. The property is defined as mandatory by the AUTOSAR standard, " +
        "so specify a value in the Data Dictionary.";

      AddParameter(propertyName);
      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Reference is invalid.
  /// </summary>
  internal class ExportReferenceInvalidErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Carries only the name of the property whose reference failed, in %1. The target of the
    /// reference is not part of the message.
    /// </summary>
    internal ExportReferenceInvalidErrorMessage(string propertyName)
      : base(Severity.Error)
    {
      this.MessageCode = 7046;
      this.MessageText = "The reference of property '%1' is invalid. The target object cannot be requested.";

      AddParameter(propertyName);

      Prepare();
    }
    internal ExportReferenceInvalidErrorMessage(DDObject dsddObject, string propertyName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7046;
      this.MessageText = "The reference of property '%1' is invalid. The target object cannot be requested.";

      AddParameter(propertyName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: A mandatory AUTOSAR element is missing.
  /// </summary>
  internal class ImportMissingAutosarElementErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Three strings fill %1 to %3 in order: the kind of the parent element, its name, and the
    /// missing element as a relative path.
    /// </summary>
    internal ImportMissingAutosarElementErrorMessage(string autosarParentElementTypeName, string autosarParentElementName, string autosarMissingElementRelativePath)
      : base(Severity.Error)
    {
      this.MessageCode = 7047;
      this.MessageText = "An error occurred while importing the following %1: %2. " +
        "The mandatory %3 element does not exist or is not specified correctly.";
      AddParameter(autosarParentElementTypeName);
      AddParameter(autosarParentElementName);
      AddParameter(autosarMissingElementRelativePath);
      Prepare();
    }
    /// <summary>
    /// The parameter names differ from the first overload, but they fill the same three
    /// placeholders in the same order, with destObj going to the base.
    /// </summary>
    internal ImportMissingAutosarElementErrorMessage(DDObject destObj, string autosarElementTypeName, string autosarElementPath, string missingAutosarElementTypeAndPropertyInSpecification)
      : base(Severity.Error, destObj)
    {
      this.MessageCode = 7047;
      this.MessageText = "An error occurred while importing the following %1: %2. " +
        "The mandatory %3 element does not exist or is not specified correctly.";
      AddParameter(autosarElementTypeName);
      AddParameter(autosarElementPath);
      AddParameter(missingAutosarElementTypeAndPropertyInSpecification);
      Prepare();
    }
  }

  /// <summary>
  ///  Message: Invalid Autosar reference to a package level element is found. 
  /// </summary>
  internal class ImportInvalidReferenceErrorMessage
    : ArImpExpMessage
  {
    /// <summary>
    /// Four strings fill %1 to %4: the reference element, the reference string, the element kind it
    /// should point to, and the property that was left unset.
    /// </summary>
    internal ImportInvalidReferenceErrorMessage(string refElement, string arReferenceString, string arElementTypeName, string ddPropertyName)
      : base(Severity.Error)
    {
      this.MessageCode = 7048;
      this.MessageText = "Could not import the following reference element: %1. " +
      "The %2 AUTOSAR reference does not point to an existing %3 element. " +
      "The following property was not set: %4.";

      AddParameter(refElement);
      AddParameter(arReferenceString);
      AddParameter(arElementTypeName);
      AddParameter(ddPropertyName);

      Prepare();
    }
    /// <summary>
    /// Renamed parameters with the same roles and order as the overload above. destObj is passed to
    /// the base along with Severity.Error.
    /// </summary>
    internal ImportInvalidReferenceErrorMessage(DDObject destObj, string sourcePropertyName, string referencePath, string referencedDestinationObjectTypeName, string destinationPropertyName)
      : base(Severity.Error, destObj)
    { 
      this.MessageCode = 7048;
      this.MessageText = "Could not import the following reference element: %1. " +
       "The %2 AUTOSAR reference does not point to an existing %3 element. " +
       "The following property was not set: %4.";

      AddParameter(sourcePropertyName);
      AddParameter(referencePath);
      AddParameter(referencedDestinationObjectTypeName);
      AddParameter(destinationPropertyName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Autosar import/export transformation was aborted.
  /// </summary>
  internal class TransformationAbortedErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// action fills %1 and names the transformation that was canceled. The text tells the reader to
    /// look at the messages reported before this one.
    /// </summary>
    internal TransformationAbortedErrorMessage(string action)
      : base(Severity.Error)
    {
      this.MessageCode = 7049;
      // The \n breaks the text into two lines, and the second line starts with a space before "See
      // previous error messages."
      this.MessageText = "The following transformation was canceled: %1\n See previous error messages.";

      AddParameter(action);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The embedded line break must be kept in both
    /// texts.
    /// </summary>
    internal TransformationAbortedErrorMessage(DDObject dsddObject, string action)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7049;
      this.MessageText = "The following transformation was canceled: %1\n See previous error messages.";

      AddParameter(action);

      Prepare();
    }
  }

    /// <summary>
    /// Message: Unable to demand a group object from the AUTOSAR the package.
    /// </summary>
    internal class UnableToDemandGroupObject : ArImpExpMessage
    {
        /// <summary>
        /// groupObjectName fills %1, the kind of objects the Group was meant for. packagePath fills
        /// %2, the AUTOSAR package path that was tried.
        /// </summary>
        internal UnableToDemandGroupObject(string groupObjectName, string packagePath)
            : base(Severity.Error)
        {
            this.MessageCode = 7050;
            this.MessageText =
                "The Data Dictionary Group object for '%1' objects could not be requested from the AUTOSAR package path '%2'. "
                + "The group object was not created.";

            AddParameter(groupObjectName);
            AddParameter(packagePath);

            Prepare();
        }
        /// <summary>
        /// Same two arguments in the same order after dsddObject. This class is reported with
        /// Severity.Error like the others with Error in the name.
        /// </summary>
        internal UnableToDemandGroupObject(DDObject dsddObject, string groupObjectName, string packagePath)
            : base(Severity.Error, dsddObject)
        {
            this.MessageCode = 7050;
            this.MessageText =
                "The Data Dictionary Group object for '%1' objects could not be requested from the AUTOSAR package path '%2'. "
                + "The group object was not created.";

            AddParameter(groupObjectName);
            AddParameter(packagePath);

            Prepare();
        }
    }

    /// <summary>
    /// Message: ModeSwitchInterface contains more than one ModeElement
    /// </summary>
    internal class ExportModeSwitchInterfaceMultipleModeElementsErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// Error for a ModeSwitchInterface that has more than one ModeElement child. %1 is the
    /// interface name, and the text cites the single-element limit of AUTOSAR 4.0.
    /// </summary>
    internal ExportModeSwitchInterfaceMultipleModeElementsErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7051;
      this.MessageText = "The ModeSwitchInterface with name '%1' contains more than one ModeElement child object. " +
        "AUTOSAR standard 4.0 supports only one ModeElement per ModeSwitchInterface.";

      AddParameter(objectName);

      Prepare();
    }
    /// <summary>
    /// Overload with a DDObject passed to the base. The code and text match the overload above.
    /// </summary>
    internal ExportModeSwitchInterfaceMultipleModeElementsErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7051;
      this.MessageText = "The ModeSwitchInterface with name '%1' contains more than one ModeElement child object. " +
        "AUTOSAR standard 4.0 supports only one ModeElement per ModeSwitchInterface.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Unsupported software component type.
  /// </summary>
  internal class ImportUnsupportedSoftwareComponentTypeErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// objectName fills %1 and is the unsupported component type. Per the text, the element was
    /// still imported as a SoftwareComponent with type ApplicationSoftwareComponent.
    /// </summary>
    internal ImportUnsupportedSoftwareComponentTypeErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7052;
      this.MessageText = "The software component type '%1' is not supported. The element was imported as a " +
       "DD SoftwareComponent object with the type property set to ApplicationSoftwareComponent.";
      
      AddParameter(objectName);

      Prepare();
    }
    internal ImportUnsupportedSoftwareComponentTypeErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7052;
      this.MessageText = "The software component type '%1' is not supported. The element was imported as a " +
       "DD SoftwareComponent object with the type property set to ApplicationSoftwareComponent.";

      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: Unsupported RteEvent kind.
  /// </summary>
  internal class ImportUnsupportedRteEventKindErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// objectName fills %1 and holds the unsupported RteEvent kind. The text says the element was
    /// imported with kind TimingEvent instead.
    /// </summary>
    internal ImportUnsupportedRteEventKindErrorMessage(string objectName)
      : base(Severity.Error)
    {
      this.MessageCode = 7053;
      this.MessageText = "The RteEvent kind '%1' is not supported. The element was imported as a " +
        "DD RteEvent object with the kind property set to TimingEvent.";

      AddParameter(objectName);

      Prepare();
    }

    /// <summary>
    /// Overload with a DDObject passed to the base. The text must keep the same fallback wording as
    /// the overload above.
    /// </summary>
    internal ImportUnsupportedRteEventKindErrorMessage(DDObject dsddObject, string objectName)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7053;
      this.MessageText = "The RteEvent kind '%1' is not supported. The element was imported as a " +
        "DD RteEvent object with the kind property set to TimingEvent.";

      AddParameter(objectName);

      Prepare();
    }
  }
    
  /// <summary>
  /// Message: A prototype references a Scaling object
  /// </summary>
  internal class ImportPrototypeHasCompuMethodWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// Warning in which typeName fills %1, the kind of prototype, and objectName fills %2, its
    /// short name. The text says a Scaling reference on a prototype is not supported.
    /// </summary>
    internal ImportPrototypeHasCompuMethodWarningMessage(string typeName, string objectName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7054;
      this.MessageText = "The %1 with short name '%2' references a Scaling object. This is not allowed by the " +
        "AUTOSAR standard and thus not supported.";

      AddParameter(typeName);
      AddParameter(objectName);

      Prepare();
    }
    internal ImportPrototypeHasCompuMethodWarningMessage(DDObject dsddObject, string typeName, string objectName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7054;
      this.MessageText = "The %1 with short name '%2' references a Scaling object. This is not allowed by the " +
        "AUTOSAR standard and thus not supported.";

      AddParameter(typeName);
      AddParameter(objectName);

      Prepare();
    }
  }

  /// <summary>
  /// Message: min or max not set on import.
  /// </summary>
  internal class ImportMinMaxIncompleteWarningMessage : ArImpExpMessage
  {
    /// <summary>
    /// Import counterpart of code 7033. It uses the same first sentence and the same single %1 for
    /// the unset Min or Max property name, but leaves out the export-only sentence.
    /// </summary>
    internal ImportMinMaxIncompleteWarningMessage(string propertyName)
      : base(Severity.Warning)
    {
      this.MessageCode = 7055;
      this.MessageText = "The '%1' property was not set. For a definition of a valid closed interval, specify the Min and the Max property.";

      AddParameter(propertyName);

      Prepare();
    }
    internal ImportMinMaxIncompleteWarningMessage(DDObject dsddObject, string propertyName)
      : base(Severity.Warning, dsddObject)
    {
      this.MessageCode = 7055;
      this.MessageText = "The '%1' property was not set. For a definition of a valid closed interval, specify the Min and the Max property.";

      AddParameter(propertyName);

      Prepare();
    }
  }
  #endregion

  /// <summary>
  /// Message: The specified value is not valid for the option used.
  /// </summary>
  internal class ConfigInvalidValueErrorMessage : ArImpExpMessage
  {
    /// <summary>
    /// elementName fills %1, the option, and value fills %2. The text shows %2 first, so ("Mode",
    /// "X", "A, B") reads "The value 'X' is not allowed for option 'Mode'. Possible values are: A,
    /// B".
    /// </summary>
    internal ConfigInvalidValueErrorMessage(string elementName, string value, string possibleValues)
      : base(Severity.Error)
    {
      this.MessageCode = 7056;
      this.MessageText = "The value '%2' is not allowed for option '%1'. Possible values are: %3";

      AddParameter(elementName);
      AddParameter(value);
      AddParameter(possibleValues);

      Prepare();
    }
    /// <summary>
    /// Same three arguments after dsddObject. possibleValues is inserted as one preformatted string
    /// in both overloads.
    /// </summary>
    internal ConfigInvalidValueErrorMessage(DDObject dsddObject, string elementName, string value, string possibleValues)
      : base(Severity.Error, dsddObject)
    {
      this.MessageCode = 7056;
      this.MessageText = "The value '%2' is not allowed for option '%1'. Possible values are: %3";

      AddParameter(elementName);
      AddParameter(value);
      AddParameter(possibleValues);

      Prepare();
    }

  }

    /// <summary>
    /// Message: Could not find the DD Subsystem to export.
    /// </summary>
    internal class ExportSubsystemNotFoundErrorMessage : ArImpExpMessage
    {
        /// <summary>
        /// subsystemName fills %1. The \n puts "The export was canceled." on a line of its own
        /// below the name.
        /// </summary>
        internal ExportSubsystemNotFoundErrorMessage(string subsystemName)
            : base(Severity.Error)
        {
            this.MessageCode = 7057;
            this.MessageText = "Could not find a DD Subsystem object with the following name: %1\n"
                + "The export was canceled.";

            AddParameter(subsystemName);

            Prepare();
        }

        /// <summary>
        /// Overload with a DDObject passed to the base. The code 7057 and the two-line text must
        /// match the overload above.
        /// </summary>
        internal ExportSubsystemNotFoundErrorMessage(DDObject dsddObject, string subsystemName)
            : base(Severity.Error, dsddObject)
        {
            this.MessageCode = 7057;
            this.MessageText = "Could not find a DD Subsystem object with the following name: %1\n"
                + "The export was canceled.";

            AddParameter(subsystemName);

            Prepare();
        }
    }
}
