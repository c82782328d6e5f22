namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when a TypedefGroup object was created instead of a package and the package info
    /// for the imported Platform Types is ignored.
    /// </summary>
    internal class ImportPlatformTypesPackageIgnoredWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7165 warning. %1 is the source package whose info is dropped and %2 the
        /// TypedefGroup that receives the Platform Types.
        /// </summary>
        internal ImportPlatformTypesPackageIgnoredWarningMessage(string importPackage, string platformTypesGroup) : base(Severity.Warning)
        {
            MessageCode = 7165;
            MessageText = "The package info for the Platform Types defined in package '%1' will be ignored. The Platform Types will be mapped to TypedefGroup '%2'.";
            AddParameter(importPackage);
            AddParameter(platformTypesGroup);
            // Both parameters must be added before Prepare.
            Prepare();
        }

        /// <summary>
        /// DD object overload. Keep the parameter order the same as in the first constructor.
        /// </summary>
        internal ImportPlatformTypesPackageIgnoredWarningMessage(DDAPI.DDObject dsddObject, string importPackage, string platformTypesGroup)
            : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7165;
            MessageText = "The package info for the Platform Types defined in package '%1' will be ignored. The Platform Types will be mapped to TypedefGroup '%2'.";
            AddParameter(importPackage);
            AddParameter(platformTypesGroup);
            Prepare();
        }
    }
}
