/*
 * Resolves data-dictionary objects to AUTOSAR 4.0.x model objects during export, and records each
 * result in the shared DemandedARObjects table under the dictionary object's Handle, so one handle
 * maps to at most one AUTOSAR object. Package-level elements go through Demand methods: a table
 * hit is returned as it is, and a miss creates the element in the package that ExportPackageServer
 * demands for the object's parent, registers it, then has ExportTransformation fill it. Nested
 * elements use a Create method, which adds a child to a collection the caller passes in, and a Get
 * method, which only looks the child up. A Get finds a handle only after it has been registered,
 * for example by the matching Create; otherwise it submits a not-found message and returns null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using AssemblySwConnector = torneTec.TargetLink.DDAPI.AssemblySwConnector;
using DelegationSwConnector = torneTec.TargetLink.DDAPI.DelegationSwConnector;
using PassThroughSwConnector = torneTec.TargetLink.DDAPI.PassThroughSwConnector;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;
using SwAxisType = torneTec.TargetLink.DDAPI.SwAxisType;
using SwComponentPrototype = torneTec.TargetLink.DDAPI.SwComponentPrototype;
using SwGenericAxisParamType = torneTec.TargetLink.DDAPI.SwGenericAxisParamType;
using SwRecordLayout = torneTec.TargetLink.DDAPI.SwRecordLayout;
using PortInterfaceToDataTypeMapping = torneTec.TargetLink.DDAPI.PortInterfaceToDataTypeMapping;
using Assembly = global::System.Reflection.Assembly;
using DataDictionary = torneTec.TargetLink.DDAPI.DataDictionary;
using Version = global::System.Version;
using ApApplicationError = torneTec.TargetLink.DDAPI.ApApplicationError;
using ApApplicationErrorDomain = torneTec.TargetLink.DDAPI.ApApplicationErrorDomain;
using ApApplicationErrorSet = torneTec.TargetLink.DDAPI.ApApplicationErrorSet;
using PersistencyDataRequiredComSpec = torneTec.TargetLink.DDAPI.PersistencyDataRequiredComSpec;
using ServiceInterfacePedigree = torneTec.TargetLink.DDAPI.ServiceInterfacePedigree;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ExportDemandingServer
    {
        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal ISwAddrMethod DemandSwAddrMethod(SwAddrMethod dataDictionaryObject)
        {
            // Starts as null. On a table hit, the as-cast below leaves it null if the object
            // registered for this handle is not an ISwAddrMethod, and no message is submitted in
            // that case.
            ISwAddrMethod swAddrMethod = null;
            // The Handle is the identity key for the whole export. If two callers demand the same
            // SwAddrMethod, both receive the same AUTOSAR instance, and DD2AR_SwAddrMethod runs
            // only for the first call.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swAddrMethod = autosarObject as ISwAddrMethod;
            else
            {
                // The new element is empty at this point. It is added to the Elements of the
                // package that ExportPackageServer returns for the dictionary parent, used through
                // an IArPackage cast.
                swAddrMethod = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewSwAddrMethod();
                // The element is registered before it is transformed. If DD2AR_SwAddrMethod leads
                // to another demand for this same handle, the lookup above finds this element
                // instead of creating a second one and adding the key twice.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swAddrMethod);
                // Copies the dictionary object's content into the new element. This runs only on
                // the first demand of a handle.
                this.ExportTransformation.DD2AR_SwAddrMethod(dataDictionaryObject, swAddrMethod);
            }

            // Every demand for this handle returns this same instance, whether it was just created
            // or found in the table.
            return swAddrMethod;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal ISwRecordLayout DemandSwRecordLayout(SwRecordLayout dataDictionaryObject)
        {
            // On a table hit, the as-cast leaves this null if the handle belongs to an object of
            // another AUTOSAR type.
            ISwRecordLayout swRecordLayout = null;
            // A record layout demanded from several places is created and transformed once. Later
            // calls only read it back from the table.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swRecordLayout = autosarObject as ISwRecordLayout;
            else
            {
                // Same placement rule as the other Demand methods: the record layout goes into the
                // package demanded for its dictionary parent.
                swRecordLayout = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewSwRecordLayout();
                // Registered before DD2AR_SwRecordLayout runs, so its groups and contents can be
                // created during that call without the layout itself being demanded anew.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swRecordLayout);
                // The transformation runs only on the first demand and fills the record layout.
                this.ExportTransformation.DD2AR_SwRecordLayout(dataDictionaryObject, swRecordLayout);
            }

            return swRecordLayout;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwRecordLayoutGroup CreateSwRecordLayoutGroup(SwRecordLayoutElement dataDictionaryObject, 
            ISwRecordLayoutGroup destinationCollection)
        {
            // Stays null when the handle is already in the table. A nested group is created only
            // once, and a repeated create does not hand back the earlier instance.
            ISwRecordLayoutGroup swRecordLayoutGroup = null;
            // A second create for the same handle submits IgnoreDemandForNonPackageElement with
            // the element's name, adds nothing to the collection and returns null. Callers that
            // need the existing group must use GetSwRecordLayoutGroup.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The group becomes a new choice item of destinationCollection, which is itself a
                // group, so groups can be nested inside groups.
                swRecordLayoutGroup = destinationCollection.ChoiceItems.AddNewSwRecordLayoutGroup();
                // The group is only registered here. No TranslateIdentifiable or DD2AR call
                // follows, so the new group stays as AddNewSwRecordLayoutGroup returned it.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swRecordLayoutGroup);
            }

            // Null after an ignored repeat, otherwise the new group.
            return swRecordLayoutGroup;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwRecordLayoutGroup GetSwRecordLayoutGroup(SwRecordLayoutElement dataDictionaryObject)
        {
            // The Get counterpart of CreateSwRecordLayoutGroup: it never creates anything.
            ISwRecordLayoutGroup swRecordLayoutGroup = null;
            // A miss happens when no create has registered this handle yet. It submits
            // NonPackageElementNotFoundErrorMessage naming SwRecordLayoutGroup and leaves the
            // result null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swRecordLayoutGroup = autosarObject as ISwRecordLayoutGroup;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwRecordLayoutGroup").Submit();

            // Callers receive null either on a miss or when the handle maps to a different type.
            return swRecordLayoutGroup;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwRecordLayoutV CreateSwRecordLayoutV(SwRecordLayoutContent dataDictionaryObject, 
            ISwRecordLayoutGroup destinationCollection)
        {
            // Stays null when the content element was already created for this handle.
            ISwRecordLayoutV swRecordLayoutV = null;
            // A repeated create only submits the ignore message. The collection is not touched.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The V entry is added as a choice item of the given group, beside any nested
                // groups in the same ChoiceItems collection.
                swRecordLayoutV = destinationCollection.ChoiceItems.AddNewSwRecordLayoutV();
                // As with groups, the entry is registered only and nothing is translated into it
                // here.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swRecordLayoutV);
            }

            return swRecordLayoutV;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwRecordLayoutV GetSwRecordLayoutV(SwRecordLayoutContent dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateSwRecordLayoutV.
            ISwRecordLayoutV swRecordLayoutV = null;
            // Found only after CreateSwRecordLayoutV registered the handle. A miss is reported
            // under the type name SwRecordLayoutV.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swRecordLayoutV = autosarObject as ISwRecordLayoutV;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwRecordLayoutV").Submit();

            return swRecordLayoutV;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal IPortInterfaceToDataTypeMapping DemandPortInterfaceToDataTypeMapping(PortInterfaceToDataTypeMapping dataDictionaryObject)
        {
            // On a table hit this stays null if the registered object is not a mapping.
            IPortInterfaceToDataTypeMapping portInterfaceToDataTypeMapping = null;
            // One mapping object per handle. A repeated demand skips both creation and
            // DD2AR_PortInterfaceToDataTypeMapping.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                portInterfaceToDataTypeMapping = autosarObject as IPortInterfaceToDataTypeMapping;
            else
            {
                // The new mapping is created empty in the package demanded for the dictionary
                // parent.
                portInterfaceToDataTypeMapping = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewPortInterfaceToDataTypeMapping();
                // The mapping is registered before its transformation, so a nested demand of the
                // same handle resolves to this object.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, portInterfaceToDataTypeMapping);
                this.ExportTransformation.DD2AR_PortInterfaceToDataTypeMapping(dataDictionaryObject, portInterfaceToDataTypeMapping);
            }

            return portInterfaceToDataTypeMapping;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ICppImplementationDataTypeElement CreateCppImplementationDataTypeElement(TypedefComponent dataDictionaryObject, ICppImplementationDataTypeElementCollection destinationCollection)
        {
            // Null is returned when this typedef component was already created.
            ICppImplementationDataTypeElement cppImplementationDataTypeElement = null;
            // Creating the same component twice is reported as ignored. No duplicate entry is
            // added to the element collection.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // AddNew appends a fresh element to the caller's collection. The parent data type
                // owns it, not a package.
                cppImplementationDataTypeElement = destinationCollection.AddNew();
                // The element is registered before TranslateIdentifiable runs, keeping the same
                // order as the Demand methods.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, cppImplementationDataTypeElement);
                // Only the identifiable part is translated here. Any further content is not set by
                // this method.
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, cppImplementationDataTypeElement);
            }

            return cppImplementationDataTypeElement;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ICppImplementationDataTypeElement GetCppImplementationDataTypeElement(TypedefComponent dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateCppImplementationDataTypeElement.
            ICppImplementationDataTypeElement cppImplementationDataTypeElement = null;
            // A miss submits NonPackageElementNotFoundErrorMessage naming
            // CppImplementationDataTypeElement and returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                cppImplementationDataTypeElement = autosarObject as ICppImplementationDataTypeElement;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "CppImplementationDataTypeElement").Submit();

            return cppImplementationDataTypeElement;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal IApApplicationErrorDomain DemandApApplicationErrorDomain(ApApplicationErrorDomain dataDictionaryObject)
        {
            // On a hit, the as-cast yields null if the handle belongs to another type.
            IApApplicationErrorDomain apApplicationErrorDomain = null;
            // An error domain demanded by several errors or sets is created and transformed once.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                apApplicationErrorDomain = autosarObject as IApApplicationErrorDomain;
            else
            {
                // The new domain goes into the package demanded for its dictionary parent.
                apApplicationErrorDomain = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApApplicationErrorDomain();
                // The domain is registered before DD2AR_ApApplicationErrorDomain, so references
                // back to this domain found during the transformation resolve to this instance.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, apApplicationErrorDomain);
                this.ExportTransformation.DD2AR_ApApplicationErrorDomain(dataDictionaryObject, apApplicationErrorDomain);
            }

            return apApplicationErrorDomain;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal IApApplicationErrorSet DemandApApplicationErrorSet(ApApplicationErrorSet dataDictionaryObject)
        {
            // This holds an error set. On a hit, the as-cast yields null for any other registered
            // type.
            IApApplicationErrorSet apApplicationErrorDomain = null;
            // A repeated demand returns the existing set without transforming it again.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                apApplicationErrorDomain = autosarObject as IApApplicationErrorSet;
            else
            {
                // The new set is added to the Elements of the package demanded for its dictionary
                // parent.
                apApplicationErrorDomain = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApApplicationErrorSet();
                // The set is registered first, then transformed.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, apApplicationErrorDomain);
                this.ExportTransformation.DD2AR_ApApplicationErrorSet(dataDictionaryObject, apApplicationErrorDomain);
            }

            return apApplicationErrorDomain;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal IApApplicationError DemandApApplicationError(ApApplicationError dataDictionaryObject)
        {
            // Null on a hit only when the registered object is not an IApApplicationError.
            IApApplicationError apApplicationError = null;
            // Each error is created once per handle. Later demands return the same instance.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                apApplicationError = autosarObject as IApApplicationError;
            else
            {
                // The error is created in the package of its dictionary parent, as for the domain
                // and set.
                apApplicationError = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewApApplicationError();
                // The error is registered before DD2AR_ApApplicationError, which guards against a
                // second creation if the transformation demands this error again.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, apApplicationError);
                this.ExportTransformation.DD2AR_ApApplicationError(dataDictionaryObject, apApplicationError);
            }

            return apApplicationError;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal ISwAxisType DemandSwAxisType(SwAxisType dataDictionaryObject)
        {
            // On a hit, the as-cast yields null for a handle registered under another type.
            ISwAxisType swAxisType = null;
            // An axis type is transformed only on its first demand.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swAxisType = autosarObject as ISwAxisType;
            else
            {
                // The new axis type is created in the package demanded for its dictionary parent.
                swAxisType = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewSwAxisType();
                // The axis type is registered before DD2AR_SwAxisType, so generic axis parameter
                // types created during that call can coexist with it in the table.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swAxisType);
                this.ExportTransformation.DD2AR_SwAxisType(dataDictionaryObject, swAxisType);
            }

            return swAxisType;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwGenericAxisParamType CreateSwGenericAxisParamType(SwGenericAxisParamType dataDictionaryObject, ISwGenericAxisParamTypeCollection destinationCollection)
        {
            // Null after a repeated create for this handle.
            ISwGenericAxisParamType swGenericAxisParamType = null;
            // A second create is reported as ignored and adds nothing to destinationCollection.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The parameter type is appended to the caller's collection rather than to a
                // package.
                swGenericAxisParamType = destinationCollection.AddNew();
                // The parameter type is registered before TranslateIdentifiable, as in the other
                // composite Create methods.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swGenericAxisParamType);
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, swGenericAxisParamType);
            }

            return swGenericAxisParamType;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwGenericAxisParamType GetSwGenericAxisParamType(SwGenericAxisParamType dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateSwGenericAxisParamType.
            ISwGenericAxisParamType swGenericAxisParamType = null;
            // A miss submits NonPackageElementNotFoundErrorMessage naming SwGenericAxisParamType
            // and returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swGenericAxisParamType = autosarObject as ISwGenericAxisParamType;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwGenericAxisParamType").Submit();

            return swGenericAxisParamType;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IPersistencyDataRequiredComSpec CreatePersistencyDataRequiredComSpec(PersistencyDataRequiredComSpec dataDictionaryObject, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            // This holds the new persistency com spec. It stays null on a repeated create.
            IPersistencyDataRequiredComSpec swComponentPrototype = null;
            // A com spec already created for this handle is not added again. The ignore message is
            // submitted instead.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The com spec is added to the required-com-spec collection of the port prototype
                // the caller passes in.
                swComponentPrototype = destinationCollection.AddNewPersistencyDataRequiredComSpec();
                // The com spec is registered only. No TranslateIdentifiable call follows, so its
                // content is not set by this method.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swComponentPrototype);
            }

            return swComponentPrototype;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IPersistencyDataRequiredComSpec GetPersistencyDataRequiredComSpec(PersistencyDataRequiredComSpec dataDictionaryObject)
        {
            // Lookup-only counterpart of CreatePersistencyDataRequiredComSpec, despite the
            // variable name.
            IPersistencyDataRequiredComSpec persistencyDataProvidedComSpec = null;
            // Found only after CreatePersistencyDataRequiredComSpec has registered the handle.
            // Otherwise the not-found message names PersistencyDataRequiredComSpec.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                persistencyDataProvidedComSpec = autosarObject as IPersistencyDataRequiredComSpec;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PersistencyDataRequiredComSpec").Submit();

            return persistencyDataProvidedComSpec;
        }

        /// <summary>
        /// Transformies, wenn nicht vorhanden, ein DD-Objekt
        /// Gibt es das jeweilige AR-Objekt bereits, wird es nur gefunden, ansonsten aber nicht transformiert
        /// </summary>
        internal IServiceInterfacePedigree DemandServiceInterfacePedigree(ServiceInterfacePedigree dataDictionaryObject)
        {
            // On a hit, the as-cast yields null when the handle maps to another type.
            IServiceInterfacePedigree autosarElement = null;
            // A pedigree demanded repeatedly is created and transformed once.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                autosarElement = autosarObject as IServiceInterfacePedigree;
            else
            {
                // The new pedigree is created in the package demanded for its dictionary parent.
                autosarElement = (this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage).Elements.AddNewServiceInterfacePedigree();
                // The pedigree is registered before DD2AR_ServiceInterfacePedigree, so a demand
                // for the same handle during that call finds this object.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, autosarElement);
                this.ExportTransformation.DD2AR_ServiceInterfacePedigree(dataDictionaryObject, autosarElement);
            }

            return autosarElement;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwComponentPrototype CreateSwComponentPrototype(SwComponentPrototype dataDictionaryObject, ISwComponentPrototypeCollection destinationCollection)
        {
            // Null is returned when this prototype was already created.
            ISwComponentPrototype swComponentPrototype = null;
            // A repeated create submits the ignore message and leaves the prototype collection
            // unchanged.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The prototype is appended to the caller's collection.
                swComponentPrototype = destinationCollection.AddNew();
                // The prototype is registered first, so the connector methods below can find it
                // through GetSwComponentPrototype.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, swComponentPrototype);
                // Only the identifiable part of the prototype is translated here.
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, swComponentPrototype);
            }

            return swComponentPrototype;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal ISwComponentPrototype GetSwComponentPrototype(SwComponentPrototype dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateSwComponentPrototype.
            ISwComponentPrototype swComponentPrototype = null;
            // A miss submits NonPackageElementNotFoundErrorMessage naming SwComponentPrototype and
            // returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                swComponentPrototype = autosarObject as ISwComponentPrototype;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "SwComponentPrototype").Submit();

            return swComponentPrototype;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IAssemblySwConnector CreateAssemblySwConnector(AssemblySwConnector dataDictionaryObject, ICompositionSwComponentType_ConnectorsCollection destinationCollection)
        {
            // Null after a repeated create for this connector handle.
            IAssemblySwConnector assemblySwConnector = null;
            // Creating the same connector twice is reported as ignored. No second connector is
            // added.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // AddNewAssemblySwConnector adds the connector to the composition's connectors
                // collection that the caller passes in.
                assemblySwConnector = destinationCollection.AddNewAssemblySwConnector();
                // The connector is registered before its identifiable part is translated.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, assemblySwConnector);
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, assemblySwConnector);
            }

            return assemblySwConnector;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IAssemblySwConnector GetAssemblySwConnector(AssemblySwConnector dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateAssemblySwConnector.
            IAssemblySwConnector assemblySwConnector = null;
            // A miss reports AssemblySwConnector as not found and returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                assemblySwConnector = autosarObject as IAssemblySwConnector;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "AssemblySwConnector").Submit();

            return assemblySwConnector;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IDelegationSwConnector CreateDelegationSwConnector(DelegationSwConnector dataDictionaryObject, ICompositionSwComponentType_ConnectorsCollection destinationCollection)
        {
            // Null after a repeated create for this handle.
            IDelegationSwConnector delegationSwConnector = null;
            // A repeated create submits the ignore message and adds nothing.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The delegation connector is added to the same kind of connectors collection as
                // the assembly and pass-through connectors.
                delegationSwConnector = destinationCollection.AddNewDelegationSwConnector();
                // The connector is registered before TranslateIdentifiable, following the same
                // order as the other Create methods.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, delegationSwConnector);
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, delegationSwConnector);
            }

            return delegationSwConnector;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IDelegationSwConnector GetDelegationSwConnector(DelegationSwConnector dataDictionaryObject)
        {
            // Lookup-only counterpart of CreateDelegationSwConnector.
            IDelegationSwConnector delegationSwConnector = null;
            // A miss reports DelegationSwConnector as not found and returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                delegationSwConnector = autosarObject as IDelegationSwConnector;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DelegationSwConnector").Submit();

            return delegationSwConnector;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IPassThroughSwConnector CreatePassThroughSwConnector(PassThroughSwConnector dataDictionaryObject, ICompositionSwComponentType_ConnectorsCollection destinationCollection)
        {
            // Null after a repeated create for this handle.
            IPassThroughSwConnector passThroughSwConnector = null;
            // A second create of the same pass-through connector is reported as ignored and adds
            // nothing.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            else
            {
                // The pass-through connector is added to the composition's connectors collection
                // the caller passes in.
                passThroughSwConnector = destinationCollection.AddNewPassThroughSwConnector();
                // The connector is registered first, then its identifiable part is translated.
                this.DemandedARObjects.Add(dataDictionaryObject.Handle, passThroughSwConnector);
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, passThroughSwConnector);
            }

            return passThroughSwConnector;
        }

        /// <summary>
        /// Intended to be called for composite objects
        /// </summary>
        internal IPassThroughSwConnector GetPassThroughSwConnector(PassThroughSwConnector dataDictionaryObject)
        {
            // Lookup-only counterpart of CreatePassThroughSwConnector.
            IPassThroughSwConnector passThroughSwConnector = null;
            // A miss submits NonPackageElementNotFoundErrorMessage naming PassThroughSwConnector
            // and returns null.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
                passThroughSwConnector = autosarObject as IPassThroughSwConnector;
            else
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PassThroughSwConnector").Submit();

            return passThroughSwConnector;
        }
    }
}
