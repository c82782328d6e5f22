namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Data Dictionary properties the import names in property accesses and messages.
    /// </summary>
    internal enum DDMetaProperty
    {
        /// <summary>
        /// The reference of a mode error behavior to its default mode.
        /// </summary>
        DefaultModeRef
    }

    /// <summary>
    /// Conversions of <see cref="DDMetaProperty"/> values.
    /// </summary>
    internal static class DDMetaPropertyExtensions
    {
        /// <summary>
        /// Gives the Data Dictionary name of the property, e.g. "DefaultModeRef".
        /// </summary>
        internal static string ToDDString(this DDMetaProperty property)
        {
            return property.ToString();
        }
    }
}
