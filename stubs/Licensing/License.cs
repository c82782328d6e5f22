// Stand-in for the host tool's licence client. The licence server cannot be had, so the check
// always refuses; nothing (no setting, no test) makes it pass.
using System;

namespace torneTec.TargetLink
{
    /// <summary>
    /// The licence client the export asks before it runs.
    /// </summary>
    public sealed class License : IDisposable
    {
        /// <summary>
        /// Asks the licence server for a licence; the server cannot be reached, so the answer is
        /// always false.
        /// </summary>
        public bool CheckLicense()
        {
            return false;
        }

        /// <summary>
        /// Gives back the licence (none is held).
        /// </summary>
        public void Dispose()
        {
        }
    }
}
