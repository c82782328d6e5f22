namespace torneTec.TargetLink.ARImpExp.Messages
{

    /// <summary>
    /// This Warning is thrown when exporting a ModeDeclarationGroup with a user defined "CUSTOM:="Some Descriptive Text"" category.
    /// This information is not sufficient to be exported in any other format apart than a custom way according
    /// to "AUTOSAR_TPS_SoftwareComponentTemplate.pdf document Version 3.0.0 R4.0", section "8.6.2.6 Error Value". Normally, this category
    /// is not supposed to end up in an SRSWCT template, but in an application ARXML template. We generate this warning message for informational
    /// purposes, that a category that we could not resolve is mapped to a "CUSTOM" category type. The PurposeProfile property of this ModeDeclarationGroup
    /// is marked with a very unique string, that will allow us to reimport it in an unambiguous manner, especially in the case of reimporting an SRSWCT template
    /// instead of an Application ARXML template. The user also must pay attention to the specified by them category indication in the
    /// SWCT ARXML template, that is only used also as a documentation info.
    /// </summary>
    internal class ExportMDGroupCustomCategoryWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7160 marks a user-defined CUSTOM category. The text is the same as the other
        /// ModeDeclarationGroup category warnings, so this code alone identifies the custom case to
        /// anyone reading the log.
        /// </summary>
        internal ExportMDGroupCustomCategoryWarningMessage(string modeDGroupName) : base(Severity.Warning)
        {
            MessageCode = 7160;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            // %1 receives the ModeDeclarationGroup name and Prepare follows. Adding parameters
            // after Prepare would leave them out of the prepared message.
            AddParameter(modeDGroupName);
            Prepare();
        }

        /// <summary>
        /// DD object variant. Keep its code at 7160 and its text identical to the constructor
        /// above.
        /// </summary>
        internal ExportMDGroupCustomCategoryWarningMessage(DDAPI.DDObject dsddObject, string modeDGroupName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7160;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            AddParameter(modeDGroupName);
            Prepare();
        }
    }
}
