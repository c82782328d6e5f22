// Stand-in for the host tool's Data Dictionary: the access points of runnables, as views on DD objects.
using System.Collections.Generic;

namespace torneTec.TargetLink.DDAPI
{
    /// <summary>
    /// An activation reason (DD object).
    /// </summary>
    public class ActivationReason : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_ACTIVATION_REASON;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ActivationReason()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ActivationReason(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property BitPosition.
        /// </summary>
        public ushort SetBitPosition(uint value)
        {
            return this.Set("BitPosition", value);
        }

        /// <summary>
        /// Sets the property Symbol.
        /// </summary>
        public ushort SetSymbol(string value)
        {
            return this.Set("Symbol", value);
        }
    }

    /// <summary>
    /// A data read access (DD object).
    /// </summary>
    public class DataReadAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_DATA_READ_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataReadAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataReadAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The object the reference property ReceiverPortRef points to.
        /// </summary>
        public ReceiverPort GetReceiverPortRefTarget(ref ushort error)
        {
            return this.RefTarget<ReceiverPort>("ReceiverPortRef", ref error);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A data receive point (DD object).
    /// </summary>
    public class DataReceivePoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_DATA_RECEIVE_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataReceivePoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataReceivePoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The object the reference property DataElementRef points to.
        /// </summary>
        public DataElement GetDataElementRefTarget(ref ushort error)
        {
            return this.RefTarget<DataElement>("DataElementRef", ref error);
        }

        /// <summary>
        /// The object the reference property ReceiverPortRef points to.
        /// </summary>
        public ReceiverPort GetReceiverPortRefTarget(ref ushort error)
        {
            return this.RefTarget<ReceiverPort>("ReceiverPortRef", ref error);
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ReceiverPortRef to path.
        /// </summary>
        public ushort SetReceiverPortRef(string path)
        {
            return this.SetRef("ReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the reference property SenderReceiverPortRef to path.
        /// </summary>
        public ushort SetSenderReceiverPortRef(string path)
        {
            return this.SetRef("SenderReceiverPortRef", path);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A data send point (DD object).
    /// </summary>
    public class DataSendPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_DATA_SEND_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataSendPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataSendPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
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
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A data write access (DD object).
    /// </summary>
    public class DataWriteAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_DATA_WRITE_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public DataWriteAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public DataWriteAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property DataElementRef to path.
        /// </summary>
        public ushort SetDataElementRef(string path)
        {
            return this.SetRef("DataElementRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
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
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A nv data read access (DD object).
    /// </summary>
    public class NvDataReadAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_NV_DATA_READ_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataReadAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataReadAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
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
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }
    }

    /// <summary>
    /// A nv data receive point (DD object).
    /// </summary>
    public class NvDataReceivePoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_NV_DATA_RECEIVE_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataReceivePoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataReceivePoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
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
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A nv data send point (DD object).
    /// </summary>
    public class NvDataSendPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_NV_DATA_SEND_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataSendPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataSendPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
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
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A nv data write access (DD object).
    /// </summary>
    public class NvDataWriteAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_NV_DATA_WRITE_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public NvDataWriteAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public NvDataWriteAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property NvDataElementRef to path.
        /// </summary>
        public ushort SetNvDataElementRef(string path)
        {
            return this.SetRef("NvDataElementRef", path);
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
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }
    }

    /// <summary>
    /// An inter runnable variable read access (DD object).
    /// </summary>
    public class InterRunnableVariableReadAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_READ_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public InterRunnableVariableReadAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public InterRunnableVariableReadAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// The object the reference property InterRunnableVariableRef points to.
        /// </summary>
        public InterRunnableVariable GetInterRunnableVariableRefTarget(ref ushort error)
        {
            return this.RefTarget<InterRunnableVariable>("InterRunnableVariableRef", ref error);
        }

        /// <summary>
        /// Sets the reference property InterRunnableVariableRef to path.
        /// </summary>
        public ushort SetInterRunnableVariableRef(string path)
        {
            return this.SetRef("InterRunnableVariableRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// An inter runnable variable write access (DD object).
    /// </summary>
    public class InterRunnableVariableWriteAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_WRITE_ACCESS;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public InterRunnableVariableWriteAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public InterRunnableVariableWriteAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property InterRunnableVariableRef to path.
        /// </summary>
        public ushort SetInterRunnableVariableRef(string path)
        {
            return this.SetRef("InterRunnableVariableRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property CommunicationScope.
        /// </summary>
        public ushort SetCommunicationScope(VariableAccessScopeEnum value)
        {
            return this.Set("CommunicationScope", value);
        }
    }

    /// <summary>
    /// A synchronous server call point (DD object).
    /// </summary>
    public class SynchronousServerCallPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_SYNCHRONOUS_SERVER_CALL_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SynchronousServerCallPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SynchronousServerCallPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property CalledFromWithinExclusiveAreaRef to path.
        /// </summary>
        public ushort SetCalledFromWithinExclusiveAreaRef(string path)
        {
            return this.SetRef("CalledFromWithinExclusiveAreaRef", path);
        }

        /// <summary>
        /// Sets the reference property ClientPortRef to path.
        /// </summary>
        public ushort SetClientPortRef(string path)
        {
            return this.SetRef("ClientPortRef", path);
        }

        /// <summary>
        /// Sets the reference property OperationRef to path.
        /// </summary>
        public ushort SetOperationRef(string path)
        {
            return this.SetRef("OperationRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property Timeout.
        /// </summary>
        public ushort SetTimeout(double value)
        {
            return this.Set("Timeout", value);
        }

        /// <summary>
        /// The path the reference property CalledFromWithinExclusiveAreaRef holds.
        /// </summary>
        public string CalledFromWithinExclusiveAreaRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("CalledFromWithinExclusiveAreaRef", ref path);
                return path;
            }
        }

        /// <summary>
        /// The path the reference property ClientPortRef holds.
        /// </summary>
        public string ClientPortRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("ClientPortRef", ref path);
                return path;
            }
        }

        /// <summary>
        /// The path the reference property OperationRef holds.
        /// </summary>
        public string OperationRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("OperationRef", ref path);
                return path;
            }
        }

        /// <summary>
        /// The value of the property Timeout as text.
        /// </summary>
        public string Timeout
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Timeout", ref text);
                return text;
            }
        }
    }

