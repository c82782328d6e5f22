namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// Names the import uses for AUTOSAR content: object kinds in messages, the Gids of the admin
    /// data groups it reads and the categories of data types.
    /// </summary>
    internal static class AutosarConstants
    {
        /// <summary>
        /// The object kind named in messages about modules.
        /// </summary>
        internal const string Module = "Module";

        /// <summary>
        /// The Gid of the admin data group that holds a runnable's module as "template;path".
        /// </summary>
        internal const string AdminData_ModuleName_Gid = "edve:ModuleName";

        /// <summary>
        /// Category of a data type or data type element that is an array.
        /// </summary>
        internal const string AdtCategoryArray = "ARRAY";

        /// <summary>
        /// Category of a data type or data type element that refers to another data type.
        /// </summary>
        internal const string AdtCategoryTypeReference = "TYPE_REFERENCE";

        /// <summary>
        /// Category of a data type or data type element with a single value.
        /// </summary>
        internal const string AdtCategoryValue = "VALUE";

        /// <summary>
        /// Category of a structure.
        /// </summary>
        internal const string AdtCategoryTypeStructure = "STRUCTURE";

        /// <summary>
        /// Category of a union.
        /// </summary>
        internal const string AdtCategoryTypeUnion = "UNION";

        /// <summary>
        /// Category of a function reference.
        /// </summary>
        internal const string AdtCategoryFunctionReference = "FUNCTION_REFERENCE";

        /// <summary>
        /// Category of a bit.
        /// </summary>
        internal const string AdtCategoryTypeBit = "BIT";

        /// <summary>
        /// Category of a host type.
        /// </summary>
        internal const string AdtCategoryTypeHost = "HOST";
    }

    /// <summary>
    /// Data Dictionary property names shared by the import steps.
    /// </summary>
    internal static class AutosarCommonData
    {
        /// <summary>
        /// The Data Dictionary property that references a unit.
        /// </summary>
        internal const string ARPropUnitRefName = "UnitRef";
    }
}
