using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sensorActuatorSwComponentType:
    /// This meta-class represents the ability to model atomic software
    /// components that are able to directly communicate with sensors and/or
    /// actuators colocated on a controller.
    /// Note that this communication may happen via dedicated hardware
    /// peripheral (e.g. an ADC converter) or exclusively via a microprocessor.
    /// </summary>
    public partial interface ISensorActuatorSwComponentType : IAtomicSwComponentType, IComparable, IArPackage_Element
    {
        /// <summary>
        /// Associated "predicate": sensorActuatorRef
        /// </summary>
        HwDescriptionEntityObjectRef SensorActuatorRef { get; }
    }

}
