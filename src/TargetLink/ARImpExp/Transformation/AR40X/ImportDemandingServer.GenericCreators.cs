using System;
using System.Text;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;
using AR = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Creates the Data Dictionary objects of internal behaviors and mode declaration groups
    /// (runnables, exclusive areas and their nesting orders, mode declaration groups, their modes
    /// and transitions, and mode access points) and the variables of constant specifications.
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Creates a typed Data Dictionary object with the given name below the parent and reports
        /// the result code through ret.
        /// </summary>
        private delegate T DDObjectCreator<T>(string name, uint parentHandle, ref ushort ret);


        /// <summary>
        /// Finds or creates the Runnable for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.Runnable CreateRunnable(AR.IRunnableEntity srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "RunnableEntity", parentHandle, (string name, uint parent, ref ushort ret) => new DD.Runnable(name, parent, ref ret, true));
        }

        /// <summary>
        /// Returns the Runnable created for srcObj by CreateRunnable, or null for a null source, a source
        /// not created yet, or an entry of another kind.
        /// </summary>
        internal DD.Runnable GetRunnable(AR.IRunnableEntity srcObj)
        {
            return this.GetDemandedDDObject<DD.Runnable>(srcObj);
        }

        /// <summary>
        /// Finds or creates the ModeDeclarationGroup for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ModeDeclarationGroup CreateModeDeclarationGroup(AR.IModeDeclarationGroup srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ModeDeclarationGroup", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ModeDeclarationGroup(name, parent, ref ret, true));
        }

        /// <summary>
        /// Returns the ModeDeclarationGroup created for srcObj by CreateModeDeclarationGroup, or null for a null source, a source
        /// not created yet, or an entry of another kind.
        /// </summary>
        internal DD.ModeDeclarationGroup GetModeDeclarationGroup(AR.IModeDeclarationGroup srcObj)
        {
            return this.GetDemandedDDObject<DD.ModeDeclarationGroup>(srcObj);
        }

        /// <summary>
        /// Finds or creates the ModeDeclaration for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ModeDeclaration CreateModeDeclaration(AR.IModeDeclaration srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ModeDeclaration", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ModeDeclaration(name, parent, ref ret, true));
        }

        /// <summary>
        /// Returns the ModeDeclaration created for srcObj by CreateModeDeclaration, or null for a null source, a source
        /// not created yet, or an entry of another kind.
        /// </summary>
        internal DD.ModeDeclaration GetModeDeclaration(AR.IModeDeclaration srcObj)
        {
            return this.GetDemandedDDObject<DD.ModeDeclaration>(srcObj);
        }

        /// <summary>
        /// Finds or creates the ModeTransition for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ModeTransition CreateModeTransition(AR.IModeTransition srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ModeTransition", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ModeTransition(name, parent, ref ret, true));
        }

        /// <summary>
        /// Finds or creates the ModeAccessPoint for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ModeAccessPoint CreateModeAccessPoint(AR.IModeAccessPoint srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ModeAccessPoint", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ModeAccessPoint(name, parent, ref ret, true));
        }

        /// <summary>
        /// Finds or creates the ExclusiveArea for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ExclusiveArea CreateExclusiveArea(AR.IExclusiveArea srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ExclusiveArea", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ExclusiveArea(name, parent, ref ret, true));
        }

        /// <summary>
        /// Returns the ExclusiveArea created for srcObj by CreateExclusiveArea, or null for a null source, a source
        /// not created yet, or an entry of another kind.
        /// </summary>
        internal DD.ExclusiveArea GetExclusiveArea(AR.IExclusiveArea srcObj)
        {
            return this.GetDemandedDDObject<DD.ExclusiveArea>(srcObj);
        }

        /// <summary>
        /// Finds or creates the ExclusiveAreaNestingOrder for srcObj below the parent at parentHandle; see
        /// <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.ExclusiveAreaNestingOrder CreateExclusiveAreaNestingOrder(AR.IExclusiveAreaNestingOrder srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ExclusiveAreaNestingOrder", parentHandle, (string name, uint parent, ref ushort ret) => new DD.ExclusiveAreaNestingOrder(name, parent, ref ret, true));
        }

        /// <summary>
        /// Returns the ExclusiveAreaNestingOrder created for srcObj by CreateExclusiveAreaNestingOrder, or null for a null source, a source
        /// not created yet, or an entry of another kind.
        /// </summary>
        internal DD.ExclusiveAreaNestingOrder GetExclusiveAreaNestingOrder(AR.IExclusiveAreaNestingOrder srcObj)
        {
            return this.GetDemandedDDObject<DD.ExclusiveAreaNestingOrder>(srcObj);
        }

        /// <summary>
        /// Finds or creates the Variable for a constant specification below the parent at
        /// parentHandle; see <see cref="CreateDemandedDDObject{T}"/>.
        /// </summary>
        internal DD.Variable CreateVariable(AR.IConstantSpecification srcObj, uint parentHandle)
        {
            return this.CreateDemandedDDObject(srcObj, "ConstantSpecification", parentHandle, (string name, uint parent, ref ushort ret) => new DD.Variable(name, parent, out ret, true));
        }


        /// <summary>
        /// Finds or creates the object named after srcObj under the parent at parentHandle, and
        /// returns null when the data dictionary reports any error. A source without a short name
        /// gets a generated, collision-free name. Under Overwrite, an existing object at the same
        /// path is deleted and built again; otherwise a matching existing object is reused as it
        /// is, and a mismatching one is reported instead of replaced. Only a connected or created
        /// object is recorded, keyed by srcObj.
        /// </summary>
        private T CreateDemandedDDObject<T>(IAutosarObject srcObj, string kindName, uint parentHandle, DDObjectCreator<T> create)
            where T : DD.DDObject, new()
        {
            ushort ret = 0;
            string objName = string.Empty;
            IAutosarReferrableObject referrableObject = srcObj as IAutosarReferrableObject;
            if (referrableObject == null || string.IsNullOrEmpty(referrableObject.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, kindName, Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = referrableObject.ShortName;
            }

            // The lookup path is the parent's path, a slash, and then the name.
            DD.DDObject parentDDObj = new DD.DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);

            T demandedDDObject = new T();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString(), true);
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = create(objName, parentHandle, ref ret);
                }
            }
            else if (ret == DD.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = create(objName, parentHandle, ref ret);
            }
            else if (ret == DD.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An untyped DDObject accepts whatever object sits at the path.
                DD.DDObject conflictDDObj = new DD.DDObject();
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    ret = conflictDDObj.ConnectToDDObject(builder.ToString(), true);
                    if (ret == 0)
                    {
                        conflictDDObj.Delete();
                        demandedDDObject = create(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    conflictDDObj.ConnectToDDObject(builder.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, objName).Submit();
                }
            }

            if (ret != 0)
            {
                return null;
            }

            this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            return demandedDDObject;
        }

        /// <summary>
        /// Returns the object recorded for srcObj, or null for a null source, a source not
        /// recorded, or an entry of another kind.
        /// </summary>
        private T GetDemandedDDObject<T>(IAutosarObject srcObj)
            where T : DD.DDObject
        {
            DD.DDObject demandedObject;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
            {
                return demandedObject as T;
            }

            return null;
        }
    }
}
