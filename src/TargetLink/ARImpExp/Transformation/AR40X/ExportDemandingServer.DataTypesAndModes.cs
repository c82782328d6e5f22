using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using ModeRequestTypeMap = torneTec.TargetLink.DDAPI.ModeRequestTypeMap;
using DataTypeMap = torneTec.TargetLink.DDAPI.DataTypeMap;
using DataTypeMappingSet = torneTec.TargetLink.DDAPI.DataTypeMappingSet;
using ExclusiveArea = torneTec.TargetLink.DDAPI.ExclusiveArea;
using ExclusiveAreaNestingOrder = torneTec.TargetLink.DDAPI.ExclusiveAreaNestingOrder;
using ModeDeclarationGroup = torneTec.TargetLink.DDAPI.ModeDeclarationGroup;
using Unit = torneTec.TargetLink.DDAPI.Unit;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Hands out one model element per data-dictionary object, keyed by the object's Handle. Create
    /// methods add an element to a caller-supplied parent collection. Demand methods add it to the
    /// package of the object's parent. Get methods only look up what was made earlier. Every path
    /// registers the element in DemandedARObjects, so a later Get for the same Handle returns that
    /// same instance.
    /// </summary>
    internal partial class ExportDemandingServer
    {
        #region Implementation Data Type Element

        /// <summary>
        /// Gets the implementation data type element(IDatatypeElement) that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IImplementationDataTypeElement GetImplementationDataTypeElement(DDAPI.TypedefComponent dataDictionaryObject)
        {
            IImplementationDataTypeElement result = null;

            // A missing entry is reported rather than created: Get methods never add elements.
            // Callers must handle a null result, because the element has to be created by the
            // matching Create or Demand method first.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                // The "as" cast yields null without any message if the Handle was registered for
                // an element of another kind. A null here can therefore mean either "not created"
                // (with a message) or "wrong kind" (silent).
                result = autosarObject as IImplementationDataTypeElement;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ImplementationDataTypeElement").Submit();
            }

            return result;
        }

        #endregion

        #region Std Cpp implementation data type

        /// <summary>
        /// Demands a autosar object for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal IStdCppImplementationDataType DemandStdCppImplementationDataType(DDAPI.TypedefComponent dataDictionaryObject)
        {
            IStdCppImplementationDataType result = null;

            // Demand methods are idempotent: a repeated demand for the same Handle returns the
            // element made the first time instead of adding a second one to the package.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IStdCppImplementationDataType;
            }
            else
            {
                // This assumes the package server returns an IArPackage for the parent. If it does
                // not, the cast gives null and the next line fails. Only DemandUnit checks the
                // package for null.
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                result = arPackage.Elements.AddNewStdCppImplementationDataType();
                // The element is registered before it is filled in. If the transformation below
                // demands this same object again, for example through a reference, the lookup
                // finds this element. Without that, a second element would be created, or Add
                // would reject the duplicate Handle.
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.DD2AR_TypedefComponent(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region Application data elements

        /// <summary>
        /// Creates the application record element for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded application record elements are created in the collection.</param>
        internal IApplicationRecordElement CreateApplicationRecordElement(ApplicationDataTypeComponent dataDictionaryObject, IApplicationRecordElementCollection destinationCollection)
        {
            IApplicationRecordElement result = null;

            // A second create request for the same Handle is reported and answered with null. The
            // element made first stays the only one in the model, and nothing is added to
            // destinationCollection.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The new element lives in the collection supplied by the caller, not in a
                // package. The caller decides the parent, so the same kind of element can end up
                // under different owners.
                result = destinationCollection.AddNew();

                // Registering before TranslateIdentifiable keeps the order the same as in the
                // demand methods. A nested lookup of this Handle during translation then finds the
                // element.
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                // Only the identifiable part (name and similar) is translated here. Any further
                // content of the record element is filled in by the caller.
                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading | Get Application Record Element

        /// <summary>
        /// Gets the application record element that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IApplicationRecordElement GetApplicationRecordElement(ApplicationDataTypeComponent dataDictionaryObject)
        {
            IApplicationRecordElement result = null;

            // Lookup only. An application record element exists here only after
            // CreateApplicationRecordElement has run for the same Handle.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IApplicationRecordElement;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ApplicationRecordElement").Submit();
            }

            return result;
        }

        #endregion

        #region Data Type Mapping

        /// <summary>
        /// Creates the data type map for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded data type maps are created in the collection.</param>
        internal IDataTypeMap CreateDataTypeMap(DataTypeMap dataDictionaryObject, IDataTypeMapCollection destinationCollection)
        {
            IDataTypeMap result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                // A duplicate create returns null after the message, so the caller must not fill
                // in a result it did not get.
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Unlike most create methods, no translation follows. The map is only added and
                // registered, and its content is left to the caller.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the data type map that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IDataTypeMap GetDataTypeMap(DataTypeMap dataDictionaryObject)
        {
            IDataTypeMap result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IDataTypeMap;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "DataTypeMap").Submit();
            }

            return result;
        }

        #endregion

        #region Mode Request Type Mapping

        /// <summary>
        /// Creates the mode request type map for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded mode request type maps are created in the collection.</param>
        internal IModeRequestTypeMap CreateModeRequestTypeMap(ModeRequestTypeMap dataDictionaryObject, IModeRequestTypeMapCollection destinationCollection)
        {
            IModeRequestTypeMap result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Like CreateDataTypeMap, this only adds and registers. Filling in the map is the
                // caller's job.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the mode request type map that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IModeRequestTypeMap GetModeRequestTypeMap(ModeRequestTypeMap dataDictionaryObject)
        {
            IModeRequestTypeMap result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IModeRequestTypeMap;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeRequestTypeMap").Submit();
            }

            return result;
        }

        #endregion

        #region Data Type Mapping Set

        /// <summary>
        /// Demands the data type mappings set for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal IDataTypeMappingSet DemandDataTypeMappingSet(DataTypeMappingSet dataDictionaryObject)
        {
            IDataTypeMappingSet result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IDataTypeMappingSet;
            }
            else
            {
                // Mapping sets are package elements, so they go into the package demanded for the
                // dictionary object's parent.
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                result = arPackage.Elements.AddNewDataTypeMappingSet();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                // Runs after registration, so maps created inside this set can look the set up by
                // Handle while it is still being filled.
                ExportTransformation.DD2AR_DataTypeMappingSet(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region Compu Method

        /// <summary>
        /// Demands a compu method for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal ICompuMethod DemandCompuMethod(Scaling dataDictionaryObject)
        {
            ICompuMethod result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as ICompuMethod;
            }
            else
            {
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                // Registered before DD2AR_Scaling, so a scaling reached again during its own
                // translation returns this compu method.
                result = arPackage.Elements.AddNewCompuMethod();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.DD2AR_Scaling(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region Unit

        /// <summary>
        /// Demands a unit for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal IUnit DemandUnit(Unit dataDictionaryObject)
        {
            IUnit result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IUnit;
            }
            else
            {
                // Units do not take their package from the parent object. They use the package
                // path stored on the object itself, with a default as a fallback.
                string packagePath = null;

                // The default package is used when the query fails, gives no path, or gives a path
                // made only of separator characters. The last case is caught by trimming the
                // separators and finding nothing left.
                if (((DDObject)dataDictionaryObject).GetPackage(ref packagePath) != (int)DDStatusCode.DD_OK || packagePath == null || string.IsNullOrEmpty(packagePath.Trim(DefaultValueServer.AutosarPathSeparator)))
                {
                    packagePath = DefaultValueServer.GetServer().DefaultPackagePath;
                }

                // Starts empty so that a failed or empty file name query falls through to the
                // derived name below. The status returned by GetAutosarFileName is not checked;
                // only the resulting string is.
                string autosarFilePath = "";

                ((DDObject)dataDictionaryObject).GetAutosarFileName(ref autosarFilePath);

                if (string.IsNullOrEmpty(autosarFilePath))
                {
                    // With no file name stored on the unit, the package server derives one from
                    // the package path, so the unit lands in the file chosen for that package.
                    autosarFilePath = ExportPackageServer.GetAutosarFileName(packagePath, autosarFilePath);
                }

                IArPackage arPackage = ExportPackageServer.DemandPackage(packagePath, autosarFilePath) as IArPackage;

                // Here a missing package does not throw. It is reported as an internal error, and
                // the method returns null without registering anything, so a later demand for the
                // same unit tries again.
                if (arPackage is not null)
                {
                    result = arPackage.Elements.AddNewUnit();
                    // Registered only after a package exists. A failed demand therefore leaves no
                    // entry behind that could hide the failure.
                    DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                    ExportTransformation.DD2AR_Unit(dataDictionaryObject, result);
                }
                else
                {
                    new InternalErrorOccuredErrorMessage(dataDictionaryObject, "IE000", "During demand of unit the package object could not be initialized.").Submit();
                }
            }

            return result;
        }

        #endregion

        #region Mode Declaration Group prototype

        /// <summary>
        /// Creates the mode declaration group prototype for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="parentObject">Demanded mode declaration group is created in the interface.</param>
        internal IModeDeclarationGroupPrototype CreateModeDeclarationGroupPrototype(ModeElement dataDictionaryObject, IModeSwitchInterface parentObject)
        {
            IModeDeclarationGroupPrototype result = null;

            // The lookup's out value is not used. Only whether the Handle is already taken
            // matters.
            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The prototype is created through the mode switch interface itself rather than
                // through a collection, so the interface is its owner.
                result = parentObject.CreateModeGroup();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region geter for lazy loading

        /// <summary>
        /// Gets the mode declaration group prototype that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IModeDeclarationGroupPrototype GetModeDeclarationGroupPrototype(ModeElement dataDictionaryObject)
        {
            IModeDeclarationGroupPrototype result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IModeDeclarationGroupPrototype;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeDeclarationGroupPrototype").Submit();
            }

            return result;
        }

        #endregion

        #region Mode declaration group

        /// <summary>
        /// Demands a autosar object for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal IModeDeclarationGroup DemandModeDeclarationGroup(ModeDeclarationGroup dataDictionaryObject)
        {
            // Left unassigned on purpose. Both branches assign it, and the compiler enforces that.
            IModeDeclarationGroup result;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IModeDeclarationGroup;
            }
            else
            {
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                // The same package precondition applies: a null package from the cast makes this
                // line fail.
                result = arPackage.Elements.AddNewModeDeclarationGroup();
                // Registered before DD2AR_ModeDeclarationGroup, so mode declarations and
                // transitions created while filling the group can resolve it by Handle.
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.DD2AR_ModeDeclarationGroup(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region Mode Declaration

        /// <summary>
        /// Creates the mode declaration for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded mode declarations are created in the collection.</param>
        internal IModeDeclaration CreateModeDeclaration(DDAPI.ModeDeclaration dataDictionaryObject, IModeDeclarationCollection destinationCollection)
        {
            IModeDeclaration result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Mode declarations are created in the collection the caller passes in, normally
                // one belonging to a mode declaration group.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the mode declaration that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IModeDeclaration GetModeDeclaration(DDAPI.ModeDeclaration dataDictionaryObject)
        {
            IModeDeclaration result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IModeDeclaration;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeDeclaration").Submit();
            }

            return result;
        }

        #endregion

        #region Mode transition

        /// <summary>
        /// Creates the mode transition for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded mode transitions are created in the collection.</param>
        internal IModeTransition CreateModeTransition(DDAPI.ModeTransition dataDictionaryObject, IModeTransitionCollection destinationCollection)
        {
            IModeTransition result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Transitions are registered by their own Handle, independent of the declarations
                // they connect.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the mode transition that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IModeTransition GetModeTransition(DDAPI.ModeTransition dataDictionaryObject)
        {
            IModeTransition result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IModeTransition;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ModeTransition").Submit();
            }

            return result;
        }

        #endregion

        #region Constant Specification

        /// <summary>
        /// Demands a autosar object for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        internal IConstantSpecification DemandConstantSpecification(Variable dataDictionaryObject)
        {
            IConstantSpecification result;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IConstantSpecification;
            }
            else
            {
                // A Variable is exported here as a constant specification in the package of its
                // parent.
                IArPackage arPackage = ExportPackageServer.DemandPackage(dataDictionaryObject.Parent) as IArPackage;
                // If this Handle were already used for another kind of element, the lookup above
                // would return that entry cast to null instead of creating a constant
                // specification.
                result = arPackage.Elements.AddNewConstantSpecification();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.DD2AR_Variable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region Exclusive Area

        /// <summary>
        /// Creates the exclusive area for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded exclusive areas are created in the collection.</param>
        internal IExclusiveArea CreateExclusiveArea(ExclusiveArea dataDictionaryObject, IExclusiveAreaCollection destinationCollection)
        {
            IExclusiveArea result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the exclusive area that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IExclusiveArea GetExclusiveArea(ExclusiveArea dataDictionaryObject)
        {
            IExclusiveArea result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IExclusiveArea;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ExclusiveArea").Submit();
            }

            return result;
        }

        #endregion

        #region Exclusive Area Nesting Order

        /// <summary>
        /// Creates the exclusive area nesting order for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded exclusive area nesting order are created in the collection.</param>
        internal IExclusiveAreaNestingOrder CreateExclusiveAreaNestingOrder(ExclusiveAreaNestingOrder dataDictionaryObject, IExclusiveAreaNestingOrderCollection destinationCollection)
        {
            IExclusiveAreaNestingOrder result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Like the other map and reference creators, this only adds and registers; the
                // nesting order content is set by the caller.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the exclusive area nesting order that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IExclusiveAreaNestingOrder GetExclusiveAreaNestingOrder(ExclusiveAreaNestingOrder dataDictionaryObject)
        {
            IExclusiveAreaNestingOrder result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IExclusiveAreaNestingOrder;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "ExclusiveAreaNestingOrder").Submit();
            }

            return result;
        }

        #endregion

        #region Runnable entity

        /// <summary>
        /// Creates the runnable entity for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded runnable entities are created in the collection.</param>
        internal IRunnableEntity CreateRunnableEntity(Runnable dataDictionaryObject, IRunnableEntityCollection destinationCollection)
        {
            IRunnableEntity result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // Runnable entities are keyed by the Runnable's Handle. A repeated create for the
                // same runnable is reported and yields null, never a second entity.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);

                ExportTransformation.TranslateIdentifiable(dataDictionaryObject, result);
            }

            return result;
        }

        #endregion

        #region getter for lazy loading

        /// <summary>
        /// Gets the runnable entity that is created for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to find Autosar element.</param>
        internal IRunnableEntity GetRunnableEntity(Runnable dataDictionaryObject)
        {
            IRunnableEntity result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject autosarObject))
            {
                result = autosarObject as IRunnableEntity;
            }
            else
            {
                new NonPackageElementNotFoundErrorMessage(dataDictionaryObject, dataDictionaryObject.Name, "RunnableEntity").Submit();
            }

            return result;
        }

        #endregion

        #region R Mode In Atomic SWC Instance Ref

        /// <summary>
        /// Creates the rMode in atomic swc instance ref for the given dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject">The dictionary object to create autosar object.</param>
        /// <param name="destinationCollection">Demanded r-mode in atomic swc instance refs are created in the collection.</param>
        internal IRModeInAtomicSwcInstanceRef CreateRModeInAtomicSwcInstanceRef(ModeDisablingDependency dataDictionaryObject, IRModeInAtomicSwcInstanceRefCollection destinationCollection)
        {
            // The instance ref is keyed by the ModeDisablingDependency's Handle. Each dependency
            // therefore yields at most one instance ref in total, even across different
            // destination collections.
            IRModeInAtomicSwcInstanceRef result = null;

            if (DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out IAutosarObject arObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // No translation follows. The caller fills in the reference targets of the
                // returned instance ref.
                result = destinationCollection.AddNew();

                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }

            return result;
        }

        #endregion

    }

}
