using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of serverComSpec:
    /// This describes the queue length of the ECU queue reserved for storing
    /// requests, when the corresponding server is currently busy and cannot
    /// immediately process the request.  It is not necessarily mandatory and
    /// the storage consumed on the server side for it may not actually have to
    /// be in single ECU queue from an implementation perspective.  It is only
    /// mandatory to model that such a queue length can ultimately overflow and
    /// cause dropping of requests
    /// </summary>
    public partial interface IServerComSpec : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute operationRef
        /// Associated "predicate": operationRef
        /// </summary>
        ClientServerOperationObjectRef OperationRef { get; }

        /// <summary>
        /// Getter/Setter for attribute queueLength
        /// </summary>
        string QueueLength { get; set; }
        /// <summary>TransformationComSpecPropss (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        TransformationComSpecPropsCollection TransformationComSpecPropss { get { return new TransformationComSpecPropsCollection(this); } }
    }

}
