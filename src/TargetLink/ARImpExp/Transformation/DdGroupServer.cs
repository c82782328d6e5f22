using System;
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    /// <summary>
    /// This class holds a mapping of different module names to the DD Group that is used to store the created 
    /// DD objects. It also controls the creation and connection of DD objects any existing or non existing DD
    /// groups.
    /// </summary>
    internal class DdGroupServer<TGroup>
        where TGroup : DDObject, new()
    {
        #region Members

        private string basePath;
        private TGroup baseGroup;
        Dictionary<string, TGroup> mapping = new Dictionary<string, TGroup>();

        #endregion

        #region Constructor

        internal DdGroupServer(string dsddBasePath)
        {
            basePath = dsddBasePath;
        }

        #endregion

        #region Internal Members

        internal void RegisterGroup(string path, TGroup group)
        {
            mapping[path] = group;
        }

        internal TGroup GetGroup(string path)
        {
            TGroup weRetVal;

            if (!mapping.TryGetValue(path, out weRetVal))
            {
                if (!TryCreateDdGroupObject(path, out weRetVal))
                {
                    // GetGroup never creates a group; a failed connect yields null and nothing is
                    // cached, so a later call retries.
                    weRetVal = null;
                }
                else
                {
                    RegisterGroup(path, weRetVal);
                }
            }

            return weRetVal;
        }

        /// <summary>
        /// return group that matches to the specified path. if required group does not exisit a new group will
        /// be created
        /// </summary>
        /// <param name="path">path to demanded group</param>
        /// <returns>a group instance that mathces to the specified path</returns>
        internal TGroup DemandGroup(string path)
        {
            TGroup weRetVal;

            if (!mapping.TryGetValue(path, out weRetVal))
            {
                if (!TryCreateDdGroupObject(path, out weRetVal))
                {
                    // Only reached when no existing group could be connected, so creation of
                    // missing parents is done in CreateGroup.
                    weRetVal = CreateGroup(path);
                }

                // Registered even when CreateGroup returned null, so later calls for this path
                // return the cached null instead of retrying.
                RegisterGroup(path, weRetVal);
            }

            return weRetVal;
        }

        /// <summary>
        /// await a valid path like /Project/application/dataAccess/myDataAccesses
        /// </summary>
        /// <param name="path">valid ddObject path</param>
        /// <param name="group">returns the object that matches the specified path</param>
        /// <returns>true, if ddObject was found, else false</returns>
        private bool TryCreateDdGroupObject(string path, out TGroup group)
        {
            group = new TGroup();

            // A return value of 0 from ConnectToDDObject means the object exists; any other code
            // leaves group null and the caller falls back.
            if(group.ConnectToDDObject(path, true) == 0)
            {
                return true;
            }
            
            group = null;
            return false;
        }

        /// <summary>
        /// create the requested group and all missing group dependent groups above
        /// </summary>
        /// <param name="path">path to demanded group</param>
        /// <returns>a new group-class for the creation above or null</returns>
        private TGroup CreateGroup(string path)
        {
            //First handle the call for connection to base path
            if (DemandBaseGroup(basePath))
            {
                //check if the call refers to basepath --> than return the base group
                if (path == basePath)
                {
                    return baseGroup;
                }
            }

            ushort err = 0;
            int lastIdx = path.LastIndexOf('/');
            if (lastIdx >= 0)
            {
                // Recursion walks up the path one segment at a time until an existing or cached
                // group is found, creating each missing ancestor on the way back down.
                TGroup parent = DemandGroup(path.Substring(0, lastIdx));
                TGroup res = ImportPackageServer.DdGroupFactory.Create<TGroup>(path.Substring(lastIdx + 1), parent.Handle, ref err, true);

                // An already-existing object counts as success, so no message is submitted for it;
                // any other error reports the last path segment but res is still returned.
                if (err != 0 &&
                    err != ErrorCodes._DD_ERROR_OBJECT_ALREADY_EXISTS)
                {
                    // ddcrationfailed errorMessage
                    new ImportObjectCreationFailedErrorMessage(path.Substring(lastIdx + 1)).Submit();
                }
                return res;
            }
            // ddcration large path failed errorMessage
            new ImportObjectCreationFailedErrorMessage(path).Submit();
            return null;
        }


        private bool DemandBaseGroup(string path)
        {
            if (baseGroup == null)
            {
                TGroup aut = new TGroup();
                ushort err = aut.ConnectToDDObject(path, true);
                // Only a missing object triggers creation; any other connect error goes straight
                // to the null check below.
                if (err == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    int last = path.LastIndexOf('/');
                    // Assumes the base path contains a '/'; with none, last is -1 and Substring
                    // throws.
                    string parentPath = path.Substring(0, last);
                    string name = path.Substring(last + 1);
                    DDObject parent = new DDObject();
                    err = parent.ConnectToDDObject(parentPath, true);
                    // A missing parent means the root object is absent, so it is created first and
                    // the base path is connected again before creating it by name.
                    if (err == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                    {
                        parent = CreateAutosar();
                        err = aut.ConnectToDDObject(path, true);
                        if (err == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                        {
                            aut = ImportPackageServer.DdGroupFactory.Create<TGroup>(name, parent.Handle, ref err, true);
                        }
                        else if (err != 0)
                        {
                            aut = null;
                        }
                    }
                    else
                    {
                        aut = ImportPackageServer.DdGroupFactory.Create<TGroup>(name, parent.Handle, ref err, true);
                    }
                }
                else if (err != 0)
                {
                    aut = null;
                }
                if (aut == null)
                {
                    new InternalErrorOccuredErrorMessage("IE056", "The method DemandBaseGroup in DdGroupServer could not connect to a group object.").Submit();
                    // Without a base group nothing can be placed, so the whole transformation is
                    // aborted rather than returning null.
                    throw new Exceptions.TransformationAbortedException();
                }

                baseGroup = aut;
                RegisterGroup(path, aut);
                return true;
            }
            return false;
        }

        private Autosar CreateAutosar()
        {
            ushort err = 0;
            DDServer.GetServer().Pool.CreateAutosar();
            return DDServer.GetServer().Pool.GetAutosar(ref err);
        }


        /// <summary>
        /// Get all groups that were registered
        /// </summary>
        /// <returns>an array of the registered groups</returns>
        internal TGroup[] GetGroups()
        {
            List<TGroup> weRetVal = new List<TGroup>();
            // Several paths may map to the same group instance, so duplicates are dropped while
            // keeping first-registration order.
            foreach (TGroup ds in mapping.Values)
            {
                if (!weRetVal.Contains(ds))
                {
                    weRetVal.Add(ds);
                }
            }
            return weRetVal.ToArray();
        }

        #endregion
    }
}
