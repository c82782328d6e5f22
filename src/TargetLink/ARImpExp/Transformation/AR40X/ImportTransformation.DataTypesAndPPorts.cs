/*
 * Imports AUTOSAR 4.x application and implementation data types and provided port prototypes into
 * data dictionary objects, filling a DD object that the caller passes in. Every method starts with
 * TranslateIdentifiable and ends with TranslateAdminData, with the kind-specific steps in between.
 * The port methods first pair the provided com specs with the port's existing DD com spec children
 * by position. They then resolve the provided interface reference and hand it to
 * ImportDemandingServer to find the DD counterpart, whose normalized path becomes the port's
 * interface reference. A reference that cannot be mapped is reported by submitting an error
 * message, and translation of the rest of the port continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.TargetLink.ARImpExp.Messages;
using V4 = torneTec.DomainClasses.Autosar.V403;
using dd = torneTec.TargetLink.DDAPI;
using fnd = torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation : IImportTransformation
    {
        #region Transformation functions

        /// <summary>
        /// Transforms a AR::ApplicationArrayDataType into a DD::ApplicationDataType
        /// </summary>
        /// <param name="srcObj">The AR::ApplicationArrayDataType instance to be transformed</param>
        /// <param name="destObj">The DD::ApplicationDataType instance to be transformed</param>
        internal void AR2DD_ApplicationArrayDataType(V4.IApplicationArrayDataType srcObj, dd.ApplicationDataType destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);
            // Array types only need the shared application data type translation; unlike the
            // record variant, there is no element or component step here.
            MIP_TranslateApplicationDataType(srcObj, destObj);
            // Admin data is translated last, after the type content, in every method in this file.
            TranslateAdminData(srcObj, destObj);

        }

        /// <summary>
        /// Transforms a AR::ApplicationRecordDataType into a DD::ApplicationDataType
        /// </summary>
        /// <param name="srcObj">The AR::ApplicationRecordDataType instance to be transformed</param>
        /// <param name="destObj">The DD::ApplicationDataType instance to be transformed</param>
        internal void AR2DD_ApplicationRecordDataType(V4.IApplicationRecordDataType srcObj, dd.ApplicationDataType destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);
            // Record-specific attributes are translated first, then the record components, and the
            // shared application data type translation runs after both.
            MIP_TranslateApplicationRecordDataType(srcObj, destObj);
            // Components are handled separately from the record's own attributes, so a change to
            // how elements are imported belongs in this call rather than the one above.
            MIP_TranslateApplicationRecordDataTypeComponents(srcObj, destObj);
            // Runs after the record and component steps; in the array variant this same routine is
            // the only content step.
            MIP_TranslateApplicationDataType(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Transforms a AR::ImplementationDataType into a DD::Typedef
        /// </summary>
        /// <param name="srcObj">The AR::ImplementationDataType instance to be transformed</param>
        /// <param name="destObj">The DD::Typedef instance to be transformed</param>
        internal void AR2DD_ImplementationDataType(V4.IImplementationDataType srcObj, dd.Typedef destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);
            // Plain implementation data types and the StdCpp variant below both become a DD
            // Typedef but go through different content routines.
            MIP_TranslateImplementationDataType(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Transforms a AR::StdCppImplementationDataType into a DD::Typedef
        /// </summary>
        /// <param name="srcObj">The AR::StdCppImplementationDataType instance to be transformed</param>
        /// <param name="destObj">The DD::Typedef instance to be transformed</param>
        internal void AR2DD_StdCppImplementationDataType(V4.IStdCppImplementationDataType srcObj, dd.Typedef destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);
            // StdCpp implementation types use their own content routine,
            // MIP_StdTranslateImplementationDataType, instead of
            // MIP_TranslateImplementationDataType.
            MIP_StdTranslateImplementationDataType(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::SenderPort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::SenderPort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.SenderPort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);
            //ProvidedComSpecs

            if (srcObj.ProvidedComSpecs.GetSubcollection<V4.INonqueuedSenderComSpec>().Count > 0)
            {
                // The counter is passed by ref to both the child query and every Add call in this
                // block, so all of them share one running value for this com spec kind.
                ushort childrenCount = 0;
                // IDs of the DataSenderComSpec children the port already has; their position in
                // this list decides which source com spec they receive.
                List<uint> dataSenderComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_DataSenderComSpec, ref childrenCount);
                // With existing children they are reused by position and only missing ones are
                // added; without any, every source com spec gets a newly added child.
                if ( dataSenderComSpecIDs.Count > 0 )
                {
                    // Position index into the existing IDs, advanced once per source com spec
                    // whether or not a child was reused.
                    ushort i = 0;
                    // Example: 3 nonqueued specs and 2 existing children give i=0 to ID[0], i=1 to
                    // ID[1] and i=2 to a newly added child. With 2 specs and 4 children, only
                    // ID[0] and ID[1] are written and the other two are not touched here.
                    foreach( var comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.INonqueuedSenderComSpec>() )
                    {
                        dd.DataSenderComSpec ddComSpec = null;
                        if ( i < dataSenderComSpecIDs.Count )
                        {
                            // Wraps the existing DD object by its ID, so its content is
                            // overwritten in place instead of a duplicate child being created.
                            ddComSpec = new DataSenderComSpec(dataSenderComSpecIDs[i]);
                        }
                        else
                        {
                            // Reached only when the source has more specs of this kind than the
                            // port has children.
                            ddComSpec = destObj.AddDataSenderComSpec(ref childrenCount);
                        }
                        // Reused and new children get the same translation, so the result does not
                        // depend on which branch produced the object.
                        AR2DD_NonqueuedSenderComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // No children of this kind exist yet, so each source spec is appended in
                    // source order.
                    foreach( V4.INonqueuedSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.INonqueuedSenderComSpec>() )
                    {
                        dd.DataSenderComSpec item = destObj.AddDataSenderComSpec( ref childrenCount );
                        AR2DD_NonqueuedSenderComSpec(comSpec , item);
                    }
                }
            }
            // Queued sender com specs go to EventSenderComSpec children; this block is independent
            // of the nonqueued one above and has its own counter and index.
            if (srcObj.ProvidedComSpecs.GetSubcollection<V4.IQueuedSenderComSpec>().Count > 0)
            {
                ushort childrenCount=0;
                // Only EventSenderComSpec children are listed, so DataSenderComSpec children never
                // take part in this pairing.
                List<uint> eventSenderComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_EventSenderComSpec, ref childrenCount);
                if ( eventSenderComSpecIDs.Count > 0 )
                {
                    ushort i = 0;
                    foreach( var comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IQueuedSenderComSpec>() )
                    {
                        dd.EventSenderComSpec ddComSpec = null;
                        if ( i < eventSenderComSpecIDs.Count )
                        {
                            // Existing event sender com spec, reused by position just like the
                            // data sender case.
                            ddComSpec = new EventSenderComSpec(eventSenderComSpecIDs[i]);
                        }
                        else
                        {
                            // The source has more queued specs than existing event children, so
                            // the extra ones are appended.
                            ddComSpec = destObj.AddEventSenderComSpec(ref childrenCount);
                        }
                        AR2DD_QueuedSenderComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // No event sender children exist, so each queued spec creates one.
                    foreach( V4.IQueuedSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IQueuedSenderComSpec>() )
                    {
                        dd.EventSenderComSpec item = destObj.AddEventSenderComSpec( ref childrenCount );
                        AR2DD_QueuedSenderComSpec( comSpec , item );
                    }
                }
            }

            //ProvidedInterfaceTref
            V4.ISenderReceiverInterface senderReceiverInterface;
            // The target is accepted only if it is a SenderReceiverInterface. The DD object and
            // the DD property name are passed along so that any message about a missing target
            // names where the reference was meant to go.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.ISenderReceiverInterface>(out senderReceiverInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.SenderPort.SenderReceiverInterfaceRef), "") )
            {
                // Maps the resolved AUTOSAR interface to the DD interface created for it; null
                // means there is no such DD object.
                dd.SenderReceiverInterface referencedObj = this.ImportDemandingServer.GetSenderReceiverInterface(senderReceiverInterface);
                if ( referencedObj != null )
                {
                    // The port keeps only the DD interface's normalized path, not an object link.
                    destObj.SetSenderReceiverInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The AUTOSAR target exists but has no DD counterpart. The message names the
                    // AUTOSAR property, the target path, the expected interface kind and the DD
                    // property, and the port is left without an interface reference.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "SenderReceiverInterface", nameof(dd.SenderPort.SenderReceiverInterfaceRef)).Submit();
                }
            }

            //PortApiOptions
            MIP_TranslatePortApiOptionsImport(srcObj, destObj);
            //SimulationValue(s)
            MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

            //Admin
            TranslateAdminData(srcObj, destObj);
        }


        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::ServerPort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::ServerPort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.ServerPort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            //ProvidedComSpecs
            if ( srcObj.ProvidedComSpecs.GetSubcollection<V4.IServerComSpec>().Count > 0 )
            {
                // Shared by the query and every AddServerComSpec call below for this port.
                ushort childrenCount = 0;
                // Existing ServerComSpec children, which are matched to the source server com
                // specs by position.
                List<uint> existingComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_ServerComSpec, ref childrenCount);
                if ( existingComSpecIDs.Count > 0 )
                {
                    // Advanced for each source spec; once it reaches the existing count, every
                    // further spec is added as a new child.
                    ushort i = 0;
                    foreach( V4.IServerComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IServerComSpec>())
                    {
                        dd.ServerComSpec ddComSpec = null;
                        if ( i < existingComSpecIDs.Count )
                        {
                            // Reuses the existing server com spec at the same position and
                            // overwrites its content.
                            ddComSpec = new ServerComSpec(existingComSpecIDs[i]);
                        }
                        else
                        {
                            // Reached only when the source has more server com specs than the port
                            // already has.
                            ddComSpec = destObj.AddServerComSpec(ref childrenCount);
                        }
                        AR2DD_ServerComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // No ServerComSpec children yet, so each source spec is appended in order.
                    foreach( V4.IServerComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IServerComSpec>() )
                    {
                        dd.ServerComSpec item = destObj.AddServerComSpec( ref childrenCount );
                        AR2DD_ServerComSpec( comSpec , item );
                    }
                }
            }

            //ProvidedInterfaceTref
            V4.IClientServerInterface clientServerInterface;
            // The target must be a ClientServerInterface; the DD property name is used as context
            // for messages raised when the target is missing.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.IClientServerInterface>(out clientServerInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.ServerPort.ClientServerInterfaceRef), ""))
            {
                // Looks up the DD client-server interface that corresponds to the resolved AUTOSAR
                // interface.
                dd.ClientServerInterface referencedObj = this.ImportDemandingServer.GetClientServerInterface(clientServerInterface);
                if ( referencedObj != null )
                {
                    // Stores the reference as the DD interface's normalized path.
                    destObj.SetClientServerInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The AUTOSAR interface resolved but has no DD counterpart; an error is
                    // reported and the interface reference stays unset.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "ClientServerInterface", nameof(dd.ServerPort.ClientServerInterfaceRef)).Submit();
                }
            }

            //PortApiOptions
            MIP_TranslatePortApiOptionsImport(srcObj, destObj);

            //Admin
            TranslateAdminData(srcObj, destObj);
        }


        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::ModeSenderPort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::ModeSenderPort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.ModeSenderPort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            //ProvidedComSpecs
            if ( srcObj.ProvidedComSpecs.GetSubcollection<V4.IModeSwitchSenderComSpec>().Count > 0 )
            {
                // Running child count for ModeSenderComSpec, shared by the query and the Add
                // calls.
                ushort childrenCount = 0;
                // AUTOSAR mode switch sender com specs are paired with existing ModeSenderComSpec
                // children, using the same positional scheme as the sender port.
                List<uint> existingComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_ModeSenderComSpec, ref childrenCount);
                if ( existingComSpecIDs.Count > 0 )
                {
                    ushort i = 0;
                    foreach( V4.IModeSwitchSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IModeSwitchSenderComSpec>() )
                    {
                        ModeSenderComSpec ddComSpec = null;
                        if ( i < existingComSpecIDs.Count )
                        {
                            // Reuses the existing mode sender com spec at position i.
                            ddComSpec = new ModeSenderComSpec(existingComSpecIDs[i]);
                        }
                        else
                        {
                            // Adds a child when the source has more mode switch specs than
                            // existing children.
                            ddComSpec = destObj.AddModeSenderComSpec(ref childrenCount);
                        }
                        AR2DD_ModeSwitchSenderComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // No mode sender children exist, so each source spec gets a new one.
                    foreach( V4.IModeSwitchSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IModeSwitchSenderComSpec>() )
                    {
                        dd.ModeSenderComSpec item = destObj.AddModeSenderComSpec( ref childrenCount );
                        AR2DD_ModeSwitchSenderComSpec( comSpec , item );
                    }
                }
            }

            //ProvidedInterfaceTref
            V4.IModeSwitchInterface modeSwitchInterface;
            // The target must be a ModeSwitchInterface; any other kind of target is not accepted
            // here.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.IModeSwitchInterface>(out modeSwitchInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.ModeSenderPort.ModeSwitchInterfaceRef), ""))
            {
                // Finds the DD mode switch interface built for this AUTOSAR interface, or null if
                // none exists.
                dd.ModeSwitchInterface referencedObj = this.ImportDemandingServer.GetModeSwitchInterface(modeSwitchInterface);
                if ( referencedObj != null )
                {
                    destObj.SetModeSwitchInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The reference resolved in AUTOSAR but has no DD counterpart, so an error is
                    // reported and the port keeps no interface reference.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "ModeSwitchInterface", nameof(dd.ModeSenderPort.ModeSwitchInterfaceRef)).Submit();
                }
            }

            //PortApiOptions
            MIP_TranslatePortApiOptionsImport(srcObj, destObj);

            //Admin
            TranslateAdminData(srcObj, destObj);
        }


        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::ProvideCalPrmPort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::ProvideCalPrmPort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.ProvideCalPrmPort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            //ProvidedInterfaceTref
            V4.IParameterInterface calPrmInterface;
            // Calibration parameter ports have no com spec step; only the interface is resolved,
            // and it must be an AUTOSAR ParameterInterface, which maps to a DD CalPrmInterface.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.IParameterInterface>(out calPrmInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.ProvideCalPrmPort.CalPrmInterfaceRef), "") )
            {
                // Looks up the DD calibration parameter interface for the AUTOSAR parameter
                // interface.
                dd.CalPrmInterface referencedObj = this.ImportDemandingServer.GetCalPrmInterface(calPrmInterface);
                if ( referencedObj != null )
                {
                    // Stores the reference as the DD interface's normalized path.
                    destObj.SetCalPrmInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The error names ParameterInterface as the expected AUTOSAR kind, while the
                    // DD property is CalPrmInterfaceRef.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "ParameterInterface", nameof(dd.ProvideCalPrmPort.CalPrmInterfaceRef)).Submit();
                }
            }

            //PortApiOptions
            MIP_TranslatePortApiOptionsImport(srcObj, destObj);
            //Admin
            TranslateAdminData(srcObj, destObj);
        }


        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::NvSenderPort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::NvSenderPort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.NvSenderPort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            // NV provide com specs become NvSenderComSpec children, reused by position when such
            // children already exist.
            if ( srcObj.ProvidedComSpecs.GetSubcollection<V4.INvProvideComSpec>().Count > 0 )
            {
                // Shared by the query and every AddNvSenderComSpec call for this port.
                ushort childrenCount = 0;
                List<uint> existingComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_NvSenderComSpec, ref childrenCount);
                if ( existingComSpecIDs.Count > 0 )
                {
                    ushort i = 0;
                    foreach( V4.INvProvideComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.INvProvideComSpec>() )
                    {
                        NvSenderComSpec ddComSpec = null;
                        if ( i < existingComSpecIDs.Count )
                        {
                            // Overwrites the existing NV sender com spec at the same position.
                            ddComSpec = new NvSenderComSpec(existingComSpecIDs[i]);
                        }
                        else
                        {
                            // Appended only when the source lists more NV specs than the port
                            // already has.
                            ddComSpec = destObj.AddNvSenderComSpec(ref childrenCount);
                        }
                        AR2DD_NvProvideComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // The port has no NV sender com specs yet, so each source spec creates one.
                    foreach( V4.INvProvideComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.INvProvideComSpec>() )
                    {
                        dd.NvSenderComSpec item = destObj.AddNvSenderComSpec( ref childrenCount );
                        AR2DD_NvProvideComSpec( comSpec , item );
                    }
                }
            }

            //ProvidedInterfaceTref
            V4.INvDataInterface nvDataInterface;
            // The target must be an NvDataInterface; the DD property name gives context for
            // messages raised when the target is missing.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.INvDataInterface>(out nvDataInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.NvSenderPort.NvDataInterfaceRef), "") )
            {
                // Finds the DD NV data interface for the resolved AUTOSAR interface.
                dd.NvDataInterface referencedObj = this.ImportDemandingServer.GetNvDataInterface(nvDataInterface);
                if ( referencedObj != null )
                {
                    destObj.SetNvDataInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // No DD counterpart exists, so an error is reported and NvDataInterfaceRef is
                    // not set; the port API options and simulation values are still translated
                    // afterwards.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "NvDataInterface", nameof(dd.NvSenderPort.NvDataInterfaceRef)).Submit();
                }
            }

            //PortApiOptions
            MIP_TranslatePortApiOptionsImport(srcObj, destObj);
            //Simulation values
            MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

            //Admin
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::ServiceProvidePort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::ServiceProvidePort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.ServiceProvidePort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            // Field sender com specs become FieldSenderComSpec children, using the same
            // reuse-by-position scheme as the other port kinds.
            if (srcObj.ProvidedComSpecs.GetSubcollection<V4.IFieldSenderComSpec>().Count > 0 )
            {
                // Running child count shared by the query and the Add calls for field sender com
                // specs.
                ushort childrenCount = 0;
                List<uint> existingComSpecIDs = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_FieldSenderComSpec, ref childrenCount);
                if (existingComSpecIDs.Count>0)
                {
                    ushort i = 0;
                    foreach (V4.IFieldSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IFieldSenderComSpec>())
                    {
                        FieldSenderComSpec ddComSpec = null;
                        if (i<existingComSpecIDs.Count)
                        {
                            // Reuses the existing field sender com spec at position i.
                            ddComSpec = new FieldSenderComSpec(existingComSpecIDs[i]);
                        }
                        else
                        {
                            // Reached once the source specs outnumber the existing children.
                            ddComSpec = destObj.AddFieldSenderComSpec(ref childrenCount);
                        }
                        AR2DD_FieldSenderComSpec(comSpec, ddComSpec);
                        i++;
                    }
                }
                else
                {
                    // No existing field sender com specs, so every source spec is appended.
                    foreach (V4.IFieldSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<V4.IFieldSenderComSpec>())
                    {
                        dd.FieldSenderComSpec item = destObj.AddFieldSenderComSpec(ref childrenCount);
                        AR2DD_FieldSenderComSpec(comSpec, item);
                    }
                }
            }

            //ProvidedInterfaceTref
            V4.IServiceInterface serviceInterface;
            // The target must be a ServiceInterface. This port kind, like the persistency and
            // diagnostic ports, has no port API option step.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.IServiceInterface>(out serviceInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.ServiceProvidePort.ServiceInterfaceRef), "") )
            {
                // Looks up the DD service interface built for the AUTOSAR service interface.
                dd.ServiceInterface referencedObj = this.ImportDemandingServer.GetServiceInterface(serviceInterface);
                if ( referencedObj != null )
                {
                    destObj.SetServiceInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The service interface resolved but has no DD counterpart; an error is
                    // reported and ServiceInterfaceRef stays unset.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "ServiceInterface", nameof(dd.ServiceProvidePort.ServiceInterfaceRef)).Submit();
                }
            }
            //Admin
            TranslateAdminData( srcObj , destObj );
        }

        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::PersistencyProvidePort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::PersistencyProvidePort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.PersistencyProvidePort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            //ProvidedInterfaceTref
            V4.IPersistencyKeyValueStorageInterface persistencyKeyValueDatabaseInterface;
            // An AUTOSAR key-value storage interface is the accepted target, and it is stored in
            // the DD key-value database interface reference; this port kind has no com spec step.
            if ( srcObj.ProvidedInterfaceTref.TryGetTarget<V4.IPersistencyKeyValueStorageInterface>(out persistencyKeyValueDatabaseInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, nameof(dd.PersistencyProvidePort.PersistencyKeyValueDatabaseInterfaceRef), "") )
            {
                // Finds the DD key-value database interface for the resolved storage interface, or
                // null.
                dd.PersistencyKeyValueDatabaseInterface referencedObj = this.ImportDemandingServer.GetPersistencyKeyValueDatabaseInterface(persistencyKeyValueDatabaseInterface);
                if ( referencedObj != null )
                {
                    destObj.SetPersistencyKeyValueDatabaseInterfaceRef(referencedObj.NormalizedPath);
                }
                else
                {
                    // The error lists PersistencyKeyValueStorageInterface as the expected AUTOSAR
                    // kind and the DD database interface reference as the property left unset.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(V4.IAbstractProvidedPortPrototype.ProvidedInterfaceTref), srcObj.ProvidedInterfaceTref.TargetPath, "PersistencyKeyValueStorageInterface", nameof(dd.PersistencyProvidePort.PersistencyKeyValueDatabaseInterfaceRef)).Submit();
                }
            }

            //Admin
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Transforms a AR::IPPortPrototype into a DD::DiagnosticProvidePort
        /// </summary>
        /// <param name="srcObj">The AR::IPPortPrototype instance to be transformed</param>
        /// <param name="destObj">The DD::DiagnosticProvidePort instance to be transformed</param>
        internal void AR2DD_PPortPrototype(V4.IPPortPrototype srcObj, dd.DiagnosticProvidePort destObj)
        {
            //Traceability
            TranslateIdentifiable(srcObj, destObj);

            //ProvidedInterfaceTref
            MIP_Translate_DiagnoseInterfaceForPPort(srcObj, destObj);

            //Admin
            TranslateAdminData(srcObj, destObj);
        }



        #endregion

    }
}
