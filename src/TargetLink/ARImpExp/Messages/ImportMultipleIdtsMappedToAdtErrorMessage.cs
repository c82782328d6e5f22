using System;


namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This error message can be called if multiple ConstantSpecifications from an implementation data type are
    /// mapped to one ApplicationDataType constant
    /// </summary>
    internal class ImportMultipleIdtsMappedToAdtErrorMessage: ArImpExpMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportMultipleIdtsMappedToAdtErrorMessage"/> class.
        /// </summary>
        /// <param name="mappingSetName">Name of the mapping set.</param>
        /// <param name="adtConstName">Name of the adt constant.</param>
        internal ImportMultipleIdtsMappedToAdtErrorMessage(string mappingSetName, string adtConstName)
            : base(Severity.Error)
        {
            // Code 7067 is raised when one application-level constant maps to more than one
            // implementation-level constant; the mapping set is not imported.
            MessageCode = 7067;

            // %1 is the mapping set name and %2 the application-level constant name.
            MessageText = "Could not import ConstantSpecificationMappingSet '%1'. The ConstantSpecification '%2' "
             + "which is defined on application data type level is mapped to multiple ConstantSpecifications on implementation "
             + "data type level. That is not supported.";

            // The mapping set is added first because it is %1.
            AddParameter(mappingSetName);
            AddParameter(adtConstName);

            // Prepare runs after both parameters are added.
            Prepare();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportMultipleIdtsMappedToAdtErrorMessage"/> class.
        /// </summary>
        /// <param name="dsddObject">The DSDD Object.</param>
        /// <param name="mappingSetName">Name of the mapping set.</param>
        /// <param name="adtConstName">Name of the adt constant.</param>
        internal ImportMultipleIdtsMappedToAdtErrorMessage(DDAPI.DDObject dsddObject, string mappingSetName, string adtConstName)
            : base(Severity.Error, dsddObject)
        {
            // Same code and text as above.
            MessageCode = 7067;

            MessageText = "Could not import ConstantSpecificationMappingSet '%1'. The ConstantSpecification '%2' "
                          + "which is defined on application data type level is mapped to multiple ConstantSpecifications on implementation "
                          + "data type level. That is not supported.";

            AddParameter(mappingSetName);
            AddParameter(adtConstName);

            Prepare();
        }
    }
}
