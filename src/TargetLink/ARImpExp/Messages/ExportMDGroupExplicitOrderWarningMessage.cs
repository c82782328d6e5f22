namespace torneTec.TargetLink.ARImpExp.Messages
{
    /// <summary>
    /// This Warning is thrown when exporting a ModeDeclarationGroup with Category "EXPLICIT_ORDER".
    /// This information is not sufficient since it does not mean that the
    /// selection is the same or different from the indexed switch. When exporting this ModeDeclarationGroup
    /// with Category "EXPLICIT_ORDER", for supported AUTOSAR versions we export the category + category extension element.
    /// This way when reimporting we can generate this warning to inform the user about the fact that the corresposnding information in the ARXML file
    /// is not sufficient and that some manual editing might be necessary.
    /// </summary>
    internal class ExportMDGroupExplicitOrderWarningMessage : ArImpExpMessage
    {
        /// <summary>
        /// Code 7159 marks the EXPLICIT_ORDER case. Its text is the same as 7158 and 7160, so the
        /// code is the only distinguishing value and must not be changed to match them.
        /// </summary>
        internal ExportMDGroupExplicitOrderWarningMessage(string modeDGroupName) : base(Severity.Warning)
        {
            MessageCode = 7159;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            // The group name fills %1.
            AddParameter(modeDGroupName);
            Prepare();
        }

        /// <summary>
        /// Overload tied to a DD object. Its code must equal 7159, as in the constructor above.
        /// </summary>
        internal ExportMDGroupExplicitOrderWarningMessage(DDAPI.DDObject dsddObject, string modeDGroupName) : base(Severity.Warning, dsddObject)
        {
            MessageCode = 7159;
            MessageText = "The category of the exported ModeDeclarationGroup %1 is not specified correctly and might be invalid.";
            AddParameter(modeDGroupName);
            Prepare();
        }
    }
}
