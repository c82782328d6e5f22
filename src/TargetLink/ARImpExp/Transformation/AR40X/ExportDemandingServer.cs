/*
 * Exports data dictionary objects to AUTOSAR 4.0.3 objects and keeps a cache keyed by each
 * object's Handle, so that each one is turned into a single AUTOSAR object. The Demand methods
 * handle package-level interfaces. On a cache miss they ask ExportPackageServer for the package
 * that stands for the object's parent, add a new element there, register it, and only then let
 * ExportTransformation fill it in. The Create methods handle elements that live inside a
 * caller-supplied collection rather than a package, and the matching Get methods only look up what
 * a Create call stored. Because of this, Create must run before Get for the same handle. The
 * remaining fields hold caches and fixed names for base types, constants, mapping sets and units,
 * which the class's other members can use.
 */
using System;
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;
using torneTec.DomainClasses.Autosar.Foundation;
using AR4 = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ExportDemandingServer
    {
        /// <summary>
        /// Shared cache of every object created through the Demand and Create methods, keyed by
        /// data dictionary Handle. Interfaces, operations, errors, arguments and port groups all
        /// share this one key space, so one handle maps to at most one AUTOSAR object of any kind.
        /// </summary>
        Dictionary<UInt32, DomainClasses.Autosar.Foundation.IAutosarObject> demandedAutosarObjects;
        /// <summary>
        /// A separate handle cache, so a handle can map to one object here and to a different one
        /// in demandedAutosarObjects without the two colliding.
        /// </summary>
        Dictionary<UInt32, DomainClasses.Autosar.Foundation.IAutosarObject> demandedAutosarParameterAccessObjects;
        /// <summary>
        /// Holds at most one ExportRule per element kind, because a Dictionary does not allow
        /// duplicate keys.
        /// </summary>
        Dictionary<ElementKindEnum, ExportRule> exportRulesDictionary;

        /// <summary>
        /// Field initializers further down run before this body, so only the collaborators and the
        /// collections without initializers are set here.
        /// </summary>
        internal ExportDemandingServer(ExportTransformation eT, ExportPackageServer ePS, DefaultValueServer DVS)
        {
            this.localExportTransformation = eT;
            this.localDefaultValueServer = DVS;
            this.localExportPackageServer = ePS;
            this.demandedAutosarObjects = new Dictionary<UInt32, DomainClasses.Autosar.Foundation.IAutosarObject>();
            this.demandedAutosarParameterAccessObjects = new Dictionary<UInt32, DomainClasses.Autosar.Foundation.IAutosarObject>();
            this.exportRulesDictionary = new Dictionary<ElementKindEnum, ExportRule>();
            this.elementKindsWithoutRule = new List<ElementKindEnum>();
        }

        DefaultValueServer DefaultValueServer
        {
            get { return this.localDefaultValueServer; }
        }

        ExportPackageServer ExportPackageServer
        {
            get { return this.localExportPackageServer; }
        }

        ExportTransformation ExportTransformation
        {
            get { return this.localExportTransformation; }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so adding through this property changes
        /// the cache that every lookup below reads.
        /// </summary>
        System.Collections.Generic.IDictionary<uint, DomainClasses.Autosar.Foundation.IAutosarObject> DemandedARObjects
        {
            get { return this.demandedAutosarObjects; }
        }

        /// <summary>
        /// Like DemandedARObjects, this exposes the live parameter-access cache.
        /// </summary>
        System.Collections.Generic.IDictionary<uint, DomainClasses.Autosar.Foundation.IAutosarObject> DemandedARParameterAccessObjects
        {
            get { return this.demandedAutosarParameterAccessObjects; }
        }

        #region Producing port interface demands

        /// <summary>
        /// Returns the same object on every call for a given handle. For example, the first call
        /// with Handle 42 creates, registers and transforms the interface, and a second call with
        /// 42 returns that object without transforming it again.
        /// </summary>
        internal AR4.ISenderReceiverInterface DemandSenderReceiverInterface(DD.SenderReceiverInterface dataDictionaryObject)
        {
            AR4.ISenderReceiverInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            // If the handle is already cached under a different AUTOSAR type, the `as` cast on the
            // next line yields null.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.ISenderReceiverInterface;
            }
            else
            {
                // The caller relies on DemandPackage returning an IArPackage for the parent, since
                // Elements is read on the next line.
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewSenderReceiverInterface();
                // Registering before the transformation means that a demand for this same handle
                // made while DD2AR_SenderReceiverInterface runs finds this object instead of
                // adding a second element. It also keeps Dictionary.Add from throwing on a
                // duplicate key.
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_SenderReceiverInterface(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Follows the same cache-then-create order as DemandSenderReceiverInterface, with
        /// DD2AR_NvDataInterface filling in the new element.
        /// </summary>
        internal AR4.INvDataInterface DemandNvDataInterface(DD.NvDataInterface dataDictionaryObject)
        {
            AR4.INvDataInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.INvDataInterface;
            }
            else
            {
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewNvDataInterface();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_NvDataInterface(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same lookup, package placement and register-before-transform order, with
        /// DD2AR_ClientServerInterface doing the transformation.
        /// </summary>
        internal AR4.IClientServerInterface DemandClientServerInterface(DD.ClientServerInterface dataDictionaryObject)
        {
            AR4.IClientServerInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IClientServerInterface;
            }
            else
            {
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewClientServerInterface();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_ClientServerInterface(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same pattern as the other interface demands, with DD2AR_ModeSwitchInterface
        /// doing the transformation.
        /// </summary>
        internal AR4.IModeSwitchInterface DemandModeSwitchInterface(DD.ModeSwitchInterface dataDictionaryObject)
        {
            AR4.IModeSwitchInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IModeSwitchInterface;
            }
            else
            {
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewModeSwitchInterface();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_ModeSwitchInterface(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        #endregion

        #region Calibration Port demands

        /// <summary>
        /// A data dictionary CalPrmInterface becomes an AUTOSAR ParameterInterface. Its handle is
        /// cached in demandedAutosarObjects, not in the parameter-access cache.
        /// </summary>
        internal AR4.IParameterInterface DemandParameterInterface(DD.CalPrmInterface dataDictionaryObject)
        {
            AR4.IParameterInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IParameterInterface;
            }
            else
            {
                // actual demanding
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewParameterInterface();
                
                // add to dictionary of AR objects
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_CalPrmInterface(dataDictionaryObject, retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same cache-or-create pattern, with DD2AR_ServiceInterface doing the
        /// transformation.
        /// </summary>
        internal AR4.IServiceInterface DemandServiceInterface(DD.ServiceInterface dataDictionaryObject)
        {
            AR4.IServiceInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IServiceInterface;
            }
            else
            {
                // actual demanding
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewServiceInterface();
                
                // add to dictionary of AR objects
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_ServiceInterface(dataDictionaryObject, retVal);
            }

            return retVal;
        }

        /// <summary>
        /// A data dictionary PersistencyKeyValueDatabaseInterface becomes an AUTOSAR
        /// PersistencyKeyValueStorageInterface. The object is registered before
        /// DD2AR_PersistencyKeyValueDatabaseInterface runs, as in the other demands.
        /// </summary>
        internal AR4.IPersistencyKeyValueStorageInterface DemandPersistencyKeyValueStorageInterface(DD.PersistencyKeyValueDatabaseInterface dataDictionaryObject)
        {
            AR4.IPersistencyKeyValueStorageInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IPersistencyKeyValueStorageInterface;
            }
            else
            {
                // actual demanding
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewPersistencyKeyValueStorageInterface();

                // add to dictionary of AR objects
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_PersistencyKeyValueDatabaseInterface(dataDictionaryObject, retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same cache-or-create pattern, with DD2AR_DiagnosticRoutineInterface doing the
        /// transformation.
        /// </summary>
        internal AR4.IDiagnosticRoutineInterface DemandDiagnosticRoutineInterface(DD.DiagnosticRoutineInterface dataDictionaryObject)
        {
            AR4.IDiagnosticRoutineInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IDiagnosticRoutineInterface;
            }
            else
            {
                // actual demanding
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewDiagnosticRoutineInterface();

                // add to dictionary of AR objects
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_DiagnosticRoutineInterface(dataDictionaryObject, retVal);
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same cache-or-create pattern, with DD2AR_DiagnosticDataIdentifierInterface
        /// doing the transformation.
        /// </summary>
        internal AR4.IDiagnosticDataIdentifierInterface DemandDiagnosticDataIdentifierInterface(DD.DiagnosticDataIdentifierInterface dataDictionaryObject)
        {
            AR4.IDiagnosticDataIdentifierInterface retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IDiagnosticDataIdentifierInterface;
            }
            else
            {
                // actual demanding
                AR4.IArPackage destinationPackage = this.ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as AR4.IArPackage;
                retVal = destinationPackage.Elements.AddNewDiagnosticDataIdentifierInterface();

                // add to dictionary of AR objects
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.DD2AR_DiagnosticDataIdentifierInterface(dataDictionaryObject, retVal);
            }

            return retVal;
        }

        #endregion

        #region Noncollection Objects
        /// <summary>
        /// The new operation is added to the collection the caller passes in, not to a package.
        /// Only its identifiable parts are translated here, through TranslateIdentifiable.
        /// </summary>
        internal AR4.IClientServerOperation CreateClientServerOperation(DD.Operation dataDictionaryObject, AR4.IClientServerOperationCollection destinationCollection)
        {
            AR4.IClientServerOperation retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            // A repeated Create for a cached handle submits an ignore message and returns null,
            // not the existing object, so callers must use GetClientServerOperation to reach it.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                // The object is cached before TranslateIdentifiable runs, so a later Get for this
                // handle succeeds.
                retVal = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Performs lookup only and never creates anything. A handle that no Create call has
        /// registered submits an error message naming the expected kind and returns null.
        /// </summary>
        internal AR4.IClientServerOperation GetClientServerOperation(DD.Operation dataDictionaryObject)
        {
            AR4.IClientServerOperation retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IClientServerOperation;
            }
            else
            {
                (new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ClientServerOperation")).Submit();
            }
            return retVal;
        }

        /// <summary>
        /// Works like CreateClientServerOperation: a new entry in the given collection on the first
        /// call, and an ignore message with a null result on any later call with the same handle.
        /// </summary>
        internal AR4.IApplicationError CreateApplicationError(DD.ApplicationError dataDictionaryObject, AR4.IApplicationErrorCollection destinationCollection)
        {
            AR4.IApplicationError retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                retVal = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Performs lookup only. On a miss it submits a not-found error naming "ApplicationError"
        /// and returns null.
        /// </summary>
        internal AR4.IApplicationError GetApplicationError(DD.ApplicationError dataDictionaryObject)
        {
            AR4.IApplicationError retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IApplicationError;
            }
            else
            {
                (new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ApplicationError")).Submit();
            }
            return retVal;
        }

        /// <summary>
        /// Creates the argument inside the caller's collection once per handle. A repeated call
        /// submits an ignore message and returns null.
        /// </summary>
        internal AR4.IArgumentDataPrototype CreateArgumentDataPrototype(DD.OperationArgument dataDictionaryObject, AR4.IArgumentDataPrototypeCollection destinationCollection)
        {
            AR4.IArgumentDataPrototype retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                retVal = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the argument registered by CreateArgumentDataPrototype. On a miss it reports an
        /// error and returns null.
        /// </summary>
        internal AR4.IArgumentDataPrototype GetArgumentDataPrototype(DD.OperationArgument dataDictionaryObject)
        {
            AR4.IArgumentDataPrototype retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IArgumentDataPrototype;
            }
            else
            {
                (new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ArgumentDataPrototype")).Submit();
            }
            return retVal;
        }

        /// <summary>
        /// Creates the port group in the given collection the first time its handle is seen and
        /// translates only its identifiable parts. Later calls with the same handle return null
        /// after an ignore message.
        /// </summary>
        internal AR4.IPortGroup CreatePortGroup(DD.PortGroup dataDictionaryObject, AR4.IPortGroupCollection destinationCollection)
        {
            AR4.IPortGroup retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                (new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name)).Submit();
            }
            else
            {
                retVal = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, retVal);

                // Transform
                this.ExportTransformation.TranslateIdentifiable(dataDictionaryObject, retVal);
            }
            return retVal;
        }

        /// <summary>
        /// Performs lookup only. A port group not yet created through CreatePortGroup produces an
        /// error message and a null result.
        /// </summary>
        internal AR4.IPortGroup GetPortGroup(DD.PortGroup dataDictionaryObject)
        {
            AR4.IPortGroup retVal = null;
            DomainClasses.Autosar.Foundation.IAutosarObject lookedUpObject;
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out lookedUpObject))
            {
                retVal = lookedUpObject as AR4.IPortGroup;
            }
            else
            {
                (new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "PortGroup")).Submit();
            }
            return retVal;
        }
        #endregion

        #region Members for BaseType demands

        /// <summary>
        /// Holds at most one SwBaseType per BaseTypeEnum value, since the enum value is the key.
        /// </summary>
        Dictionary<BaseTypeEnum, AR4.ISwBaseType> createdSwBaseTypesDictionary =
            new Dictionary<BaseTypeEnum, AR4.ISwBaseType>();
        /// <summary>
        /// Maps the same twelve base types as dictionaryBaseTypeEnum2PlatformTypeName but with
        /// different spellings, for example sint16 to "Int16" here and to "sint16" there. The key
        /// is the nullable BaseTypeEnum?, so a nullable value can be used for lookup without
        /// unwrapping.
        /// </summary>
        Dictionary<BaseTypeEnum?, string> platformBaseTypeEnumToPlatformNameDictionary =
            new Dictionary<BaseTypeEnum?, string>
            {
                    {BaseTypeEnum.Bool, "Bool"}, {BaseTypeEnum.uint8, "UInt8"}, {BaseTypeEnum.uint16, "UInt16"}, {BaseTypeEnum.uint32, "UInt32"}, {BaseTypeEnum.uint64, "UInt64"},
                    {BaseTypeEnum.sint8, "Int8"}, {BaseTypeEnum.sint16, "Int16"}, {BaseTypeEnum.sint32, "Int32"}, {BaseTypeEnum.sint64, "Int64"},
                    {BaseTypeEnum.float32, "Float32"}, {BaseTypeEnum.float64, "Float64"}, { BaseTypeEnum.Void, "Void" }
            };
        /// <summary>
        /// Holds at most one SwBaseType per base type, separate from createdSwBaseTypesDictionary.
        /// </summary>
        Dictionary<BaseTypeEnum, AR4.ISwBaseType> createdPlatformBaseTypesDictionary = new Dictionary<BaseTypeEnum, AR4.ISwBaseType>();
        /// <summary>
        /// Holds at most one ImplementationDataType per base type, alongside the SwBaseType cache
        /// above.
        /// </summary>
        Dictionary<BaseTypeEnum, AR4.IImplementationDataType> createdPlatformBaseTypesDictionaryNew = new Dictionary<BaseTypeEnum, AR4.IImplementationDataType>();
        /// <summary>
        /// Holds at most one StdCppImplementationDataType per base type, separate from the
        /// ImplementationDataType cache.
        /// </summary>
        Dictionary<BaseTypeEnum, AR4.IStdCppImplementationDataType> createdAdaptivePlatformBaseTypesDictionaryNew = new Dictionary<BaseTypeEnum, AR4.IStdCppImplementationDataType>();
        #endregion

        #region Members for demands on dataTransformationSet, SWC etc

        /// <summary>
        /// Maps a uint key to at most one SwcImplementation.
        /// </summary>
        Dictionary<UInt32, AR4.ISwcImplementation> createdSwcImplementationDictionary = new Dictionary<UInt32, AR4.ISwcImplementation>();
        /// <summary>
        /// Maps a uint key to at most one ConstantSpecificationMappingSet.
        /// </summary>
        Dictionary<UInt32, AR4.IConstantSpecificationMappingSet> createdConstantSpecificationMappingSetDictionary = new Dictionary<UInt32, AR4.IConstantSpecificationMappingSet>();
        /// <summary>
        /// Maps a uint key to at most one DataTypeMappingSet.
        /// </summary>
        Dictionary<UInt32, AR4.IDataTypeMappingSet> createdAutoCreatedDataTypeMappingSetDictionary = new Dictionary<UInt32, AR4.IDataTypeMappingSet>();
        /// <summary>
        /// A plain list, so it can hold the same name more than once, and Contains on it scans
        /// every entry.
        /// </summary>
        List<string> dataConstrNamesList = new List<string>();

        /// <summary>
        /// Runs in the opposite direction to the two dictionaries below it, mapping a string key to
        /// a uint value.
        /// </summary>
        Dictionary<string, UInt32> exportDemandingConstantSpecificationDictionary = new Dictionary<string, UInt32>();
        /// <summary>
        /// Keeps implementation-data-type constants apart from the application-data-type constants
        /// below, so one uint key can have one constant in each.
        /// </summary>
        Dictionary<UInt32, AR4.IConstantSpecification> exportDemandingIdtConstantDictionary = new Dictionary<UInt32, AR4.IConstantSpecification>();
        Dictionary<UInt32, AR4.IConstantSpecification> exportDemandingAdtConstantDictionary = new Dictionary<UInt32, AR4.IConstantSpecification>();

        /// <summary>
        /// Maps a uint key to at most one PhysicalDimension.
        /// </summary>
        Dictionary<UInt32, AR4.IPhysicalDimension> exportDemandingPhysicalDimensionDictionary = new Dictionary<UInt32, AR4.IPhysicalDimension>();
        /// <summary>
        /// Starts false for each new instance.
        /// </summary>
        bool isNoUnitDemanded = false;
        /// <summary>
        /// Gives the lower-case name for each of the twelve base types listed in
        /// platformBaseTypeEnumToPlatformNameDictionary. Because the key type here is not nullable,
        /// a lookup needs a plain BaseTypeEnum value.
        /// </summary>
        Dictionary<BaseTypeEnum, string> dictionaryBaseTypeEnum2PlatformTypeName =
            new Dictionary<BaseTypeEnum, string>
            {
                { BaseTypeEnum.Bool, "boolean" },      { BaseTypeEnum.uint8, "uint8" },     { BaseTypeEnum.uint16, "uint16" },
                { BaseTypeEnum.uint32, "uint32" },     { BaseTypeEnum.uint64, "uint64" },   { BaseTypeEnum.sint8, "sint8" },
                { BaseTypeEnum.sint16, "sint16" },     { BaseTypeEnum.sint32, "sint32" },   { BaseTypeEnum.sint64, "sint64" },
                { BaseTypeEnum.float32, "float32" },   { BaseTypeEnum.float64, "float64" }, { BaseTypeEnum.Void, "void" }
            };
        /// <summary>
        /// Package paths for units and physical dimensions under the AUTOSAR_AISpecification root.
        /// </summary>
        string noUnitPackageName = "/AUTOSAR_AISpecification/Units";
        string noDimensionPackageName = "/AUTOSAR_AISpecification/PhysicalDimensions";

        /// <summary>
        /// A second pair of package paths for the same two kinds, under the AUTOSAR_PhysicalUnits
        /// root.
        /// </summary>
        string noUnitPackageNameNew = "/AUTOSAR_PhysicalUnits/Units";
        string noDimensionPackageNameNew = "/AUTOSAR_PhysicalUnits/PhysicalDimensions";

        /// <summary>
        /// The first name matches the root of the two older package paths. The other two are
        /// separate names for units and physical dimensions.
        /// </summary>
        string autosarSpecificationFileName = "AUTOSAR_AISpecification";
        string autosarNoUnitFileNameNew = "AUTOSAR_Units";
        string autosarNoDimensionFileNameNew = "AUTOSAR_PhysicalDimensions";

        /// <summary>
        /// Starts empty in the constructor and, as a List, can hold the same element kind more than
        /// once.
        /// </summary>
        List<ElementKindEnum> elementKindsWithoutRule;

        /// <summary>
        /// Set once in the constructor and read only through the private properties above.
        /// </summary>
        DefaultValueServer localDefaultValueServer;
        ExportPackageServer localExportPackageServer;
        ExportTransformation localExportTransformation;
        #endregion
    }
}
