/*
 * Identifies an AUTOSAR version; UNKNOWN is 0, the default.
 */
using System.Diagnostics.CodeAnalysis;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// Silences code-analysis naming warnings on spelling and type names.
    /// </summary>
    [SuppressMessage( "Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly" )]
    [SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames" )]
    
    public enum AutosarVersion
    {
        UNKNOWN,
        AR402
    };
}
