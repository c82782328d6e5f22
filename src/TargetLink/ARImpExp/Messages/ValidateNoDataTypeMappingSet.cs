/*
 * Defines the messages for data prototype, type mapping, width, scaling, limit and ComSpec checks,
 * with codes 7311 through 7328. Every class follows one pattern: set MessageCode and MessageText,
 * call AddParameter once per placeholder number in ascending order, and call Prepare last. Each
 * class has a name-only overload and an overload that also hands a DDObject to the ArImpExpMessage
 * base. Only ValidateIncompleteLimits is a Warning and all the others are Errors. That severity
 * decides whether MessageServer.Flush reports a message through AddWarningMessage or
 * AddErrorMessage.
 */
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// Error 7311 names a SoftwareComponent that has no DataTypeMappingSet; the name fills %1.
    /// </summary>
    internal class ValidateNoDataTypeMappingSet : ArImpExpMessage
    {
        /// <summary>
        /// This overload passes only the severity to the base constructor, with no DDObject.
        /// </summary>
        internal ValidateNoDataTypeMappingSet(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7311;
            MessageText = "DataTypeMappingSet is not specified for SoftwareComponent object '%1'.";
            AddParameter(DDObject);
            Prepare();
        }

        /// <summary>
        /// Sets the same code, text and parameter as the name-only overload; the extra DDObject
        /// goes to the base constructor in addition to the name used in the text.
        /// </summary>
        internal ValidateNoDataTypeMappingSet(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7311;
            MessageText = "DataTypeMappingSet is not specified for SoftwareComponent object '%1'.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7312 names the DataPrototype whose Width is zero. Codes can be suppressed at flush
    /// time: with OmitDDMessages set to "7312; 7319", Flush splits on ';' and ',', trims each
    /// entry, parses 7312 and 7319 as UInt16, and drops both messages instead of reporting them.
    /// Entries that fail to parse are ignored.
    /// </summary>
    internal class ValidateWidthNotAllowed : ArImpExpMessage
    {
        internal ValidateWidthNotAllowed(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7312;
            MessageText = "A Width property equal to zero is not allowed for DataPrototype object '%1'. The referenced data type might also contain a wrong Width property.";
            AddParameter(DDObject);
            // Prepare comes after AddParameter, so the parameter is already present when it runs.
            // Moving Prepare earlier would run it before any parameter was added.
            Prepare();
        }

        internal ValidateWidthNotAllowed(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7312;
            MessageText = "A Width property equal to zero is not allowed for DataPrototype object '%1'. The referenced data type might also contain a wrong Width property.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7313 names a DataPrototype that has no reference to a Typedef object; one name fills
    /// %1.
    /// </summary>
    internal class ValidateNoTypedef : ArImpExpMessage
    {
        internal ValidateNoTypedef(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7313;
            MessageText = "Mandatory reference to Typedef object does not exist at DataPrototype object '%1'.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateNoTypedef(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7313;
            MessageText = "Mandatory reference to Typedef object does not exist at DataPrototype object '%1'.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7314 names a DataPrototypeComponent whose referenced Typedef differs from the Typedef
    /// property at the matching component.
    /// </summary>
    internal class ValidateCompType : ArImpExpMessage
    {
        internal ValidateCompType(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7314;
            MessageText = "Structured interface of DataPrototypeComponent object '%1' is not up-to-date. Referenced Typedef object is different to Typedef property at component of Typedef object.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateCompType(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7314;
            MessageText = "Structured interface of DataPrototypeComponent object '%1' is not up-to-date. Referenced Typedef object is different to Typedef property at component of Typedef object.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7315 takes three parameters. The text shows them in the order %2, %3, %1, but the
    /// AddParameter calls follow the placeholder numbers rather than the text order. So the
    /// DataPrototype name is added first, then the object kind, then the other object's name.
    /// </summary>
    internal class ValidateInconsistentWidth : ArImpExpMessage
    {
        internal ValidateInconsistentWidth(string DDObject, string objectKind, string DDObject2) : base(Severity.Error)
        {
            MessageCode = 7315;
            MessageText = "The Width property at %2 object '%3' is inconsistent with the Width property at DataPrototype object '%1'.";
            AddParameter(DDObject);
            // objectKind fills %2, the word placed directly before "object" in the text, so it
            // names the kind of the second object.
            AddParameter(objectKind);
            AddParameter(DDObject2);
            Prepare();
        }

        internal ValidateInconsistentWidth(DDObject dsddObject, string DDObject, string objectKind, string DDObject2) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7315;
            MessageText = "The Width property at %2 object '%3' is inconsistent with the Width property at DataPrototype object '%1'.";
            AddParameter(DDObject);
            AddParameter(objectKind);
            AddParameter(DDObject2);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7316 uses the same three-parameter layout as 7315: first the DataPrototype name, then
    /// the kind and name of the object that is not structural.
    /// </summary>
    internal class ValidateInconsistentStructure : ArImpExpMessage
    {
        internal ValidateInconsistentStructure(string DDObject, string objectKind, string DDObject2) : base(Severity.Error)
        {
            MessageCode = 7316;
            MessageText = "DataPrototype object '%1' contains component objects, but %2 object '%3' is not of structural kind.";
            AddParameter(DDObject);
            AddParameter(objectKind);
            AddParameter(DDObject2);
            Prepare();
        }

        internal ValidateInconsistentStructure(DDObject dsddObject, string DDObject, string objectKind, string DDObject2) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7316;
            MessageText = "DataPrototype object '%1' contains component objects, but %2 object '%3' is not of structural kind.";
            AddParameter(DDObject);
            AddParameter(objectKind);
            AddParameter(DDObject2);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7317 names a DataPrototype whose DataTypeMappingSet is missing an ApplicationDataType
    /// or a Typedef.
    /// </summary>
    internal class ValidateMappingSet : ArImpExpMessage
    {
        internal ValidateMappingSet(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7317;
            MessageText = "No valid DataTypeMappingSet specified for DataPrototype object '%1'. ApplicationDataType or Typedef object is not specified.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateMappingSet(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7317;
            MessageText = "No valid DataTypeMappingSet specified for DataPrototype object '%1'. ApplicationDataType or Typedef object is not specified.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7318 names a DataPrototype whose scaling is absent from the associated Typedef or
    /// ApplicationDataType.
    /// </summary>
    internal class ValidateScalingNotSpecified : ArImpExpMessage
    {
        internal ValidateScalingNotSpecified(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7318;
            MessageText = "Specified scaling for DataPrototype object '%1' is not specified at associated Typedef or ApplicationDataType object.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateScalingNotSpecified(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7318;
            MessageText = "Specified scaling for DataPrototype object '%1' is not specified at associated Typedef or ApplicationDataType object.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// This is the only Warning in this file, so Flush routes it to AddWarningMessage under the
    /// category "&lt;part&gt; Warning Message". The text shows %2 before %1, yet the object name is
    /// still added first and the kind second.
    /// </summary>
    internal class ValidateIncompleteLimits : ArImpExpMessage
    {
        internal ValidateIncompleteLimits(string DDObject, string objectKind) : base(Severity.Warning)
        {
            MessageCode = 7319;
            MessageText = "Invalid range specified at %2 object '%1'. Value of Min or Max property is empty.";
            AddParameter(DDObject);
            AddParameter(objectKind);
            Prepare();
        }

        internal ValidateIncompleteLimits(DDObject dsddObject, string DDObject, string objectKind) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7319;
            MessageText = "Invalid range specified at %2 object '%1'. Value of Min or Max property is empty.";
            AddParameter(DDObject);
            AddParameter(objectKind);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7320 names a DataSenderComSpec whose CanInvalidate conflicts with a HandleInvalid of
    /// KEEP or REPLACE on the referenced DataElement.
    /// </summary>
    internal class ValidateCanInvalidateNotSet : ArImpExpMessage
    {
        internal ValidateCanInvalidateNotSet(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7320;
            MessageText = "CanInvalidate property at DataSenderComSpec object '%1' is empty or set to 'off', but the value of HandleInvalid property at referenced DataElement is 'KEEP' or 'REPLACE'.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateCanInvalidateNotSet(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7320;
            MessageText = "CanInvalidate property at DataSenderComSpec object '%1' is empty or set to 'off', but the value of HandleInvalid property at referenced DataElement is 'KEEP' or 'REPLACE'.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7321 uses %2 twice in its text while adding only two parameters; propertyValue is the
    /// second parameter and the ComSpec name is the first.
    /// </summary>
    internal class ValidateHandleInvalidIsKeep : ArImpExpMessage
    {
        internal ValidateHandleInvalidIsKeep(string DDObject, string propertyValue) : base(Severity.Error)
        {
            MessageCode = 7321;
            MessageText = "HandleInvalid property at referenced DataElement is set to '%2', but HandleInvalid property at DataReceiverComSpec object '%1' is not set to '%2'.";
            AddParameter(DDObject);
            AddParameter(propertyValue);
            Prepare();
        }

        internal ValidateHandleInvalidIsKeep(DDObject dsddObject, string DDObject, string propertyValue) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7321;
            MessageText = "HandleInvalid property at referenced DataElement is set to '%2', but HandleInvalid property at DataReceiverComSpec object '%1' is not set to '%2'.";
            AddParameter(DDObject);
            AddParameter(propertyValue);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7322 names a DataPrototype whose Scaling does not match that of its referenced
    /// ApplicationDataType; one name fills %1.
    /// </summary>
    internal class ValidateInvalidScaling : ArImpExpMessage
    {
        internal ValidateInvalidScaling(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7322;
            MessageText = "DataPrototype object '%1' contains a valid Scaling property, but Scaling property of referenced ApplicationDataType object is empty or different.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateInvalidScaling(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7322;
            MessageText = "DataPrototype object '%1' contains a valid Scaling property, but Scaling property of referenced ApplicationDataType object is empty or different.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7323 is about a DataTypeMap rather than a DataPrototype, so %1 here is the name of the
    /// map.
    /// </summary>
    internal class ValidateDifferentScaling : ArImpExpMessage
    {
        internal ValidateDifferentScaling(string DDObject) : base(Severity.Error)
        {
            MessageCode = 7323;
            MessageText = "DataTypeMap object '%1' contains references to Typedef and ApplicationDataType objects with different Scaling properties.";
            AddParameter(DDObject);
            Prepare();
        }

        internal ValidateDifferentScaling(DDObject dsddObject, string DDObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7323;
            MessageText = "DataTypeMap object '%1' contains references to Typedef and ApplicationDataType objects with different Scaling properties.";
            AddParameter(DDObject);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7324 takes the ApplicationDataType name for %1, followed by the two MappingSet names
    /// for %2 and %3.
    /// </summary>
    internal class ValidateDifferentTypedefs : ArImpExpMessage
    {
        internal ValidateDifferentTypedefs(string ADTObject, string mappingSet1, string mappingSet2) : base(Severity.Error)
        {
            MessageCode = 7324;
            MessageText = "ApplicationDataType object '%1' is mapped to different Typedef objects. The associated MappingSets are '%2' and '%3'.";
            AddParameter(ADTObject);
            AddParameter(mappingSet1);
            AddParameter(mappingSet2);
            Prepare();
        }

        internal ValidateDifferentTypedefs(DDObject dsddObject, string ADTObject, string mappingSet1, string mappingSet2) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7324;
            MessageText = "ApplicationDataType object '%1' is mapped to different Typedef objects. The associated MappingSets are '%2' and '%3'.";
            AddParameter(ADTObject);
            AddParameter(mappingSet1);
            AddParameter(mappingSet2);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7325 takes the DataPrototype name first and the ApplicationDataType name second,
    /// matching %1 and %2.
    /// </summary>
    internal class ValidateElementNumber : ArImpExpMessage
    {
        internal ValidateElementNumber(string DDObject, string ADTObject) : base(Severity.Error)
        {
            MessageCode = 7325;
            MessageText = "Number of structure components of DataPrototype object '%1' and ApplicationDataType object '%2' are different.";
            AddParameter(DDObject);
            AddParameter(ADTObject);
            Prepare();
        }

        internal ValidateElementNumber(DDObject dsddObject, string DDObject, string ADTObject) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7325;
            MessageText = "Number of structure components of DataPrototype object '%1' and ApplicationDataType object '%2' are different.";
            AddParameter(DDObject);
            AddParameter(ADTObject);
            Prepare();
        }
    }

    /// <summary>
    /// Errors 7326, 7327 and 7328 share one shape: an object name for %1 and a limitKind for %2.
    /// Each text uses %2 more than once, twice here and three times in 7328, with only two
    /// parameters added.
    /// </summary>
    internal class ValidateTypeIdtLimits : ArImpExpMessage
    {
        internal ValidateTypeIdtLimits(string DDObject, string limitKind) : base(Severity.Error)
        {
            MessageCode = 7326;
            MessageText = "%2 of DataPrototype object '%1' is less than %2 of associated Typedef object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }

        internal ValidateTypeIdtLimits(DDObject dsddObject, string DDObject, string limitKind) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7326;
            MessageText = "%2 of DataPrototype object '%1' is less than %2 of associated Typedef object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7327 mirrors 7326 but compares against the associated ApplicationDataType instead of
    /// the Typedef.
    /// </summary>
    internal class ValidateTypeAdtLimits : ArImpExpMessage
    {
        internal ValidateTypeAdtLimits(string DDObject, string limitKind) : base(Severity.Error)
        {
            MessageCode = 7327;
            MessageText = "%2 of DataPrototype object '%1' is less than %2 of associated ApplicationDataType object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }

        internal ValidateTypeAdtLimits(DDObject dsddObject, string DDObject, string limitKind) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7327;
            MessageText = "%2 of DataPrototype object '%1' is less than %2 of associated ApplicationDataType object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }
    }
    /// <summary>
    /// Error 7328 compares the limits of the ApplicationDataType and the Typedef referenced by the
    /// same DataPrototype.
    /// </summary>
    internal class ValidateMappedLimits : ArImpExpMessage
    {
        internal ValidateMappedLimits(string DDObject, string limitKind) : base(Severity.Error)
        {
            MessageCode = 7328;
            MessageText = "Inconsistent %2  found at DataPrototype object '%1'. %2 of referenced ApplicationDataType object is less than %2 of referenced Typedef object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }

        internal ValidateMappedLimits(DDObject dsddObject, string DDObject, string limitKind) : base(Severity.Error, dsddObject)
        {
            MessageCode = 7328;
            MessageText = "Inconsistent %2  found at DataPrototype object '%1'. %2 of referenced ApplicationDataType object is less than %2 of referenced Typedef object.";
            AddParameter(DDObject);
            AddParameter(limitKind);
            Prepare();
        }
    }
}
