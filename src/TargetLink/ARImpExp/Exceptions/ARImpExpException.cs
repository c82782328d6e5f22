/*
 * Every exception derived from this base is handed to Diagnostic.Service.Trace while it is
 * constructed; the aborted-transformation type adds no members.
 */
using System;

namespace torneTec.TargetLink.ARImpExp.Exceptions
{
    public abstract class ARImpExpException : Exception
    {
        protected ARImpExpException()
        {
            Diagnostic.Service.Trace(this);
        }
    }

    internal class TransformationAbortedException : ARImpExpException
    {
        internal TransformationAbortedException() : base()
        {
        }
    }
}
