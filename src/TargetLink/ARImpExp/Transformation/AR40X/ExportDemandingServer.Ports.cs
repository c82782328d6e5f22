/*
 * Builds, and later looks up, the AUTOSAR port prototypes and variable data prototypes that stand
 * for data dictionary ports and data elements during export. Each element is keyed by the source
 * object's Handle in the shared DemandedARObjects map. Each Create method adds a fresh element to
 * the given collection, records it under the handle, and then fills in its identifiable data
 * through ExportTransformation.TranslateIdentifiable. Each Get method reads the same map, so for a
 * given handle it can only return something after the matching Create call has run. A second
 * Create for a known handle, or a Get for an unknown one, submits a message and returns null
 * instead of throwing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;





namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ExportDemandingServer
    {
        #region internal functions

        /// <summary>
        /// Returns the new prototype only on the first demand for this handle. A repeat demand
        /// returns null, not the prototype made earlier, so a caller that may demand twice has to
        /// use GetPPortPrototype to reach the existing one.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(PersistencyProvidePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype portPrototype = null;
            // The out value is not read here. Only whether the handle is already present decides
            // between creating and ignoring.
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // Null is passed when adding the prototype; its name and other identifiable data
                // are filled in afterwards by TranslateIdentifiable.
                portPrototype = destinationCollection.AddNewPPortPrototype(null); //Port Prototype 
                // The entry is recorded before translation. If TranslateIdentifiable throws, the
                // handle stays mapped to the partly filled prototype, and a later Create for it
                // takes the ignore path.
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                // Example: two calls with the same port handle H. The first creates and returns
                // prototype P; the second arrives here, submits the ignore message with the port's
                // Name, and returns null.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns the prototype stored by CreatePPortPrototype for the same handle, so it must be
        /// called after that method.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(PersistencyProvidePort dataDictionaryObject)
        {
            IPPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // The as cast yields null, with no message, when the handle maps to an element of
                // another kind, such as one created through CreateRPortPrototype.
                portPrototype = existingPortPrototype as IPPortPrototype;
            }
            else
            {
                // The string names the expected element kind for the error message. The method
                // still returns null, so callers must handle a null result.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// Uses the same create-once logic as the persistency overload. The entry goes into the
        /// same map, so any object whose Handle equals one already demanded is ignored here.
        /// </summary>
        internal IPPortPrototype CreatePPortPrototype(DiagnosticProvidePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // A diagnostic provide port also becomes a plain PPortPrototype in the component's
                // port collection.
                portPrototype = destinationCollection.AddNewPPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Translation runs only on the newly added prototype, never on an element already
                // in the map.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Lookup only. Nothing is created here, even when the handle is missing.
        /// </summary>
        internal IPPortPrototype GetPPortPrototype(DiagnosticProvidePort dataDictionaryObject)
        {
            IPPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // A hit whose stored object is not an IPPortPrototype still returns null,
                // silently.
                portPrototype = existingPortPrototype as IPPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// Require-side counterpart: a ReceiverPort becomes a new RPortPrototype. The duplicate and
        /// not-found paths behave exactly as for provide ports.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(ReceiverPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // AddNewRPortPrototype is given null as well, and naming is left to the
                // translation step below.
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                // A second demand for the same receiver port leaves the first prototype unchanged
                // and returns null.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns what CreateRPortPrototype stored for this ReceiverPort's handle, or null if it
        /// was never created or maps to another kind.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(ReceiverPort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                // "RPortPrototype" is the expected element kind passed to the error message.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A ClientPort is also exported as an RPortPrototype, sharing the same map and duplicate
        /// handling as the other require ports.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(ClientPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Identifiable data comes from the ClientPort itself.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Only succeeds after CreateRPortPrototype has run for this ClientPort.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(ClientPort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // A handle first created as a P or PR port yields null here, because the as cast
                // fails.
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A RequireCalPrmPort maps to an RPortPrototype through the same create-once steps.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(RequireCalPrmPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // The new prototype is appended to destinationCollection; no other collection is
                // touched.
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                // Returns null on this path, so callers that chain calls on the result need a null
                // check.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Lookup counterpart for RequireCalPrmPort. It never adds to the map.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(RequireCalPrmPort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                // The message is submitted, and null is returned, whenever the handle has not been
                // demanded yet.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A ModeReceiverPort also becomes an RPortPrototype, following the same add, register,
        /// translate sequence.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(ModeReceiverPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                // Registering here is what later lets GetRPortPrototype find this prototype by
                // handle.
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns the stored prototype for this ModeReceiverPort, or null when it is absent or of
        /// another kind.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(ModeReceiverPort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// An NvReceiverPort maps to an RPortPrototype with the same duplicate rule: the first
        /// demand creates, later demands are ignored.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(NvReceiverPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Runs after the map entry exists, matching the order used by every other Create
                // method here.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Lookup for NvReceiverPort. It depends on an earlier CreateRPortPrototype call for the
        /// same handle.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(NvReceiverPort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A ServiceRequirePort is exported as an RPortPrototype as well.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(ServiceRequirePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Copies the ServiceRequirePort's identifiable data onto the new prototype.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns null with an error message when this service port was never created.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(ServiceRequirePort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A PersistencyRequirePort maps to an RPortPrototype, while its provide-side counterpart
        /// maps to a PPortPrototype.
        /// </summary>
        internal IRPortPrototype CreateRPortPrototype(PersistencyRequirePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IRPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewRPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Translation happens once per handle, because later demands never reach this
                // branch.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Lookup for PersistencyRequirePort; a missing handle produces the "RPortPrototype" error
        /// message.
        /// </summary>
        internal IRPortPrototype GetRPortPrototype(PersistencyRequirePort dataDictionaryObject)
        {
            IRPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IRPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// Provide-require ports become PrPortPrototype elements via AddNewPrPortPrototype. The
        /// create-once and ignore-on-repeat behaviour is unchanged.
        /// </summary>
        internal IPrPortPrototype CreatePrPortPrototype(NvSenderReceiverPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPrPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // Null is passed here too, and the name is set by TranslateIdentifiable.
                portPrototype = destinationCollection.AddNewPrPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                // A repeat demand for this NvSenderReceiverPort returns null, not the existing
                // PrPortPrototype.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns the PrPortPrototype stored for this NvSenderReceiverPort's handle.
        /// </summary>
        internal IPrPortPrototype GetPrPortPrototype(NvSenderReceiverPort dataDictionaryObject)
        {
            IPrPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                // Yields null when the stored element is a P or R port rather than a PR port.
                portPrototype = existingPortPrototype as IPrPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PrPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A SenderReceiverPort is exported as a PrPortPrototype, not as a separate P or R port.
        /// </summary>
        internal IPrPortPrototype CreatePrPortPrototype(SenderReceiverPort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPrPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewPrPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Identifiable data is taken from the SenderReceiverPort.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Lookup for SenderReceiverPort; "PrPortPrototype" is the kind reported when it is
        /// missing.
        /// </summary>
        internal IPrPortPrototype GetPrPortPrototype(SenderReceiverPort dataDictionaryObject)
        {
            IPrPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IPrPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PrPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// A PersistencyProvideRequirePort also maps to a PrPortPrototype, through the same steps.
        /// </summary>
        internal IPrPortPrototype CreatePrPortPrototype(PersistencyProvideRequirePort dataDictionaryObject, ISwComponentType_PortsCollection destinationCollection)
        {
            IPrPortPrototype portPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = destinationCollection.AddNewPrPortPrototype(null); //Port Prototype 
                DemandedARObjects.Add(dataDictionaryObject.Handle, portPrototype);
                // Runs only for a newly added PR port, after its handle is registered.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, portPrototype);
            }
            else
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return portPrototype;
        }

        /// <summary>
        /// Returns null with an error message unless CreatePrPortPrototype ran first for this
        /// handle.
        /// </summary>
        internal IPrPortPrototype GetPrPortPrototype(PersistencyProvideRequirePort dataDictionaryObject)
        {
            IPrPortPrototype portPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingPortPrototype))
            {
                portPrototype = existingPortPrototype as IPrPortPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PrPortPrototype").Submit();
            }
            return portPrototype;
        }


        /// <summary>
        /// Data elements share DemandedARObjects with ports. A handle already demanded as a port is
        /// therefore ignored here, and this method returns null.
        /// </summary>
        internal IVariableDataPrototype CreateVariableDataPrototype(DataElement dataDictionaryObject, IVariableDataPrototypeCollection destinationCollection)
        {
            IVariableDataPrototype dataPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingDataPrototype))
            {
                // AddNew on the variable data prototype collection takes the same null argument as
                // the port factories.
                dataPrototype = destinationCollection.AddNew(null);
                // After this, GetVariableDataPrototype can find the element by the DataElement's
                // handle.
                DemandedARObjects.Add(dataDictionaryObject.Handle, dataPrototype);
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, dataPrototype);
            }
            else
            {
                // Example: demanding the same DataElement twice adds one prototype to the
                // collection; the second call submits the ignore message and returns null.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return dataPrototype;
        }

        /// <summary>
        /// Returns what CreateVariableDataPrototype stored for this DataElement, or null.
        /// </summary>
        internal IVariableDataPrototype GetVariableDataPrototype(DataElement dataDictionaryObject)
        {
            IVariableDataPrototype dataPrototype = null;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingDataPrototype))
            {
                // A handle that maps to a port prototype fails the as cast and yields null, with
                // no message.
                dataPrototype = existingDataPrototype as IVariableDataPrototype;
            }
            else
            {
                // "VariableDataPrototype" is the expected kind reported in the error message.
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "VariableDataPrototype").Submit();
            }
            return dataPrototype;
        }


        /// <summary>
        /// An NvDataElement becomes a VariableDataPrototype in the given collection, with the same
        /// create-once rule as DataElement.
        /// </summary>
        internal IVariableDataPrototype CreateVariableDataPrototype(NvDataElement dataDictionaryObject, IVariableDataPrototypeCollection destinationCollection)
        {
            IVariableDataPrototype dataPrototype = null;
            if (!DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject existingDataPrototype))
            {
                // The element is appended to destinationCollection, which the caller supplies.
                dataPrototype = destinationCollection.AddNew(null);
                DemandedARObjects.Add(dataDictionaryObject.Handle, dataPrototype);
                // Translation follows registration here, as in every other Create method.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, dataPrototype);
            }
            else
            {
                // A repeat demand for this NvDataElement returns null and leaves the earlier
                // prototype unchanged.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            return dataPrototype;
        }
        #endregion
    }
}
