// Stand-in for the host tool's Data Dictionary: adaptive-platform objects (application errors, executables, namespaces), as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// An ap application error (DD object).
    /// </summary>
    public class ApApplicationError : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1001;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationError()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationError(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property ErrorCode.
        /// </summary>
        public ushort SetErrorCode(int value)
        {
            return this.Set("ErrorCode", value);
        }

        /// <summary>
        /// Sets the reference property ErrorDomainRef to path.
        /// </summary>
        public ushort SetErrorDomainRef(string path)
        {
            return this.SetRef("ErrorDomainRef", path);
        }
    }

    /// <summary>
    /// An ap application error domain (DD object).
    /// </summary>
    public class ApApplicationErrorDomain : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1002;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationErrorDomain()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationErrorDomain(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property NamespaceRef to path.
        /// </summary>
        public ushort SetNamespaceRef(string path)
        {
            return this.SetRef("NamespaceRef", path);
        }

        /// <summary>
        /// Sets the property Value.
        /// </summary>
        public ushort SetValue(ulong value)
        {
            return this.Set("Value", value);
        }
    }

    /// <summary>
    /// An ap application error set (DD object).
    /// </summary>
    public class ApApplicationErrorSet : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1003;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ApApplicationErrorSet()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ApApplicationErrorSet(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property ApApplicationErrorRef at index to path.
        /// </summary>
        public ushort SetApApplicationErrorRef(int index, string path)
        {
            return this.SetRef("ApApplicationErrorRef", path, index);
        }
    }

    /// <summary>
    /// An executable (DD object).
    /// </summary>
    public class Executable : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1035;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Executable()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public Executable(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property BuildType.
        /// </summary>
        public ushort SetBuildType(BuildTypeEnum value)
        {
            return this.Set("BuildType", value);
        }

        /// <summary>
        /// Sets the property MinimumTimerGranularity.
        /// </summary>
        public ushort SetMinimumTimerGranularity(double value)
        {
            return this.Set("MinimumTimerGranularity", value);
        }

        /// <summary>
        /// Sets the property ReportingBehavior.
        /// </summary>
        public ushort SetReportingBehavior(ExecutionStateReportingBehaviorEnum value)
        {
            return this.Set("ReportingBehavior", value);
        }

        /// <summary>
        /// Sets the property Version.
        /// </summary>
        public ushort SetVersion(string value)
        {
            return this.Set("Version", value);
        }

        /// <summary>
        /// Creates the root component prototype name.
        /// </summary>
        public ushort CreateRootSwComponentPrototype(string name)
        {
            return this.CreateChild(name, RootSwComponentPrototype.Kind);
        }

        /// <summary>
        /// The root component prototype, null if it has none.
        /// </summary>
        public RootSwComponentPrototype GetRootSwComponentPrototype(out ushort error)
        {
            error = 0;
            return this.FirstOfKind<RootSwComponentPrototype>(ref error);
        }
    }

    /// <summary>
    /// A namespace (DD object).
    /// </summary>
    public class Namespace : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.OkNamespace;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public Namespace()
            : base(Kind)
        {
        }

        /// <summary>
        /// A view on the object with the given handle.
        /// </summary>
        public Namespace(uint handle)
            : base(Kind, handle)
        {
        }

        /// <summary>
        /// Adds the namespace name below this object (the existing one if the name is taken by one).
        /// </summary>
        public Namespace AddNamespace(string name, ref ushort error, bool createGroup)
        {
            return this.AddNamed<Namespace>(name, ref error);
        }

        /// <summary>
        /// The property NameTemplate.
        /// </summary>
        public ushort GetNameTemplate(ref string value)
        {
            return this.Get("NameTemplate", ref value);
        }

        /// <summary>
        /// Sets the property NameTemplate.
        /// </summary>
        public ushort SetNameTemplate(string value)
        {
            return this.Set("NameTemplate", value);
        }
    }
}
