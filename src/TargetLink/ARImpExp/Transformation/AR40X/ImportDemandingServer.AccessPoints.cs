using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Linq;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Centralizes the demanding of objects from the DataDictionary.
    /// Mapping of objects from DataDictionary to ARObject are stored as well.
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Creates the data object of type DataSendPoint onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal DataSendPoint CreateDataSendPoint(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            DataSendPoint dataSendPoint = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            // A srcObj that does not implement IAutosarReferrableObject is handled the same way as
            // one with a null or empty short name.
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                // A fallback name is needed when srcObj has no usable short name, because the DD
                // path below needs a last segment. The GUID's dashes become underscores. For
                // example, "1b4e28ba-2fa1-11d2-883f-0016d3cca427" becomes
                // "1b4e28ba_2fa1_11d2_883f_0016d3cca427". It is put into the name template
                // together with "VariableAccess". Each call produces a new GUID, so two unnamed
                // accesses never collide. It also means a re-import never finds the earlier
                // generated entry.
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            // The lookup path is the parent's DD path, then "/", then the short name. For example,
            // "/Pool/Comp" and "Acc" give "/Pool/Comp/Acc". The creating constructors take the
            // name and the parent handle separately, and they must resolve to this same path.
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            dataSendPoint = new DataSendPoint();
            // The typed connect decides between the branches below. Zero means found with a
            // matching type. The not-found code means the path is free. The ids-different code
            // means another object type holds the path.
            rc = dataSendPoint.ConnectToDDObject(path.ToString(), true);
            // rc == 0 means an object of the matching type already exists at the path. Without
            // Overwrite, that existing object is reused as it is and still mapped to srcObj below.
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Overwrite replaces the object rather than updating it, so anything stored on
                    // the old entry is lost. The old entry is deleted first so the new one can
                    // take the same name.
                    dataSendPoint.Delete();
                    dataSendPoint = new DataSendPoint(shortName, parentHandle, ref rc, true);
                }
            }
            else if(rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                dataSendPoint = new DataSendPoint(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    // The typed connect failed because the object at the path has a different
                    // type. A plain DDObject is used to reach it anyway so it can be deleted. If
                    // this connect also fails, rc stays nonzero and the method returns null.
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        // The new object is created only after the old one is deleted, because
                        // both use the same short name under the same parent. The constructor
                        // reports its result through rc, and that value decides below whether the
                        // mapping is stored.
                        dataSendPoint = new DataSendPoint(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    // Without Overwrite, an object of another type at this path is left untouched.
                    // The caller gets null instead of a replacement.
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    // The mismatch is reported against the object that actually sits at the path,
                    // so the message can name it, while rc keeps the ids-different code and the
                    // method returns null without storing a mapping.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            // A zero rc here means one of two things: an object was reused, or an object was
            // created. Any other code, including an unhandled one from ConnectToDDObject, gives
            // null and no mapping. So a source object whose DD entry failed is never looked up
            // later.
            if (rc != 0)
            {
                dataSendPoint = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, dataSendPoint);
            }
            // The result is null whenever rc is nonzero at the end. Callers must check for null
            // before using it.
            return dataSendPoint;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal DataSendPoint GetDataSendPoint(IVariableAccess srcObj)
        {
            DataSendPoint result = null;
            DDObject obj = null;
            // Lookup only finds source objects that an earlier Create call stored. The "as" cast
            // returns null when the stored object for srcObj has a different DD type, so a null
            // result does not prove that srcObj was never demanded.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as DataSendPoint;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type NvDataReceivePoint onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal NvDataReceivePoint CreateNvDataReceivePoint(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            NvDataReceivePoint nvDataReceivePoint = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            // The same naming rule as CreateDataSendPoint applies: a missing or empty short name
            // falls back to the template filled with "VariableAccess" and a new GUID with
            // underscores.
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            nvDataReceivePoint = new NvDataReceivePoint();
            rc = nvDataReceivePoint.ConnectToDDObject(path.ToString(), true);
            // Zero reuses the existing object, or replaces it under Overwrite. The steps that
            // follow mirror CreateDataSendPoint: the old object is deleted before the new one is
            // created with the same name, and the mapping is stored only when rc ends as zero.
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    nvDataReceivePoint.Delete();
                    nvDataReceivePoint = new NvDataReceivePoint(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                nvDataReceivePoint = new NvDataReceivePoint(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    // Overwrite removes an object of another type through a plain DDObject handle.
                    // If that removal fails, the method returns null.
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        nvDataReceivePoint = new NvDataReceivePoint(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    // Without Overwrite, only a mismatch message is submitted. rc stays nonzero,
                    // so no mapping is stored.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                nvDataReceivePoint = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, nvDataReceivePoint);
            }
            return nvDataReceivePoint;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal NvDataReceivePoint GetNvDataReceivePoint(IVariableAccess srcObj)
        {
            NvDataReceivePoint result = null;
            DDObject obj = null;
            // A null srcObj returns null without a lookup.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as NvDataReceivePoint;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type NvDataSendPoint onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal NvDataSendPoint CreateNvDataSendPoint(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            NvDataSendPoint nvDataSendPoint = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                // The fallback name is built from the template, "VariableAccess" and a new GUID.
                // It is unique on every call.
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            nvDataSendPoint = new NvDataSendPoint();
            // The branching follows the same rules as the other Create methods. Found means reuse,
            // or replace under Overwrite. Not found means create. Ids-different means delete and
            // create under Overwrite, or report otherwise.
            rc = nvDataSendPoint.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    nvDataSendPoint.Delete();
                    nvDataSendPoint = new NvDataSendPoint(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                nvDataSendPoint = new NvDataSendPoint(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        nvDataSendPoint = new NvDataSendPoint(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                nvDataSendPoint = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, nvDataSendPoint);
            }
            return nvDataSendPoint;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal NvDataSendPoint GetNvDataSendPoint(IVariableAccess srcObj)
        {
            NvDataSendPoint result = null;
            DDObject obj = null;
            // Only objects stored by CreateNvDataSendPoint, or another Create call, are found
            // here.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as NvDataSendPoint;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type DataWriteAccess onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal DataWriteAccess CreateDataWriteAccess(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            DataWriteAccess dataWriteAccess = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                // A missing short name gets a new generated name, so it is never matched against
                // an entry from a previous import.
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            dataWriteAccess = new DataWriteAccess();
            // The typed connect is what detects that an object at the path has a different DD
            // type.
            rc = dataWriteAccess.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dataWriteAccess.Delete();
                    dataWriteAccess = new DataWriteAccess(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                dataWriteAccess = new DataWriteAccess(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        dataWriteAccess = new DataWriteAccess(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                dataWriteAccess = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, dataWriteAccess);
            }
            return dataWriteAccess;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal DataWriteAccess GetDataWriteAccess(IVariableAccess srcObj)
        {
            DataWriteAccess result = null;
            DDObject obj = null;
            // A mismatched stored type gives null rather than an exception.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as DataWriteAccess;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type InterRunnableVariableReadAccess onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal InterRunnableVariableReadAccess CreateInterRunnableVariableReadAccess(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            InterRunnableVariableReadAccess interRunnableVariableReadAccess = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            interRunnableVariableReadAccess = new InterRunnableVariableReadAccess();
            // If the short name is the same as that of an existing object of another type, the
            // ids-different branch is taken.
            rc = interRunnableVariableReadAccess.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    interRunnableVariableReadAccess.Delete();
                    interRunnableVariableReadAccess = new InterRunnableVariableReadAccess(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                interRunnableVariableReadAccess = new InterRunnableVariableReadAccess(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        interRunnableVariableReadAccess = new InterRunnableVariableReadAccess(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                interRunnableVariableReadAccess = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, interRunnableVariableReadAccess);
            }
            return interRunnableVariableReadAccess;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal InterRunnableVariableReadAccess GetInterRunnableVariableReadAccess(IVariableAccess srcObj)
        {
            InterRunnableVariableReadAccess result = null;
            DDObject obj = null;
            // Null is returned both for an unknown srcObj and for one mapped to another DD type.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as InterRunnableVariableReadAccess;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type InterRunnableVariableWriteAccess onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal InterRunnableVariableWriteAccess CreateInterRunnableVariableWriteAccess(IVariableAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            InterRunnableVariableWriteAccess interRunnableVariableWriteAccess = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            interRunnableVariableWriteAccess = new InterRunnableVariableWriteAccess();
            // A result of zero keeps the existing write access object unless the strategy is
            // Overwrite.
            rc = interRunnableVariableWriteAccess.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    interRunnableVariableWriteAccess.Delete();
                    interRunnableVariableWriteAccess = new InterRunnableVariableWriteAccess(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                interRunnableVariableWriteAccess = new InterRunnableVariableWriteAccess(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        interRunnableVariableWriteAccess = new InterRunnableVariableWriteAccess(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                interRunnableVariableWriteAccess = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, interRunnableVariableWriteAccess);
            }
            return interRunnableVariableWriteAccess;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar variable access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal InterRunnableVariableWriteAccess GetInterRunnableVariableWriteAccess(IVariableAccess srcObj)
        {
            InterRunnableVariableWriteAccess result = null;
            DDObject obj = null;
            // Null is returned both for an unknown srcObj and for one mapped to another DD type.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                result = obj as InterRunnableVariableWriteAccess;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type CalPrmAccessPoint onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal CalPrmAccessPoint CreateCalPrmAccessPoint(IParameterAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            CalPrmAccessPoint calPrmAccessPoint = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                // Parameter accesses use "ParameterAccess" in the generated name instead of
                // "VariableAccess". Everything else follows the same rules as the variable access
                // methods.
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            calPrmAccessPoint = new CalPrmAccessPoint();
            // Found, not found and ids-different are handled exactly as in the variable access
            // methods.
            rc = calPrmAccessPoint.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    calPrmAccessPoint.Delete();
                    calPrmAccessPoint = new CalPrmAccessPoint(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                calPrmAccessPoint = new CalPrmAccessPoint(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        calPrmAccessPoint = new CalPrmAccessPoint(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    // Without Overwrite, the mismatch message names both the DD object at the path
                    // and the AUTOSAR short name. Null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            if (rc != 0)
            {
                calPrmAccessPoint = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, calPrmAccessPoint);
            }
            return calPrmAccessPoint;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar parameter access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal CalPrmAccessPoint GetCalPrmAccessPoint(IParameterAccess srcObj)
        {
            CalPrmAccessPoint result = null;
            DDObject obj = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                // The cast yields null if the same parameter access was mapped as another DD type,
                // for example by CreateSharedCalPrmVariableAccess.
                result = obj as CalPrmAccessPoint;
            }
            return result;
        }

        /// <summary>
        /// Creates the data object of type SharedCalPrmVariableAccess onto the DD.
        /// </summary>
        /// <param name="srcObj">The source AUTOSAR object.</param>
        /// <param name="parentHandle">The handle of parent object in DataDictionary.</param>
        /// <returns>The object demanded</returns>
        internal SharedCalPrmVariableAccess CreateSharedCalPrmVariableAccess(IParameterAccess srcObj, uint parentHandle)
        {
            ushort rc = 0;
            SharedCalPrmVariableAccess sharedCalPrmVariableAccess = null;
            String shortName = String.Empty;
            IAutosarReferrableObject temp = srcObj as IAutosarReferrableObject;
            if (temp == null || String.IsNullOrEmpty(temp.ShortName))
            {
                // The "ParameterAccess" template with a new GUID is used when there is no short
                // name.
                shortName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterAccess", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                shortName = temp.ShortName;
            }
            DDObject parentDDObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObject.Path);
            path.Append("/");
            path.Append(shortName);

            // Try to detect already existing objects.
            sharedCalPrmVariableAccess = new SharedCalPrmVariableAccess();
            // The reuse, replace or report behaviour depends only on ImportStrategy and the
            // connect result.
            rc = sharedCalPrmVariableAccess.ConnectToDDObject(path.ToString(), true);
            if (rc == 0)
            {
                // an object with given identifier does already exists.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    sharedCalPrmVariableAccess.Delete();
                    sharedCalPrmVariableAccess = new SharedCalPrmVariableAccess(shortName, parentHandle, ref rc, true);
                }
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // no object with this identifier exists.
                sharedCalPrmVariableAccess = new SharedCalPrmVariableAccess(shortName, parentHandle, ref rc, true);
            }
            else if (rc == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject different = new DDObject();
                    rc = different.ConnectToDDObject(path.ToString(), true);
                    if (rc == 0)
                    {
                        different.Delete();
                        sharedCalPrmVariableAccess = new SharedCalPrmVariableAccess(shortName, parentHandle, ref rc, true);
                    }
                }
                else
                {
                    DDObject different = new DDObject();
                    different.ConnectToDDObject(path.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(different, srcObj.ShortName).Submit();
                }
            }

            // The mapping is stored only on success, so GetSharedCalPrmVariableAccess returns null
            // for any access whose creation failed.
            if (rc != 0)
            {
                sharedCalPrmVariableAccess = null;
            }
            else
            {
                // store mapping..
                DemandedDDObjects.Add(srcObj, sharedCalPrmVariableAccess);
            }
            return sharedCalPrmVariableAccess;
        }


        /// <summary>
        /// Gets the dsDD object demanded for the given source object.
        /// </summary>
        /// <param name="srcObj">The source autosar parameter access to extract required informations.</param>
        /// <returns>The demanded object or null.</returns>
        internal SharedCalPrmVariableAccess GetSharedCalPrmVariableAccess(IParameterAccess srcObj)
        {
            SharedCalPrmVariableAccess result = null;
            DDObject obj = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out obj))
            {
                // The cast yields null if srcObj was stored as a CalPrmAccessPoint instead.
                result = obj as SharedCalPrmVariableAccess;
            }
            return result;
        }
    }
}
