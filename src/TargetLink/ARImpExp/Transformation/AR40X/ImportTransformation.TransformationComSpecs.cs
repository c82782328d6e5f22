/*
 * Copies settings from source model objects (the V403 domain classes) onto TargetLink
 * data-dictionary objects, one source/destination pair per method. These cover internal-behavior
 * data, event, data, client and server com specs, inter-runnable triggering policy and mode
 * transitions. Each method reads the source, resolves referenced objects through
 * ImportDemandingServer, and writes the result as paths, enum values or child objects on the
 * destination. Methods that need a child container look it up first and create it only when the
 * lookup reports none. Unresolvable references and unsupported values are reported by submitting
 * import error messages, and mapping then continues with the next item.
 */
using System;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using AsynchronousServerCallResultPoint = torneTec.TargetLink.DDAPI.AsynchronousServerCallResultPoint;
using ClientComSpec = torneTec.TargetLink.DDAPI.ClientComSpec;
using IncludedDataTypeSet = torneTec.TargetLink.DDAPI.IncludedDataTypeSet;
using InternalTriggeringPoint = torneTec.TargetLink.DDAPI.InternalTriggeringPoint;
using ModeTransition = torneTec.TargetLink.DDAPI.ModeTransition;
using ServerComSpec = torneTec.TargetLink.DDAPI.ServerComSpec;
using System.Linq;
using torneTec.TargetLink.ARImpExp.Messages;
using System.IO;
using System.Xml;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation : IImportTransformation
    {
        #region IB related mapping functions

        /// <summary>
        /// Resolves each data type reference of the source set to a data-dictionary typedef and
        /// stores the typedef's normalized path as an indexed type on the destination set.
        /// References that point to anything other than an implementation data type, or whose
        /// typedef cannot be found, are reported and skipped rather than aborting the import.
        /// </summary>
        internal void MIP_TranslateIncludedDataTypeSets(IIncludedDataTypeSet srcObj, IncludedDataTypeSet destObj)
        {
            // An empty reference list leaves the destination set untouched.
            if (srcObj.DataTypeRefs.Count > 0)
            {
                // Slot counter for the destination; it advances only when a type is actually
                // written.
                int i = 1;
                foreach (IAutosarDataTypeObjectRef dataTypeRef in srcObj.DataTypeRefs)
                {
                    // The pattern match also fails for a null target, so unresolved references
                    // fall through to the error branch below.
                    if (dataTypeRef.Target is IImplementationDataType type)
                    {
                        // Looks up the data-dictionary typedef created for this source type; null
                        // means no matching typedef exists.
                        var newType = this.ImportDemandingServer.GetTypedef(type);
                        if (newType != null)
                        {
                            // The first resolved type is written to slot 0; every later one uses
                            // the current counter value.
                            if (i == 1)
                            {
                                destObj.SetType(0, newType.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetType(i, newType.NormalizedPath);
                            }

                            // Failed references do not advance the counter, so they consume no
                            // slot.
                            i = i + 1;
                        }
                        else
                        {
                            // The typedef lookup failed: the error is attached to the destination
                            // set and the loop carries on with the next reference.
                            new ImportInvalidReferenceErrorMessage(destObj, "DataTypeRefs", dataTypeRef.TargetPath, "ImplementationDataType", "Type").Submit();
                        }
                    }
                    else
                    {
                        // Same message for a reference whose target is missing or is not an
                        // implementation data type.
                        new ImportInvalidReferenceErrorMessage(destObj, "DataTypeRefs", dataTypeRef.TargetPath, "ImplementationDataType", "Type").Submit();
                    }
                }

            }
        }

        /// <summary>
        /// The activation reason name is taken directly from the source short name, with no
        /// validation.
        /// </summary>
        internal void MIP_TranslateActivationReasonName(IExecutableEntityActivationReason srcObj, ActivationReason destObj)
        {
            destObj.Name = srcObj.ShortName;
        }

        /// <summary>
        /// Adds one asynchronous server call result point under the destination runnable for each
        /// result point of the source runnable, creating the container object first if the runnable
        /// has none.
        /// </summary>
        internal void AR2DD_RunnableEntity_Secondary(IRunnableEntity srcObj, Runnable destObj)
        {

            // Without source result points no container is created.
            if (srcObj.AsynchronousServerCallResultPoints.Count > 0)
            {
                DDObject AsyncServerCallResultPointDDObject;
                ushort count = 0;
                // The count passed by reference comes back from the lookup; zero is taken to mean
                // the container does not exist yet.
                AsyncServerCallResultPointDDObject = destObj.GetAsynchronousServerCallResultPoints(ref count);
                if (count == 0)
                {
                    // After creating the container it is looked up again so that the handle used
                    // below refers to the new object.
                    count = destObj.CreateAsynchronousServerCallResultPoints();
                    AsyncServerCallResultPointDDObject = destObj.GetAsynchronousServerCallResultPoints(ref count);
                }

                // Reads the result point children already present in the container, reusing the
                // same count variable.
                var AsyncServerCallResultsPointNodes = AsyncServerCallResultPointDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_AsynchronousServerCallResultsPoint, ref count);
                if (AsyncServerCallResultsPointNodes.Count > 0)
                {
                    ushort iter = 0;
                    // Each source result point gets its own newly created destination object under
                    // the container handle.
                    foreach (IAsynchronousServerCallResultPoint autosarAsynchronousServerCallResultPoint in srcObj.AsynchronousServerCallResultPoints)
                    {
                        AsynchronousServerCallResultPoint asyncServerCall = null;
                        // The creation call receives the source point and the container handle, so
                        // the new object becomes a child of the container.
                        asyncServerCall = ImportDemandingServer.CreateAsynchronousServerCallResultPoint(autosarAsynchronousServerCallResultPoint, AsyncServerCallResultPointDDObject.Handle);
                        // When creation returns null, the detailed mapping for that point is
                        // skipped and the loop continues.
                        if (asyncServerCall != null)
                        {
                            AR2DD_AsynchronousServerCallResultPoint(autosarAsynchronousServerCallResultPoint, asyncServerCall);
                            iter++;
                        }
                    }
                }
                else
                {
                    // No result points exist in the container yet: each source point is created
                    // and mapped the same way.
                    foreach (IAsynchronousServerCallResultPoint autosarAsynchronousServerCallResultPoint in srcObj.AsynchronousServerCallResultPoints)
                    {
                        AsynchronousServerCallResultPoint asyncServerCall = ImportDemandingServer.CreateAsynchronousServerCallResultPoint(autosarAsynchronousServerCallResultPoint, AsyncServerCallResultPointDDObject.Handle);
                        if (asyncServerCall != null)
                        {
                            AR2DD_AsynchronousServerCallResultPoint(autosarAsynchronousServerCallResultPoint, asyncServerCall);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serializes the source internal behavior's admin data to an XML fragment and stores that
        /// text as a property on an admin data child of the destination component, creating the
        /// child on demand.
        /// </summary>
        internal void MIP_Translate_IB_AdminData(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            var swAdminDataValue = string.Empty;
            // Admin data without any special data groups counts as having nothing relevant, so
            // nothing is written.
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                var stringWriter = new StringWriter();
                // Omitting the declaration and using Auto conformance lets the writer emit a bare
                // fragment instead of a full document.
                var xmlWriterSettings = new XmlWriterSettings()
                {
                    OmitXmlDeclaration = true,
                    ConformanceLevel = ConformanceLevel.Auto
                };

                var xlmWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
                try
                {
                    // The writer is flushed and closed before the buffer is read, so the captured
                    // string holds the complete output.
                    srcObj.AdminData.WriteAsXml(xlmWriter);
                    xlmWriter.Flush();
                    xlmWriter.Close();
                    // The value is assigned only after a successful write, so any exception leaves
                    // it empty and the later block is skipped.
                    swAdminDataValue = stringWriter.ToString();
                }
                catch
                {
                    //do not proceed if anything wrong in conversion
                }
            }

            //if any relavant data is found, then dump to destination object
            if (!string.IsNullOrEmpty(swAdminDataValue))
            {
                // Reuses an existing child at this path, otherwise adds one of the
                // internal-behavior admin data kind.
                var demandTLAdminData = destObj.GetChildByPath("AdminDataOfInternalBehavior", false) ??
                                        destObj.AddChild("AdminDataOfInternalBehavior", ObjectKindEnum.ObjectKind_SwcIBTLAdminData, -1);

                if (demandTLAdminData != null)
                {
                    var propertyList = new PropertyValueList();
                    // A return value of 0 is treated as a successful connection; on any other
                    // value no property is added.
                    if (propertyList.ConnectToDDObject(demandTLAdminData.Handle, emptyProperties: true) == 0)
                    {
                        // The property name comes from a helper; an empty name leaves the child
                        // without the value.
                        var propertyName = GetAdminDataPropertyName();
                        if (!string.IsNullOrEmpty(propertyName))
                        {
                            propertyList.AddProperty(propertyName, swAdminDataValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the source termination and restart setting onto the destination component property.
        /// </summary>
        internal void MIP_Translate_IB_TerminationAndRestart(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            // If the source does not carry the setting at all, the destination property stays as
            // it is.
            if (srcObj.HasHandleTerminationAndRestart)
            {
                // NO_SUPPORT is represented by removing the property rather than by storing a
                // value.
                if (srcObj.HandleTerminationAndRestart == HandleTerminationAndRestartEnum.NO_SUPPORT)
                {
                    destObj.DeleteProperty("TerminationAndRestart");
                }
                else
                {
                    // Every other source value is converted through the lookup dictionary before
                    // being set.
                    destObj.SetTerminationAndRestart(arHandleTerminationAndRestartEnumDictionary[srcObj.HandleTerminationAndRestart]);
                }
            }
        }
        #endregion

        #region Event SR related mapping functions
        /// <summary>
        /// Maps the transformation com spec props of a queued receiver com spec onto an event
        /// receiver com spec. End-to-end and user-defined entries are handled in two passes, and
        /// each pass reuses existing destination children by position before appending new ones.
        /// </summary>
        internal void MIP_TranslateTransformationComSpec(IQueuedReceiverComSpec srcObj, EventReceiverComSpec destObj)
        {
            // A source without transformation props leaves the destination untouched and creates
            // no container.
            if (srcObj.TransformationComSpecPropss.Count > 0)
            {
                DDObject TransformationComSpecsDDObject;
                ushort count = 0;
                // A zero count after this lookup means the container is missing; it is created and
                // fetched again so later calls work on a valid object.
                TransformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                if (count == 0)
                {
                    count = destObj.CreateTransformationComSpecs();
                    TransformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                }

                //get endtoend transformation comspecs
                var endToEndTransformationComSpecNodes = TransformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_EndToEndTransformationComSpec, ref count);
                // Existing end-to-end children are overwritten in place instead of being
                // duplicated on repeated imports.
                if (endToEndTransformationComSpecNodes.Count > 0) //If end to end transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = null;
                        // Positional reuse: with 2 existing nodes and 3 source entries, entries 0
                        // and 1 map onto nodes 0 and 1 and entry 2 is appended. Existing nodes
                        // beyond the source count are left unchanged.
                        if (iter < endToEndTransformationComSpecNodes.Count)
                        {
                            e2EConfigString = new EndToEndTransformationComSpec(endToEndTransformationComSpecNodes[iter]);
                        }
                        else
                        { 
                            // Once the existing nodes are used up, further entries are added as
                            // new children.
                            e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        }
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                        iter++;
                    }
                }
                else
                {
                    // With no end-to-end children present, every source entry gets a newly added
                    // child.
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                    }
                }


                // This query runs after the end-to-end pass and only asks for user-defined
                // children, so objects added above are not counted here.
                var userDefinedTransformationComSpecNodes = TransformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_UserDefinedTransformationComSpec, ref count);
                // Same positional reuse as the end-to-end pass, applied to user-defined
                // transformation com specs.
                if (userDefinedTransformationComSpecNodes.Count > 0) //If userdefined transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = null;
                        if (iter < userDefinedTransformationComSpecNodes.Count)
                        {
                            userDefinedString = new UserDefinedTransformationComSpec(userDefinedTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        }
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                        iter++;
                    }
                }
                else
                {
                    // No user-defined children exist: each source entry gets a freshly added
                    // child.
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                    }
                }
            }
        }
        #endregion Event SR

        #region Data SR related mapping function
        /// <summary>
        /// Same two-pass mapping as the event receiver overload, applied to a nonqueued receiver
        /// com spec and a data receiver com spec.
        /// </summary>
        internal void MIP_TranslateTransformationComSpec(INonqueuedReceiverComSpec srcObj, DataReceiverComSpec destObj)
        {

            // Nothing is created on the destination when the source has no transformation props.
            if (srcObj.TransformationComSpecPropss.Count > 0)
            {
                DDObject TransformationComSpecsDDObject;
                ushort count = 0;
                // Container lookup and on-demand creation follow the same rule as in the event
                // receiver overload.
                TransformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                if (count == 0)
                {
                    count = destObj.CreateTransformationComSpecs();
                    TransformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                }

                //get endtoend transformation comspecs
                var endToEndTransformationComSpecNodes = TransformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_EndToEndTransformationComSpec, ref count);
                // Existing end-to-end nodes are reused in source order; the iter index selects the
                // node.
                if (endToEndTransformationComSpecNodes.Count > 0) //If end to end transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = null;
                        if (iter < endToEndTransformationComSpecNodes.Count)
                        {
                            e2EConfigString = new EndToEndTransformationComSpec(endToEndTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            // Entries beyond the existing nodes are appended.
                            e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        }
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                        iter++;
                    }
                }
                else
                {
                    // Fresh destination without end-to-end children: one new child per source
                    // entry.
                    foreach (IEndToEndTransformationComSpecProps Ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        AR2DD_EndToEndTransformationComSpecProps(Ae2EConfigString, e2EConfigString);
                    }
                }


                // User-defined children are fetched separately, after the end-to-end pass has
                // finished.
                var userDefinedTransformationComSpecNodes = TransformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_UserDefinedTransformationComSpec, ref count);
                if (userDefinedTransformationComSpecNodes.Count > 0) //If userdefined transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = null;
                        // Reuse by index while existing user-defined nodes remain, then append.
                        if (iter < userDefinedTransformationComSpecNodes.Count)
                        {
                            userDefinedString = new UserDefinedTransformationComSpec(userDefinedTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        }
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                        iter++;
                    }
                }
                else
                {
                    // One new user-defined child per source entry when none exist yet.
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                    }
                }
            }           
        }

        #endregion

        #region Client Server related mapping functions
        /// <summary>
        /// Server com spec variant of the two-pass transformation com spec mapping; the container
        /// is created on demand and children are reused by position before new ones are appended.
        /// </summary>
        internal void MIP_TranslateTransformationComSpec(IServerComSpec srcObj, ServerComSpec destObj)
        {
            if (srcObj.TransformationComSpecPropss.Count > 0)
            {
                DDObject transformationComSpecsDDObject;
                ushort count = 0;
                // A zero count is taken to mean that no container is present yet.
                transformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                if (count == 0)
                {
                    count = destObj.CreateTransformationComSpecs();
                    transformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                }

                //get endtoend transformation comspecs
                var endToEndTransformationComSpecNodes = transformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_EndToEndTransformationComSpec, ref count);
                // Reusing nodes keeps a repeated import from multiplying end-to-end children.
                if (endToEndTransformationComSpecNodes.Count > 0) //If end to end transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = null;
                        // Example: with 3 existing nodes and 1 source entry, only node 0 is
                        // updated and nodes 1 and 2 stay unchanged.
                        if (iter < endToEndTransformationComSpecNodes.Count)
                        {
                            e2EConfigString = new EndToEndTransformationComSpec(endToEndTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        }
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                        iter++;
                    }
                }
                else
                {
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                    }
                }


                // The user-defined pass queries the container separately from the end-to-end pass.
                var userDefinedTransformationComSpecNodes = transformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_UserDefinedTransformationComSpec, ref count);
                if (userDefinedTransformationComSpecNodes.Count > 0) //If userdefined transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = null;
                        if (iter < userDefinedTransformationComSpecNodes.Count)
                        {
                            userDefinedString = new UserDefinedTransformationComSpec(userDefinedTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        }
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                        iter++;
                    }
                }
                else
                {
                    // No existing user-defined children: each source entry becomes a new child.
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                    }
                }
            }
        }

        /// <summary>
        /// Client com spec variant of the same two-pass transformation com spec mapping.
        /// </summary>
        internal void MIP_TranslateTransformationComSpec(IClientComSpec srcObj, ClientComSpec destObj)
        {
            if (srcObj.TransformationComSpecPropss.Count > 0)
            {
                DDObject transformationComSpecsDDObject;
                ushort count = 0;
                // The container is fetched, or created and then fetched again, before any child is
                // read.
                transformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                if (count == 0)
                {
                    count = destObj.CreateTransformationComSpecs();
                    transformationComSpecsDDObject = destObj.GetTransformationComSpecs(ref count);
                }

                //get endtoend transformation comspecs
                var endToEndTransformationComSpecNodes = transformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_EndToEndTransformationComSpec, ref count);
                // End-to-end entries update existing nodes by index before any new ones are added.
                if (endToEndTransformationComSpecNodes.Count > 0) //If end to end transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = null;
                        if (iter < endToEndTransformationComSpecNodes.Count)
                        {
                            e2EConfigString = new EndToEndTransformationComSpec(endToEndTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        }
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                        iter++;
                    }
                }
                else
                {
                    foreach (IEndToEndTransformationComSpecProps ae2EConfigString in srcObj.TransformationComSpecPropss.GetSubcollection<IEndToEndTransformationComSpecProps>())
                    {
                        EndToEndTransformationComSpec e2EConfigString = destObj.AddEndToEndTransformationComSpec(ref count);
                        AR2DD_EndToEndTransformationComSpecProps(ae2EConfigString, e2EConfigString);
                    }
                }


                // User-defined entries are matched against their own node list, independent of the
                // end-to-end count.
                var userDefinedTransformationComSpecNodes = transformationComSpecsDDObject.GetChildrenByObjectKind(ObjectKindEnum.ObjectKind_UserDefinedTransformationComSpec, ref count);
                if (userDefinedTransformationComSpecNodes.Count > 0) //If userdefined transformation comspec already exists
                {
                    ushort iter = 0;
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = null;
                        // Example: with 0 existing nodes this branch is not taken; with 2 nodes
                        // and 4 entries, two are overwritten and two appended.
                        if (iter < userDefinedTransformationComSpecNodes.Count)
                        {
                            userDefinedString = new UserDefinedTransformationComSpec(userDefinedTransformationComSpecNodes[iter]);
                        }
                        else
                        {
                            userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        }
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                        iter++;
                    }
                }
                else
                {
                    foreach (IUserDefinedTransformationComSpecProps aUserDefinedString in srcObj.TransformationComSpecPropss.GetSubcollection<IUserDefinedTransformationComSpecProps>())
                    {
                        UserDefinedTransformationComSpec userDefinedString = destObj.AddUserDefinedTransformationComSpec(ref count);
                        AR2DD_UserDefinedTransformationComSpecProps(aUserDefinedString, userDefinedString);
                    }
                }
            }
        }


        #endregion //Client Server mapping related function  

        #region TransformationComSpec Mapping

        /// <summary>
        /// Fills one end-to-end transformation com spec: the describable data is copied first, then
        /// the admin data.
        /// </summary>
        internal void MIP_TranslateEndToEndTransformationComSpec(IEndToEndTransformationComSpecProps srcObj, EndToEndTransformationComSpec destObj)
        {
            TranslateDescribable(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);

        }

        /// <summary>
        /// Same describable-then-admin-data copy for a user-defined transformation com spec.
        /// </summary>
        internal void MIP_TranslateUserDefinedTransformationComSpec(IUserDefinedTransformationComSpecProps srcObj, UserDefinedTransformationComSpec destObj)
        {
            TranslateDescribable(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        #endregion

        #region Global Mapping Function
        /// <summary>
        /// Delegates the final synchronisation step to the import server.
        /// </summary>
        internal void SynchroniseAutosarData()
        {
            ImportDemandingServer.SynchroniseAutosar();
        }
        #endregion

        #region Calibration Mapping Function
        /// <summary>
        /// Returns the first conditional data definition variant of a parameter access, or null
        /// when props or variants are missing or empty.
        /// </summary>
        private ISwDataDefPropsConditional GetSwDataDefProps(IParameterAccess autosarParameterAccess)
        {
            // Each level is checked for null before it is used, so an access without props yields
            // null instead of throwing.
            if (autosarParameterAccess.SwDataDefProps != null &&
                autosarParameterAccess.SwDataDefProps.SwDataDefPropsVariants != null &&
                autosarParameterAccess.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                // Only variant 0 is used; any further variants are ignored.
                return autosarParameterAccess.SwDataDefProps.SwDataDefPropsVariants[0];
            }

            return null;
        }
        #endregion

        #region Inter Runnable 40X Mapping functions        
        /// <summary>
        /// Maps the source implementation policy of an internal triggering point onto the
        /// destination enum.
        /// </summary>
        internal void MIP_TranslateIntTriggPoint_ImplPolicy(IInternalTriggeringPoint srcObj, InternalTriggeringPoint destObj)
        {
            // A source without a policy leaves the destination policy unchanged.
            if (!srcObj.HasSwImplPolicy)
                return;

            switch (srcObj.SwImplPolicy)
            {
                case SwImplPolicyEnum.QUEUED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.ImplementationPolicy_Queued);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.ImplementationPolicy_Standard);
                    break;

                // Any policy other than the two mapped ones is reported together with the list of
                // accepted values, and the destination stays unchanged.
                default:
                    new ImportValueUnsupportedErrorMessage(destObj, "SwImplPolicy", srcObj.SwImplPolicy.ToString(), "QUEUED, STANDARD").Submit();
                    break;

            }
        }
        #endregion

        #region ModeSwitch Mapping functions

        /// <summary>
        /// Resolves the entered and exited mode references of a mode transition to data-dictionary
        /// mode declarations and stores their normalized paths. The two references are handled
        /// independently, so a failure on one does not stop the other.
        /// </summary>
        internal void MIP_TranslateEnteredAndExitedModes(IModeTransition srcObj, ModeTransition destObj)
        {
            // If the reference cannot be resolved, nothing is set; any message for that case comes
            // from the options passed to TryGetTarget.
            if (srcObj.EnteredModeRef.TryGetTarget(out IModeDeclaration autosarEnteredMode, 
                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "EnteredModeRef", "EnteredModeRef"))
            {
                // The source mode was found, but a matching mode declaration may still be missing
                // in the data dictionary; null signals that case.
                var enteredModeDeclaration = this.ImportDemandingServer.GetModeDeclaration(autosarEnteredMode);
                if (enteredModeDeclaration != null)
                {
                    destObj.SetEnteredModeRef(enteredModeDeclaration.NormalizedPath);
                }
                else
                {
                    // Reported with the raw target path, because no declaration exists to name.
                    new ImportInvalidReferenceErrorMessage(destObj, "EnteredModeRef", srcObj.EnteredModeRef.TargetPath, "ModeDeclaration", "EnteredModeRef").Submit();
                }
            }

            // The exited mode is processed even when the entered mode failed above.
            if (srcObj.ExitedModeRef.TryGetTarget(out IModeDeclaration autosarExitedMode, 
                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ExitedModeRef", "ExitedModeRef"))
            {
                var exitedModeDeclaration = this.ImportDemandingServer.GetModeDeclaration(autosarExitedMode);
                if (exitedModeDeclaration != null)
                {
                    destObj.SetExitedModeRef(exitedModeDeclaration.NormalizedPath);
                }
                else
                {
                    // A missing declaration for the exited mode is reported in the same way as for
                    // the entered mode.
                    new ImportInvalidReferenceErrorMessage(destObj, "ExitedModeRef", srcObj.ExitedModeRef.TargetPath, "ModeDeclaration", "ExitedModeRef").Submit();
                }
            }
        }

        #endregion
    }
}
