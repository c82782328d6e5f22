// Stand-in for the host tool's Data Dictionary: connectors and component prototypes, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// An assembly sw connector (DD object).
    /// </summary>
    public class AssemblySwConnector : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1005;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AssemblySwConnector()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public AssemblySwConnector(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object Requester.
        /// </summary>
        public ushort CreateRequester()
        {
            return this.CreateChild("Requester", (ObjectKindEnum)1007);
        }

        /// <summary>
        /// The sub-object Requester.
        /// </summary>
        public AssemblySwConnectorRequester GetRequester(ref ushort error)
        {
            return this.Container<AssemblySwConnectorRequester>("Requester", ref error);
        }

        /// <summary>
        /// Creates the sub-object Provider.
        /// </summary>
        public ushort CreateProvider()
        {
            return this.CreateChild("Provider", (ObjectKindEnum)1006);
        }

        /// <summary>
        /// The sub-object Provider.
        /// </summary>
        public AssemblySwConnectorProvider GetProvider(ref ushort error)
        {
            return this.Child<AssemblySwConnectorProvider>("Provider", ref error);
        }
    }

    /// <summary>
    /// An assembly sw connector provider (DD object).
    /// </summary>
    public class AssemblySwConnectorProvider : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1006;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AssemblySwConnectorProvider()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef to path.
        /// </summary>
        public ushort SetModeSenderPortRef(string path)
        {
            return this.SetRef("ModeSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef to path.
        /// </summary>
        public ushort SetNvSenderPortRef(string path)
        {
            return this.SetRef("NvSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef to path.
        /// </summary>
        public ushort SetSenderPortRef(string path)
        {
            return this.SetRef("SenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef to path.
        /// </summary>
        public ushort SetServerPortRef(string path)
        {
            return this.SetRef("ServerPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SwComponentPrototypeRef to path.
        /// </summary>
        public ushort SetSwComponentPrototypeRef(string path)
        {
            return this.SetRef("SwComponentPrototypeRef", path);
        }
    }

    /// <summary>
    /// An assembly sw connector requester (DD object).
    /// </summary>
    public class AssemblySwConnectorRequester : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1007;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AssemblySwConnectorRequester()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(string path)
        {
            return this.SetRef("NvReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SwComponentPrototypeRef to path.
        /// </summary>
        public ushort SetSwComponentPrototypeRef(string path)
        {
            return this.SetRef("SwComponentPrototypeRef", path);
        }
    }

    /// <summary>
    /// A delegation sw connector (DD object).
    /// </summary>
    public class DelegationSwConnector : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1023;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DelegationSwConnector()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DelegationSwConnector(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object InnerPort.
        /// </summary>
        public ushort CreateInnerPort()
        {
            return this.CreateChild("InnerPort", (ObjectKindEnum)1024);
        }

        /// <summary>
        /// The sub-object InnerPort.
        /// </summary>
        public DelegationSwConnectorInnerPort GetInnerPort(ref ushort error)
        {
            return this.Container<DelegationSwConnectorInnerPort>("InnerPort", ref error);
        }

        /// <summary>
        /// Creates the sub-object OuterPort.
        /// </summary>
        public ushort CreateOuterPort()
        {
            return this.CreateChild("OuterPort", (ObjectKindEnum)1025);
        }

        /// <summary>
        /// The sub-object OuterPort.
        /// </summary>
        public DelegationSwConnectorOuterPort GetOuterPort(ref ushort error)
        {
            return this.Child<DelegationSwConnectorOuterPort>("OuterPort", ref error);
        }
    }

    /// <summary>
    /// A delegation sw connector inner port (DD object).
    /// </summary>
    public class DelegationSwConnectorInnerPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1024;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DelegationSwConnectorInnerPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef to path.
        /// </summary>
        public ushort SetModeSenderPortRef(string path)
        {
            return this.SetRef("ModeSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(string path)
        {
            return this.SetRef("NvReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef to path.
        /// </summary>
        public ushort SetNvSenderPortRef(string path)
        {
            return this.SetRef("NvSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef to path.
        /// </summary>
        public ushort SetSenderPortRef(string path)
        {
            return this.SetRef("SenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef to path.
        /// </summary>
        public ushort SetServerPortRef(string path)
        {
            return this.SetRef("ServerPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SwComponentPrototypeRef to path.
        /// </summary>
        public ushort SetSwComponentPrototypeRef(string path)
        {
            return this.SetRef("SwComponentPrototypeRef", path);
        }
    }

    /// <summary>
    /// A delegation sw connector outer port (DD object).
    /// </summary>
    public class DelegationSwConnectorOuterPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1025;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DelegationSwConnectorOuterPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef to path.
        /// </summary>
        public ushort SetModeSenderPortRef(string path)
        {
            return this.SetRef("ModeSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(string path)
        {
            return this.SetRef("NvReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef to path.
        /// </summary>
        public ushort SetNvSenderPortRef(string path)
        {
            return this.SetRef("NvSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef to path.
        /// </summary>
        public ushort SetSenderPortRef(string path)
        {
            return this.SetRef("SenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef to path.
        /// </summary>
        public ushort SetServerPortRef(string path)
        {
            return this.SetRef("ServerPortRef", path);
        }
    }

    /// <summary>
    /// A pass through sw connector (DD object).
    /// </summary>
    public class PassThroughSwConnector : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1050;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PassThroughSwConnector()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public PassThroughSwConnector(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object ProvidedOuterPort.
        /// </summary>
        public ushort CreateProvidedOuterPort()
        {
            return this.CreateChild("ProvidedOuterPort", (ObjectKindEnum)1051);
        }

        /// <summary>
        /// Creates the sub-object RequiredOuterPort.
        /// </summary>
        public ushort CreateRequiredOuterPort()
        {
            return this.CreateChild("RequiredOuterPort", (ObjectKindEnum)1052);
        }

        /// <summary>
        /// The sub-object ProvidedOuterPort.
        /// </summary>
        public PassThroughSwConnectorProvidedOuterPort GetProvidedOuterPort(ref ushort error)
        {
            return this.Child<PassThroughSwConnectorProvidedOuterPort>("ProvidedOuterPort", ref error);
        }

        /// <summary>
        /// The sub-object RequiredOuterPort.
        /// </summary>
        public PassThroughSwConnectorRequiredOuterPort GetRequiredOuterPort(ref ushort error)
        {
            return this.Child<PassThroughSwConnectorRequiredOuterPort>("RequiredOuterPort", ref error);
        }
    }

    /// <summary>
    /// A pass through sw connector provided outer port (DD object).
    /// </summary>
    public class PassThroughSwConnectorProvidedOuterPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1051;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PassThroughSwConnectorProvidedOuterPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef to path.
        /// </summary>
        public ushort SetModeSenderPortRef(string path)
        {
            return this.SetRef("ModeSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderPortRef to path.
        /// </summary>
        public ushort SetNvSenderPortRef(string path)
        {
            return this.SetRef("NvSenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ProvideCalPrmPortRef to path.
        /// </summary>
        public ushort SetProvideCalPrmPortRef(string path)
        {
            return this.SetRef("ProvideCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderPortRef to path.
        /// </summary>
        public ushort SetSenderPortRef(string path)
        {
            return this.SetRef("SenderPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ServerPortRef to path.
        /// </summary>
        public ushort SetServerPortRef(string path)
        {
            return this.SetRef("ServerPortRef", path);
        }
    }

    /// <summary>
    /// A pass through sw connector required outer port (DD object).
    /// </summary>
    public class PassThroughSwConnectorRequiredOuterPort : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1052;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PassThroughSwConnectorRequiredOuterPort()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvReceiverPortRef to path.
        /// </summary>
        public ushort SetNvReceiverPortRef(string path)
        {
            return this.SetRef("NvReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property NvSenderReceiverPortRef to path.
        /// </summary>
        public ushort SetNvSenderReceiverPortRef(string path)
        {
            return this.SetRef("NvSenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }
    }

    /// <summary>
    /// A sw component prototype (DD object).
    /// </summary>
    public class SwComponentPrototype : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.DD_SWCOMPONENTPROTOTYPE;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SwComponentPrototype()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SwComponentPrototype(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property SoftwareComponentRef to path.
        /// </summary>
        public ushort SetSoftwareComponentRef(string path)
        {
            return this.SetRef("SoftwareComponentRef", path);
        }
    }

    /// <summary>
    /// A root sw component prototype (DD object).
    /// </summary>
    public class RootSwComponentPrototype : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1067;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public RootSwComponentPrototype()
            : base(Kind)
        {
        }

        /// <summary>
        /// Sets the reference property SoftwareComponentRef to path.
        /// </summary>
        public ushort SetSoftwareComponentRef(string path)
        {
            return this.SetRef("SoftwareComponentRef", path);
        }
    }
}
