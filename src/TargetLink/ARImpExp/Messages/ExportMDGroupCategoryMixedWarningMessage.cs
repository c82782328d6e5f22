namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when exporting a ModeDeclarationGroup with Category "MIXED_INDICATION".
    /// This information is not sufficient since it does not mean that the selection of a mode at runtime
    /// will be done only by value or only by flag. When exporting this ModeDeclarationGroup with Category "MIXED_INDICATION"
    /// we mark this group with a completely special character. This way when reimporting we can generate this warning
    /// to inform the user about the fact that the corresposnding information in the ARXML file
    /// is not sufficient and that some manual editing might be necessary.
    /// </summary>
    internal class ExportMDGroupCategoryMixedWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7158 shares its text with 7159 and 7160, so only the code tells MIXED_INDICATION
        /// apart from the other category cases.
        /// </summary>
        internal ExportMDGroupCategoryMixedWarningMessage(string modeDGroupName) : base(Severity.Warning)
        {
            MessageCode = 7158;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            // %1 receives the ModeDeclarationGroup name.
            AddParameter(modeDGroupName);
            Prepare();
        }

        /// <summary>
        /// DD object overload. Keep its code at 7158 so it stays distinct from the other category
        /// warnings.
        /// </summary>
        internal ExportMDGroupCategoryMixedWarningMessage(DDAPI.DDObject dsddObject, string modeDGroupName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7158;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            AddParameter(modeDGroupName);
            Prepare();
        }
    }
}