    /// <summary>
    /// An asynchronous server call point (DD object).
    /// </summary>
    public class AsynchronousServerCallPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_ASYNCHRONOUS_SERVER_CALL_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AsynchronousServerCallPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public AsynchronousServerCallPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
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
        /// Sets the reference property OperationRef to path.
        /// </summary>
        public ushort SetOperationRef(string path)
        {
            return this.SetRef("OperationRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property Timeout.
        /// </summary>
        public ushort SetTimeout(double value)
        {
            return this.Set("Timeout", value);
        }

        /// <summary>
        /// The path the reference property ClientPortRef holds.
        /// </summary>
        public string ClientPortRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("ClientPortRef", ref path);
                return path;
            }
        }

        /// <summary>
        /// The path the reference property OperationRef holds.
        /// </summary>
        public string OperationRef
        {
            get
            {
                string path = string.Empty;
                this.ReadRefPathFromDDK("OperationRef", ref path);
                return path;
            }
        }

        /// <summary>
        /// The value of the property Timeout as text.
        /// </summary>
        public string Timeout
        {
            get
            {
                string text = string.Empty;
                this.GetPropertyValue("Timeout", ref text);
                return text;
            }
        }
    }

    /// <summary>
    /// An asynchronous server call result point (DD object).
    /// </summary>
    public class AsynchronousServerCallResultPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum.ObjectKind_AsynchronousServerCallResultsPoint;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public AsynchronousServerCallResultPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public AsynchronousServerCallResultPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property AsynchronousServerCallPointRef to path.
        /// </summary>
        public ushort SetAsynchronousServerCallPointRef(string path)
        {
            return this.SetRef("AsynchronousServerCallPointRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }
    }

    /// <summary>
    /// A wait point (DD object).
    /// </summary>
    public class WaitPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1094;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public WaitPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public WaitPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property RteEventRef to path.
        /// </summary>
        public ushort SetRteEventRef(string path)
        {
            return this.SetRef("RteEventRef", path);
        }

        /// <summary>
        /// Sets the property Timeout.
        /// </summary>
        public ushort SetTimeout(double value)
        {
            return this.Set("Timeout", value);
        }
    }

    /// <summary>
    /// A mode access point (DD object).
    /// </summary>
    public class ModeAccessPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_MODE_ACCESS_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeAccessPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeAccessPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property Category.
        /// </summary>
        public ushort SetCategory(string value)
        {
            return this.Set("Category", value);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeReceiverPortRef to path.
        /// </summary>
        public ushort SetModeReceiverPortRef(string path)
        {
            return this.SetRef("ModeReceiverPortRef", path);
        }
    }

    /// <summary>
    /// A mode switch point (DD object).
    /// </summary>
    public class ModeSwitchPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_MODE_SWITCH_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public ModeSwitchPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public ModeSwitchPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the reference property ModeElementRef to path.
        /// </summary>
        public ushort SetModeElementRef(string path)
        {
            return this.SetRef("ModeElementRef", path);
        }

        /// <summary>
        /// Sets the reference property ModeSenderPortRef to path.
        /// </summary>
        public ushort SetModeSenderPortRef(string path)
        {
            return this.SetRef("ModeSenderPortRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }
    }

    /// <summary>
    /// An internal triggering point (DD object).
    /// </summary>
    public class InternalTriggeringPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = ObjectKindEnum._DDOBJECT_KIND_INTERNAL_TRIGGERING_POINT;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public InternalTriggeringPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public InternalTriggeringPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the property ImplementationPolicy.
        /// </summary>
        public ushort SetImplementationPolicy(ImplementationPolicyEnum value)
        {
            return this.Set("ImplementationPolicy", value);
        }
    }

    /// <summary>
    /// A cal prm access point (DD object).
    /// </summary>
    public class CalPrmAccessPoint : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1012;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public CalPrmAccessPoint()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public CalPrmAccessPoint(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object SwCalprmAxisSet.
        /// </summary>
        public ushort CreateSwCalprmAxisSet()
        {
            return this.CreateChild("SwCalprmAxisSet", (ObjectKindEnum)1082);
        }

        /// <summary>
        /// The object the reference property CalPrmElementRef points to.
        /// </summary>
        public CalPrmElement GetCalPrmElementRefTarget(ref ushort error)
        {
            return this.RefTarget<CalPrmElement>("CalPrmElementRef", ref error);
        }

        /// <summary>
        /// The object the reference property RequireCalPrmPortRef points to.
        /// </summary>
        public RequireCalPrmPort GetRequireCalPrmPortRefTarget(ref ushort error)
        {
            return this.RefTarget<RequireCalPrmPort>("RequireCalPrmPortRef", ref error);
        }

        /// <summary>
        /// The first sw calprm axis set below this object.
        /// </summary>
        public SwCalprmAxisSet GetSwCalprmAxisSet(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmAxisSet>(ref error);
        }

        /// <summary>
        /// Sets the reference property CalPrmElementRef to path.
        /// </summary>
        public ushort SetCalPrmElementRef(string path)
        {
            return this.SetRef("CalPrmElementRef", path);
        }

        /// <summary>
        /// Sets the reference property RequireCalPrmPortRef to path.
        /// </summary>
        public ushort SetRequireCalPrmPortRef(string path)
        {
            return this.SetRef("RequireCalPrmPortRef", path);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }
    }

    /// <summary>
    /// A shared cal prm variable access (DD object).
    /// </summary>
    public class SharedCalPrmVariableAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1077;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public SharedCalPrmVariableAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create);
        /// with throwExceptionOnReturnValueNonZero a failure to create or connect throws.
        /// </summary>
        public SharedCalPrmVariableAccess(string name, uint parentHandle, ref ushort error, bool throwExceptionOnReturnValueNonZero)
            : base(Kind, name, parentHandle, ref error, throwExceptionOnReturnValueNonZero)
        {
        }

        /// <summary>
        /// Creates the sub-object SwCalprmAxisSet.
        /// </summary>
        public ushort CreateSwCalprmAxisSet()
        {
            return this.CreateChild("SwCalprmAxisSet", (ObjectKindEnum)1082);
        }

        /// <summary>
        /// The object the reference property RteFrameVariableRef points to.
        /// </summary>
        public Variable GetRteFrameVariableRefTarget(ref ushort error)
        {
            return this.RefTarget<Variable>("RteFrameVariableRef", ref error);
        }

        /// <summary>
        /// The first sw calprm axis set below this object.
        /// </summary>
        public SwCalprmAxisSet GetSwCalprmAxisSet(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmAxisSet>(ref error);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the reference property VariableRef to path.
        /// </summary>
        public ushort SetVariableRef(string path)
        {
            return this.SetRef("VariableRef", path);
        }
    }

    /// <summary>
    /// A per instance cal prm variable access (DD object).
    /// </summary>
    public class PerInstanceCalPrmVariableAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1053;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PerInstanceCalPrmVariableAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// Creates the child name below the object parentHandle (see DDObject.Create).
        /// </summary>
        public PerInstanceCalPrmVariableAccess(string name, uint parentHandle, out ushort error)
            : this()
        {
            error = this.Create(name, parentHandle, false);
        }

        /// <summary>
        /// Creates the sub-object SwCalprmAxisSet.
        /// </summary>
        public ushort CreateSwCalprmAxisSet()
        {
            return this.CreateChild("SwCalprmAxisSet", (ObjectKindEnum)1082);
        }

        /// <summary>
        /// The object the reference property RteFrameVariableRef points to.
        /// </summary>
        public Variable GetRteFrameVariableRefTarget(ref ushort error)
        {
            return this.RefTarget<Variable>("RteFrameVariableRef", ref error);
        }

        /// <summary>
        /// The first sw calprm axis set below this object.
        /// </summary>
        public SwCalprmAxisSet GetSwCalprmAxisSet(ref ushort error)
        {
            return this.FirstOfKind<SwCalprmAxisSet>(ref error);
        }

        /// <summary>
        /// Sets the property ReturnValueProvision.
        /// </summary>
        public ushort SetReturnValueProvision(RteApiReturnValueProvisionEnum value)
        {
            return this.Set("ReturnValueProvision", value);
        }

        /// <summary>
        /// Sets the reference property VariableRef to path.
        /// </summary>
        public ushort SetVariableRef(string path)
        {
            return this.SetRef("VariableRef", path);
        }
    }

    /// <summary>
    /// A per instance memory variable access (DD object).
    /// </summary>
    public class PerInstanceMemoryVariableAccess : DDObject
    {
        /// <summary>
        /// The kind of the objects this view connects to.
        /// </summary>
        internal const ObjectKindEnum Kind = (ObjectKindEnum)1054;

        /// <summary>
        /// An unconnected view.
        /// </summary>
        public PerInstanceMemoryVariableAccess()
            : base(Kind)
        {
        }

        /// <summary>
        /// The object the reference property VariableRef points to.
        /// </summary>
        public Variable GetVariableRefTarget(ref ushort error)
        {
            return this.RefTarget<Variable>("VariableRef", ref error);
        }
    }
}
