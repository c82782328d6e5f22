using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// An internal error occurred. This message should not occur.
    /// </summary>
    internal class InternalErrorOccuredErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="errorId">The internal error identifier, e.g. IE016.</param>
        /// <param name="errorText">The description of the error.</param>
        internal InternalErrorOccuredErrorMessage(string errorId, string errorText)
            : base(Severity.Error)
        {
            MessageCode = 7000;
            MessageText = "An internal error occurred (%1): %2";
            AddParameter(errorId);
            AddParameter(errorText);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="errorId">The internal error identifier, e.g. IE016.</param>
        /// <param name="errorText">The description of the error.</param>
        internal InternalErrorOccuredErrorMessage(DDObject dsddObject, string errorId, string errorText)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7000;
            MessageText = "An internal error occurred (%1): %2";
            AddParameter(errorId);
            AddParameter(errorText);
            Prepare();
        }
    }

    /// <summary>
    /// A non-package element was demanded a second time for the same Data Dictionary object; the second demand is ignored.
    /// </summary>
    internal class IgnoreDemandForNonPackageElement : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="objectName">The name of the Data Dictionary object.</param>
        internal IgnoreDemandForNonPackageElement(DDObject dsddObject, string objectName)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7001;
            MessageText = "The AUTOSAR element for object '%1' was already created. The repeated demand is ignored.";
            AddParameter(objectName);
            Prepare();
        }
    }

    /// <summary>
    /// A required AUTOSAR element is missing, so a Data Dictionary property could not be set.
    /// </summary>
    internal class ImportRequiredElementMissingErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="missingElementName">The AUTOSAR name of the missing element, e.g. LOWER-LIMIT.</param>
        /// <param name="parentElementKind">The kind of the element that lacks it.</param>
        /// <param name="parentElementName">The name of the element that lacks it.</param>
        /// <param name="propertyName">The Data Dictionary property left unset.</param>
        internal ImportRequiredElementMissingErrorMessage(DDObject dsddObject, string missingElementName, string parentElementKind, string parentElementName, string propertyName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7002;
            MessageText = "The required %1 element of the %2 '%3' is missing. The property '%4' was not set.";
            AddParameter(missingElementName);
            AddParameter(parentElementKind);
            AddParameter(parentElementName);
            AddParameter(propertyName);
            Prepare();
        }
    }

    /// <summary>
    /// No TargetLink base type could be identified for an AUTOSAR data type.
    /// </summary>
    internal class ImportDataTypeBaseTypeNotIdentifiedErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dataTypeName">The name of the data type.</param>
        /// <param name="reason">Details on why no base type fits; may be empty.</param>
        internal ImportDataTypeBaseTypeNotIdentifiedErrorMessage(string dataTypeName, string reason)
            : base(Severity.Error)
        {
            MessageCode = 7003;
            MessageText = "Could not identify a TargetLink base type for the data type '%1'. %2";
            AddParameter(dataTypeName);
            AddParameter(reason);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dataTypeName">The name of the data type.</param>
        /// <param name="reason">Details on why no base type fits; may be empty.</param>
        internal ImportDataTypeBaseTypeNotIdentifiedErrorMessage(DDObject dsddObject, string dataTypeName, string reason)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7003;
            MessageText = "Could not identify a TargetLink base type for the data type '%1'. %2";
            AddParameter(dataTypeName);
            AddParameter(reason);
            Prepare();
        }
    }

    /// <summary>
    /// A data type has no base type reference and its name matches no TargetLink base type.
    /// </summary>
    internal class ImportDataTypeBaseTypeRefMissingTypeErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dataTypeName">The name of the data type.</param>
        internal ImportDataTypeBaseTypeRefMissingTypeErrorMessage(DDObject dsddObject, string dataTypeName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7004;
            MessageText = "The data type '%1' does not reference a SwBaseType and its name does not match a TargetLink base type. The type was not set.";
            AddParameter(dataTypeName);
            Prepare();
        }
    }

    /// <summary>
    /// A data constraint limit uses an interval type that cannot be stored as a closed limit.
    /// </summary>
    internal class ImportDataTypeUnsupportedIntervalTypeErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="objectName">The name of the Data Dictionary object.</param>
        /// <param name="intervalType">The interval type of the limit.</param>
        internal ImportDataTypeUnsupportedIntervalTypeErrorMessage(DDObject dsddObject, string objectName, string intervalType)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7005;
            MessageText = "The data constraint of object '%1' uses the unsupported interval type '%2'. The limit was not set.";
            AddParameter(objectName);
            AddParameter(intervalType);
            Prepare();
        }
    }

    /// <summary>
    /// An implementation data type has a category that cannot be imported.
    /// </summary>
    internal class ImportIdtUnsupportedCategoryErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dataTypeName">The name of the data type.</param>
        /// <param name="category">The category found.</param>
        /// <param name="dataTypeKind">The kind of data type, e.g. ImplementationDataType.</param>
        internal ImportIdtUnsupportedCategoryErrorMessage(DDObject dsddObject, string dataTypeName, string category, string dataTypeKind)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7006;
            MessageText = "The %3 '%1' has the unsupported category '%2'. The data type was not imported.";
            AddParameter(dataTypeName);
            AddParameter(category);
            AddParameter(dataTypeKind);
            Prepare();
        }
    }

    /// <summary>
    /// An implementation data type element has a category that is not supported inside its parent.
    /// </summary>
    internal class ImportIdtElementUnsupportedCategoryErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="elementName">The name of the element.</param>
        /// <param name="elementCategory">The category of the element.</param>
        /// <param name="parentCategory">The category of the containing data type.</param>
        internal ImportIdtElementUnsupportedCategoryErrorMessage(DDObject dsddObject, string elementName, string elementCategory, string parentCategory)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7007;
            MessageText = "The ImplementationDataTypeElement '%1' of category '%2' is not supported inside a data type of category '%3'. The element was not imported.";
            AddParameter(elementName);
            AddParameter(elementCategory);
            AddParameter(parentCategory);
            Prepare();
        }
    }

    /// <summary>
    /// A CompuMethod has a category the import does not support.
    /// </summary>
    internal class ImportCompuMethodCategoryErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        /// <param name="category">The category found.</param>
        internal ImportCompuMethodCategoryErrorMessage(DDObject dsddObject, string compuMethodName, string category)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7008;
            MessageText = "Cannot import CompuMethod element '%1'. The category '%2' is not supported.";
            AddParameter(compuMethodName);
            AddParameter(category);
            Prepare();
        }
    }

    /// <summary>
    /// A table CompuMethod has a COMPU-PHYS-TO-INTERNAL part, which is not allowed for its category.
    /// </summary>
    internal class ImportCompuMethodPhysToInternalExistsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodPhysToInternalExistsErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7009;
            MessageText = "Cannot import CompuMethod element '%1'. A COMPU-PHYS-TO-INTERNAL element is not allowed for its category.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A CompuMethod has no COMPU-INTERNAL-TO-PHYS part or no CompuScale in it.
    /// </summary>
    internal class ImportCompuMethodCompuScalesEmptyErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScalesEmptyErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7010;
            MessageText = "Cannot import CompuMethod element '%1'. The COMPU-INTERNAL-TO-PHYS element is missing or contains no COMPU-SCALE.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A CompuScale that must be constant is not a valid constant scale.
    /// </summary>
    internal class ImportCompuMethodCompuScaleConstantInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        /// <param name="reason">The condition that failed.</param>
        internal ImportCompuMethodCompuScaleConstantInvalidErrorMessage(DDObject dsddObject, string compuMethodName, string reason)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7011;
            MessageText = "Cannot import CompuMethod element '%1'. A constant COMPU-SCALE is invalid: %2.";
            AddParameter(compuMethodName);
            AddParameter(reason);
            Prepare();
        }
    }

    /// <summary>
    /// A CompuScale that must be linear is not a valid linear scale.
    /// </summary>
    internal class ImportCompuMethodCompuScaleLinearInvalidErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        /// <param name="reason">The condition that failed.</param>
        internal ImportCompuMethodCompuScaleLinearInvalidErrorMessage(DDObject dsddObject, string compuMethodName, string reason)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7012;
            MessageText = "Cannot import CompuMethod element '%1'. A linear COMPU-SCALE is invalid: %2.";
            AddParameter(compuMethodName);
            AddParameter(reason);
            Prepare();
        }
    }

    /// <summary>
    /// The two directions of a linear CompuMethod describe different conversions.
    /// </summary>
    internal class ImportCompuMethodCompuScaleLinearInconsistentErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleLinearInconsistentErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7013;
            MessageText = "Cannot import CompuMethod element '%1'. COMPU-INTERNAL-TO-PHYS and COMPU-PHYS-TO-INTERNAL do not describe the same linear conversion.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A SCALE_LINEAR_AND_TEXTTABLE CompuMethod has a COMPU-PHYS-TO-INTERNAL part, which is ignored.
    /// </summary>
    internal class ImportCompuMethodCompuScaleMixedInvalidWarningMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleMixedInvalidWarningMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7014;
            MessageText = "The COMPU-PHYS-TO-INTERNAL element of CompuMethod element '%1' of category SCALE_LINEAR_AND_TEXTTABLE is ignored.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A SCALE_LINEAR_AND_TEXTTABLE CompuMethod has more than one linear CompuScale.
    /// </summary>
    internal class ImportCompuMethodCompuScaleMixedMultiLinearsErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleMixedMultiLinearsErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7015;
            MessageText = "Cannot import CompuMethod element '%1'. A CompuMethod of category SCALE_LINEAR_AND_TEXTTABLE must contain exactly one linear COMPU-SCALE, but contains more.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A SCALE_LINEAR_AND_TEXTTABLE CompuMethod has no valid linear CompuScale.
    /// </summary>
    internal class ImportCompuMethodCompuScaleMixedLinearMissingErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleMixedLinearMissingErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7016;
            MessageText = "Cannot import CompuMethod element '%1'. A CompuMethod of category SCALE_LINEAR_AND_TEXTTABLE must contain exactly one linear COMPU-SCALE, but contains none.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// The lower limit of the linear CompuScale is greater than its upper limit.
    /// </summary>
    internal class ImportCompuMethodCompuScaleMixedLimitsAreReverseErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleMixedLimitsAreReverseErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7017;
            MessageText = "The lower limit of the linear COMPU-SCALE of CompuMethod element '%1' is greater than its upper limit. The properties 'LinearMin' and 'LinearMax' were not set.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A constant CompuScale lies inside the range of the linear CompuScale.
    /// </summary>
    internal class ImportCompuMethodCompuScaleMixedConstantInRangeErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="compuMethodName">The name of the CompuMethod.</param>
        internal ImportCompuMethodCompuScaleMixedConstantInRangeErrorMessage(DDObject dsddObject, string compuMethodName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7018;
            MessageText = "A constant COMPU-SCALE of CompuMethod element '%1' lies inside the range of its linear COMPU-SCALE.";
            AddParameter(compuMethodName);
            Prepare();
        }
    }

    /// <summary>
    /// A typedef has a base type for which no AUTOSAR default settings exist.
    /// </summary>
    internal class ExportDataTypeUnsupportedBaseTypeErrorMessage : ArImpExpMessage
    {
        /// <summary>Constructor</summary>
        /// <param name="dataTypeName">The name of the typedef.</param>
        /// <param name="baseTypeName">The base type.</param>
        internal ExportDataTypeUnsupportedBaseTypeErrorMessage(string dataTypeName, string baseTypeName)
            : base(Severity.Error)
        {
            MessageCode = 7019;
            MessageText = "Could not export the data type '%1'. No AUTOSAR settings exist for its base type '%2'.";
            AddParameter(dataTypeName);
            AddParameter(baseTypeName);
            Prepare();
        }

        /// <summary>Constructor</summary>
        /// <param name="dsddObject">The Data Dictionary object this message belongs to.</param>
        /// <param name="dataTypeName">The name of the typedef.</param>
        /// <param name="baseTypeName">The base type.</param>
        internal ExportDataTypeUnsupportedBaseTypeErrorMessage(DDObject dsddObject, string dataTypeName, string baseTypeName)
            : base(Severity.Error, dsddObject)
        {
            MessageCode = 7019;
            MessageText = "Could not export the data type '%1'. No AUTOSAR settings exist for its base type '%2'.";
            AddParameter(dataTypeName);
            AddParameter(baseTypeName);
            Prepare();
        }
    }
}
