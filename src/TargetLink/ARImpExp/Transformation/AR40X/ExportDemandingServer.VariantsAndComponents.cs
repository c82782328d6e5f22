/*
 * Maps data dictionary objects to AUTOSAR 4.0.x model objects during export and keeps one model
 * object per data dictionary handle in the shared DemandedARObjects map. Package-level elements
 * (executables, system constants, value sets, variants and component types) are demanded: a lookup
 * returns the existing object, and otherwise the owning package is demanded from
 * ExportPackageServer and the new element is registered, then translated. Nested elements (com
 * spec props, triggers, system constant values, variation point proxies and internal triggering
 * points) are created under a parent or collection that the caller passes in. A second create for
 * the same handle only submits an ignore message and returns null. The Get methods only look up
 * what a Create call registered, so Create must run first; otherwise they submit an error message
 * and return null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;


namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ExportDemandingServer
    {
        #region ITransmissionComSpecProps

        /// <summary>
        /// Creates the transmission props of a queued sender com spec. The handle is the identity
        /// key: the first call creates and registers the props under the given parent. Any later
        /// call with the same handle submits an ignore message, returns null and leaves the earlier
        /// object in place, so callers must cope with a null result.
        /// </summary>
        internal ITransmissionComSpecProps CreateTransmissionComSpecProps(TargetLink.DDAPI.TransmissionComSpecProps dataDictionaryObject, IQueuedSenderComSpec parentObject)
        {
            // Stays null on the duplicate path; only the create branch assigns it.
            ITransmissionComSpecProps arObject = null;

            // The out value is not used here; only whether the handle is already registered
            // matters.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                // Repeated creation is reported rather than thrown, so the export keeps running
                // after a duplicate.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The props object is produced by the parent com spec itself, so it belongs to
                // that parent and not to a package.
                arObject = parentObject.CreateTransmissionProps();
                // Registering the handle lets a later GetTransmissionComSpecProps call for the
                // same data dictionary object return these props.
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
            }


            return arObject;
        }

        /// <summary>
        /// Overload for a nonqueued sender com spec; it follows the same rules as the queued one
        /// and differs only in the parent type.
        /// </summary>
        internal ITransmissionComSpecProps CreateTransmissionComSpecProps(TargetLink.DDAPI.TransmissionComSpecProps dataDictionaryObject, INonqueuedSenderComSpec parentObject)
        {
            ITransmissionComSpecProps arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = parentObject.CreateTransmissionProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Looks up props registered by one of the CreateTransmissionComSpecProps overloads and
        /// never creates anything. For an unknown handle it submits an error message that names the
        /// element kind, and returns null.
        /// </summary>
        internal ITransmissionComSpecProps GetTransmissionComSpecProps(TargetLink.DDAPI.TransmissionComSpecProps dataDictionaryObject)
        {
            ITransmissionComSpecProps arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                // The as cast yields null, with no message, if the handle was registered for an
                // object of another type.
                arObject = arObjectCandidate as ITransmissionComSpecProps;
            }
            else
            {
                // The last argument is the element kind shown in the error message.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "TransmissionComSpecProps").Submit();
            }
            return arObject;
        }

        #endregion

        #region IReceptionComSpecProps

        /// <summary>
        /// Reception counterpart of the transmission create methods, for a nonqueued receiver com
        /// spec. The first call for a handle creates and registers the props. A duplicate handle
        /// submits an ignore message and returns null.
        /// </summary>
        internal IReceptionComSpecProps CreateReceptionComSpecProps(TargetLink.DDAPI.ReceptionComSpecProps dataDictionaryObject, INonqueuedReceiverComSpec parentObject)
        {
            IReceptionComSpecProps arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // As with transmission props, the parent com spec produces the object, so it is
                // owned by that com spec.
                arObject = parentObject.CreateReceptionProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Queued receiver overload; it is identical to the nonqueued one apart from the parent
        /// type.
        /// </summary>
        internal IReceptionComSpecProps CreateReceptionComSpecProps(TargetLink.DDAPI.ReceptionComSpecProps dataDictionaryObject, IQueuedReceiverComSpec parentObject)
        {
            IReceptionComSpecProps arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = parentObject.CreateReceptionProps();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Lookup-only partner of the two CreateReceptionComSpecProps overloads: it returns the
        /// registered props, or null after an error message if nothing was registered for the
        /// handle.
        /// </summary>
        internal IReceptionComSpecProps GetReceptionComSpecProps(TargetLink.DDAPI.ReceptionComSpecProps dataDictionaryObject)
        {
            IReceptionComSpecProps arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                // A handle registered for a different type gives null here without any message.
                arObject = arObjectCandidate as IReceptionComSpecProps;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ReceptionComSpecProps").Submit();
            }
            return arObject;
        }

        #endregion

        #region ITrigger

        /// <summary>
        /// Creates a trigger in the caller's collection. Unlike the com spec props, a trigger is
        /// identifiable, so TranslateIdentifiable copies the identifying data from the data
        /// dictionary object. A duplicate handle returns null after an ignore message.
        /// </summary>
        internal ITrigger CreateTrigger(TargetLink.DDAPI.ArTrigger dataDictionaryObject, ITriggerCollection destinationCollection)
        {
            ITrigger arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = destinationCollection.AddNew();
                // Registration comes before translation, so any lookup of this handle made while
                // translating already finds the new trigger.
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Returns the trigger registered by CreateTrigger for this data dictionary object; an
        /// unknown handle submits an error message and gives null.
        /// </summary>
        internal ITrigger GetTrigger(TargetLink.DDAPI.ArTrigger dataDictionaryObject)
        {
            ITrigger arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as ITrigger;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "Trigger").Submit();
            }
            return arObject;
        }

        #endregion

        #region IExecutable

        /// <summary>
        /// Demand pattern: unlike Create, a repeated demand is not reported and returns the same
        /// object, so every place that references the executable can call it. Example: demanding
        /// one executable twice adds one element to the package, and the second call returns that
        /// element from the map.
        /// </summary>
        internal IExecutable DemandExecutable(TargetLink.DDAPI.Executable dataDictionaryObject)
        {
            IExecutable arObject = null;

            // A handle registered for another type makes the cast return null and nothing new is
            // created.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IExecutable;
            }
            else
            {
                // The owning package is demanded for the data dictionary object's Parent, so the
                // package that receives the element follows the data dictionary parent.
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                arObject = arPackage.Elements.AddNewExecutable();
                // Registering before DD2AR_Executable runs means that any demand for this handle
                // reached during translation returns this executable instead of adding a second
                // one.
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_Executable(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        #endregion

        #region ISwSystemconst

        /// <summary>
        /// Same demand pattern for a system constant: it returns the registered object, or adds a
        /// new one to the package of the data dictionary Parent, registers it and translates it.
        /// </summary>
        internal ISwSystemconst DemandSwSystemconst(TargetLink.DDAPI.SwSystemconst dataDictionaryObject)
        {
            ISwSystemconst arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as ISwSystemconst;
            }
            else
            {

                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                arObject = arPackage.Elements.AddNewSwSystemconst();
                // As with executables, registration comes before DD2AR_SwSystemconst so that
                // demands reached during translation see this object.
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SwSystemconst(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        #endregion

        #region ISwSystemconstantValueSet

        /// <summary>
        /// Demand pattern for a system constant value set: it reuses the registered object for a
        /// known handle, and otherwise creates, registers and translates it inside the Parent's
        /// package.
        /// </summary>
        internal ISwSystemconstantValueSet DemandSwSystemconstantValueSet(TargetLink.DDAPI.SwSystemconstantValueSet dataDictionaryObject)
        {
            ISwSystemconstantValueSet arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as ISwSystemconstantValueSet;
            }
            else
            {
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                arObject = arPackage.Elements.AddNewSwSystemconstantValueSet();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SwSystemconstantValueSet(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        #endregion

        #region ISwSystemconstValue

        /// <summary>
        /// Creates a system constant value in the caller's collection. No translation step runs
        /// here, unlike the trigger, so the caller fills in the content. A duplicate handle yields
        /// an ignore message and null.
        /// </summary>
        internal ISwSystemconstValue CreateSwSystemconstValue(TargetLink.DDAPI.SwSystemconstValue dataDictionaryObject, ISwSystemconstValueCollection destinationCollection)
        {
            ISwSystemconstValue arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Returns the value registered by CreateSwSystemconstValue; an unknown handle submits an
        /// error message and gives null.
        /// </summary>
        internal ISwSystemconstValue GetSwSystemconstValue(TargetLink.DDAPI.SwSystemconstValue dataDictionaryObject)
        {
            ISwSystemconstValue arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as ISwSystemconstValue;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwSystemconstValue").Submit();

            }
            return arObject;
        }

        #endregion

        #region IPredefinedVariant

        /// <summary>
        /// Demand pattern for a predefined variant: one package element per handle, created in the
        /// package demanded for the Parent and translated after registration.
        /// </summary>
        internal IPredefinedVariant DemandPredefinedVariant(TargetLink.DDAPI.PredefinedVariant dataDictionaryObject)
        {
            IPredefinedVariant arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IPredefinedVariant;
            }
            else
            {
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                arObject = arPackage.Elements.AddNewPredefinedVariant();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                // Translation runs after registration, so references resolved during
                // DD2AR_PredefinedVariant that lead back to this handle get this variant.
                ExportTransformation.DD2AR_PredefinedVariant(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Demand pattern for an evaluated variant set; it follows the same lookup, create,
        /// register and translate order as the predefined variant.
        /// </summary>
        internal IEvaluatedVariantSet DemandEvaluatedVariantSet(TargetLink.DDAPI.EvaluatedVariantSet dataDictionaryObject)
        {
            IEvaluatedVariantSet arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IEvaluatedVariantSet;
            }
            else
            {
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                arObject = arPackage.Elements.AddNewEvaluatedVariantSet();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_EvaluatedVariantSet(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        #endregion

        #region IVariationPointProxy

        /// <summary>
        /// Creates a variation point proxy in the caller's collection and translates its
        /// identifying data. A duplicate handle submits an ignore message and returns null, so only
        /// the first creation counts.
        /// </summary>
        internal IVariationPointProxy CreateVariationPointProxy(TargetLink.DDAPI.VariationPointProxy dataDictionaryObject, IVariationPointProxyCollection destinationCollection)
        {
            IVariationPointProxy arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Returns the proxy registered by CreateVariationPointProxy; for an unknown handle it
        /// submits an error message and returns null.
        /// </summary>
        internal IVariationPointProxy GetVariationPointProxy(TargetLink.DDAPI.VariationPointProxy dataDictionaryObject)
        {
            IVariationPointProxy arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IVariationPointProxy;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariationPointProxy").Submit();
            }
            return arObject;
        }

        #endregion


        #region  IInternalTriggeringPoint

        /// <summary>
        /// Creates an internal triggering point in the caller's collection, registers it and then
        /// translates its identifying data. A duplicate handle only submits an ignore message and
        /// yields null.
        /// </summary>
        internal IInternalTriggeringPoint CreateInternalTriggeringPoint(TargetLink.DDAPI.InternalTriggeringPoint dataDictionaryObject, IInternalTriggeringPointCollection destinationCollection)
        {
            IInternalTriggeringPoint arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                arObject = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, arObject);
            }
            return arObject;
        }

        /// <summary>
        /// Returns the triggering point registered by CreateInternalTriggeringPoint; an unknown
        /// handle submits an error message and gives null.
        /// </summary>
        internal IInternalTriggeringPoint GetInternalTriggeringPoint(TargetLink.DDAPI.InternalTriggeringPoint dataDictionaryObject)
        {
            IInternalTriggeringPoint arObject = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IInternalTriggeringPoint;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "InternalTriggeringPoint").Submit();
            }
            return arObject;
        }
        #endregion

        #region ISensorActuatorSwComponentType

        /// <summary>
        /// Demands a sensor actuator component type for a data dictionary software component.
        /// Unlike the other demand methods, the object is constructed with new rather than through
        /// arPackage.Elements, and the package goes, together with the component, to
        /// CreateSplittableElementsForInternalBehavior.
        /// </summary>
        internal ISensorActuatorSwComponentType DemandSensorActuatorSwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            ISensorActuatorSwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                // If the same handle was first demanded as another component kind, this cast
                // returns null.
                arObject = arObjectCandidate as ISensorActuatorSwComponentType;
            }
            else
            {
                arObject = new SensorActuatorSwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                // Registration comes before both translation steps, so demands for this handle
                // made while translating or while creating the behavior elements return this
                // component.
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                // Shared translation for every component kind; the concrete type is chosen only by
                // which Demand method the caller uses.
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                // Runs last, after the component holds its translated content.
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }

        #endregion

        #region IApplicationSwComponentType

        /// <summary>
        /// Same steps as the sensor actuator demand, but builds an application component type. All
        /// six component demands take the same SoftwareComponent type, so the caller picks the
        /// kind. Demanding one handle as two kinds gives the first object back, and the second call
        /// returns null from the cast.
        /// </summary>
        internal IApplicationSwComponentType DemandApplicationSwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            IApplicationSwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IApplicationSwComponentType;
            }
            else
            {
                arObject = new ApplicationSwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }
        #endregion

        #region IServiceSwComponentType

        /// <summary>
        /// Service component variant of the component demand; it follows the same order of
        /// constructing, demanding the package, registering, translating and creating splittable
        /// elements.
        /// </summary>
        internal IServiceSwComponentType DemandServiceSwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            IServiceSwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IServiceSwComponentType;
            }
            else
            {
                arObject = new ServiceSwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }
        #endregion

        #region IEcuAbstractionSwComponentType

        /// <summary>
        /// ECU abstraction component variant; apart from the concrete class it matches the other
        /// component demands.
        /// </summary>
        internal IEcuAbstractionSwComponentType DemandEcuAbstractionSwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            IEcuAbstractionSwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IEcuAbstractionSwComponentType;
            }
            else
            {
                arObject = new EcuAbstractionSwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }
        #endregion

        #region IComplexDeviceDriverSwComponentType

        /// <summary>
        /// Complex device driver component variant; it uses the same registration-first order, so
        /// demands reached during translation return this object.
        /// </summary>
        internal IComplexDeviceDriverSwComponentType DemandComplexDeviceDriverSwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            IComplexDeviceDriverSwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IComplexDeviceDriverSwComponentType;
            }
            else
            {
                arObject = new ComplexDeviceDriverSwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }
        #endregion

        #region IServiceProxySwComponentType

        /// <summary>
        /// Service proxy component variant, the last of the component demands; a handle already
        /// registered as another kind gives null from the cast.
        /// </summary>
        internal IServiceProxySwComponentType DemandServiceProxySwComponentType(TargetLink.DDAPI.SoftwareComponent dataDictionaryObject)
        {
            IServiceProxySwComponentType arObject = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObjectCandidate))
            {
                arObject = arObjectCandidate as IServiceProxySwComponentType;
            }
            else
            {
                arObject = new ServiceProxySwComponentType();
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                DemandedARObjects.Add(dataDictionaryObject.Handle, arObject);
                ExportTransformation.DD2AR_SoftwareComponent(dataDictionaryObject, arObject);
                CreateSplittableElementsForInternalBehavior(arObject, dataDictionaryObject, arPackage);
            }
            return arObject;
        }
        #endregion

    }
}
