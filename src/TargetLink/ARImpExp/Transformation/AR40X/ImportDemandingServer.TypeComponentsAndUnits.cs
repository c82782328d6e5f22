/*
 * Maps AUTOSAR source objects (implementation data type elements, C++ implementation data types,
 * application record elements, data type mapping sets, compu methods, units, physical dimensions
 * and mode declaration group prototypes) to Data Dictionary objects under a given parent handle.
 * Each Create method derives a short name, builds the child path from the parent's path, and
 * connects to whatever object already sits there. Depending on the connect result and
 * ImportStrategy, it then reuses, replaces or creates the object. On success it stores the source
 * object and the resulting DD object in the shared DemandedDDObjects lookup, which the paired Get
 * methods read back later. Failures are not thrown: a Create method returns null, and a kind
 * mismatch outside Overwrite also submits an error message.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;
    using DataTypeMappingSet = torneTec.TargetLink.DDAPI.DataTypeMappingSet;
    using Unit = torneTec.TargetLink.DDAPI.Unit;
    using System;
    using System.Text;

    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Returns the TypedefComponent at parentHandle/name, or null when a Data Dictionary step
        /// leaves a nonzero code. The branch depends on the first connect result: 0 reuses the
        /// object, or replaces it under Overwrite; object-not-found creates it; ids-different
        /// replaces it under Overwrite and otherwise reports a mismatch; any other code gives null.
        /// </summary>
        internal TypedefComponent CreateTypedefComponent(IImplementationDataTypeElement srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            TypedefComponent df = null;
            string name = string.Empty;
            // A null source also falls into this branch, because a type pattern never matches
            // null. A source that is not referrable, or whose ShortName is empty, gets a generated
            // name rather than failing.
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                // The template receives a type label and a GUID with hyphens turned into
                // underscores, e.g. 1b4e28ba-2fa1-11d2-883f-0016d3cca427 becomes
                // 1b4e28ba_2fa1_11d2_883f_0016d3cca427, so repeated unnamed elements get distinct
                // path segments.
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "ImplementationDataTypeElement",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            // The child path is the parent's Path, a '/', then the name. With parent path
            // /Pool/Typedefs/Rec and name Elem1, the lookup targets /Pool/Typedefs/Rec/Elem1.
            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new TypedefComponent();
            // The returned code, not an exception, picks the branch below. A result of 0 means an
            // object already exists at that path and df is now bound to it.
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                // Under Overwrite the existing object is deleted and a fresh one is created with
                // the same name and parent, so nothing from the old object carries over. Under any
                // other strategy df stays bound to the existing object and is returned as is.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new TypedefComponent(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // The constructor writes its result into ecode through ref, so a failed creation
                // is caught by the final ecode check rather than here.
                df = new TypedefComponent(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Something exists at the path but the typed connect rejected it. ecode is nonzero
                // here, so the method ends with null unless the Overwrite path resets it to 0.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // An untyped DDObject reaches the object the typed wrapper could not bind to,
                    // so it can be deleted before the typed replacement is created. If this
                    // connect fails, its code is kept and the method returns null.
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new TypedefComponent(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    // The connect result is discarded because ddtemp only feeds the error message.
                    // ecode still holds the ids-different code, so df becomes null below.
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // This is the single exit check for every branch. Any nonzero ecode yields null and
            // nothing is recorded, including a code from the first connect that no branch handled.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                // Only successful results are recorded, which makes the object retrievable through
                // GetTypedefComponent for this same source object.
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        /// <summary>
        /// Looks up a TypedefComponent recorded by CreateTypedefComponent. It returns null for a
        /// null source, for a source never recorded, and for a source recorded with another DD
        /// type, because the as cast yields null instead of throwing.
        /// </summary>
        internal TypedefComponent GetTypedefComponent(IImplementationDataTypeElement srcObj)
        {
            TypedefComponent tydfc = null;
            // The null check comes first, so TryGetValue is never called with a null key.
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                tydfc = found as TypedefComponent;
            }

            return tydfc;
        }

        /// <summary>
        /// Runs the same reuse, replace or create sequence as the element overload, here for a C++
        /// implementation data type. Both overloads produce TypedefComponent objects in
        /// DemandedDDObjects, each keyed by its own source object.
        /// </summary>
        internal TypedefComponent CreateTypedefComponent(IStdCppImplementationDataType srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            TypedefComponent df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "StdCppImplementationDataType",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new TypedefComponent();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            // If a typedef is already present and the strategy is not Overwrite, the existing
            // TypedefComponent is recorded and returned unchanged, so data already on it stays.
            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new TypedefComponent(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new TypedefComponent(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new TypedefComponent(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // A first connect code other than 0, not-found or ids-different skips every branch
            // above and ends here as null.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        /// <summary>
        /// Returns the TypedefComponent recorded for this C++ type, or null when nothing of that
        /// type was stored for it.
        /// </summary>
        internal TypedefComponent GetTypedefComponent(IStdCppImplementationDataType srcObj)
        {
            TypedefComponent tycomp = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                tycomp = found as TypedefComponent;
            }
            return tycomp;
        }

        /// <summary>
        /// Builds or reuses an ApplicationDataTypeComponent for one record element under the
        /// record's handle. The element's ShortName becomes the last path segment.
        /// </summary>
        internal ApplicationDataTypeComponent CreateApplicationDataTypeComponent(IApplicationRecordElement srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            ApplicationDataTypeComponent df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "ApplicationRecordElement",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            // The typed wrapper starts empty so that ConnectToDDObject can test whether a
            // component already exists at the path.
            df = new ApplicationDataTypeComponent();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new ApplicationDataTypeComponent(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new ApplicationDataTypeComponent(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Under Overwrite, a differently typed object at this path is replaced by an
                // ApplicationDataTypeComponent. Otherwise this element gets an error message and
                // null.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new ApplicationDataTypeComponent(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // Null means the element has no DD counterpart and was not added to DemandedDDObjects,
            // so callers must check for it.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        /// <summary>
        /// Reads the ApplicationDataTypeComponent stored for a record element. It returns null when
        /// the element is absent or was stored as another type.
        /// </summary>
        internal ApplicationDataTypeComponent GetApplicationDataTypeComponent(IApplicationRecordElement srcObj)
        {
            ApplicationDataTypeComponent appdtc = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                appdtc = found as ApplicationDataTypeComponent;
            }

            return appdtc;
        }

        /// <summary>
        /// Creates or reuses a DataTypeMappingSet for an AUTOSAR mapping set; the alias at the top
        /// makes that name refer to the DDAPI type.
        /// </summary>
        internal DataTypeMappingSet CreateDataTypeMappingSet(IDataTypeMappingSet srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            DataTypeMappingSet df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "DataTypeMappingSet",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new DataTypeMappingSet();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new DataTypeMappingSet(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new DataTypeMappingSet(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Overwrite lets a foreign object at the mapping set's path be replaced. Deletion
                // happens only after the untyped connect succeeds.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new DataTypeMappingSet(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // For example, if the first connect returns ids-different and the strategy is not
            // Overwrite, ecode stays nonzero, the mismatch message is submitted and null is
            // returned here.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        internal DataTypeMappingSet GetDataTypeMappingSet(IDataTypeMappingSet srcObj)
        {
            DataTypeMappingSet dtm = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                dtm = found as DataTypeMappingSet;
            }

            return dtm;
        }

        /// <summary>
        /// Turns a compu method into a DD Scaling object under parentHandle, using the same name
        /// derivation and strategy handling.
        /// </summary>
        internal Scaling CreateScaling(ICompuMethod srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            Scaling df = null;
            string name = string.Empty;
            // Unnamed compu methods get the label CompuMethod in their generated name, even though
            // the DD object created is a Scaling.
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "CompuMethod",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new Scaling();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            // For example, if a Scaling already exists at the path and the strategy is not
            // Overwrite, ecode stays 0 and that existing Scaling is recorded and returned.
            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new Scaling(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new Scaling(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new Scaling(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // Only a Scaling that ended with ecode 0 is added, so GetScaling never returns an
            // object whose creation failed.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        /// <summary>
        /// Returns the Scaling stored for a compu method, or null for a null, unknown or
        /// differently typed entry.
        /// </summary>
        internal Scaling GetScaling(ICompuMethod srcObj)
        {
            Scaling compu = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                compu = found as Scaling;
            }
            return compu;
        }

        /// <summary>
        /// Creates or reuses a DD Unit for an AUTOSAR unit; the alias at the top makes Unit refer
        /// to the DDAPI type.
        /// </summary>
        internal Unit CreateUnit(IUnit srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            Unit df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "Unit",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new Unit();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new Unit(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new Unit(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The replacement Unit is created only if the untyped connect reaches the object;
                // otherwise that connect's error code leads to null.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new Unit(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // Null means the unit was neither reused nor created. The ecode from the constructor
            // or a connect explains why, but it is not returned.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        internal Unit GetUnit(IUnit srcObj)
        {
            Unit un = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                un = found as Unit;
            }
            return un;
        }

        /// <summary>
        /// A physical dimension is also stored as a DD Unit, keyed by the dimension object, so a
        /// unit and a dimension each keep their own entry in DemandedDDObjects.
        /// </summary>
        internal Unit CreateUnit(IPhysicalDimension srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            Unit df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "PhysicalDimension",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            // A Unit already at this path is treated like any existing object: reused, or deleted
            // and recreated under Overwrite. That includes one made from an IUnit with the same
            // short name under the same parent.
            df = new Unit();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new Unit(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new Unit(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new Unit(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                // The dimension is the key, so GetUnit(IPhysicalDimension) finds this Unit.
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        internal Unit GetUnit(IPhysicalDimension srcObj)
        {
            Unit un = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                un = found as Unit;
            }
            return un;
        }

        /// <summary>
        /// Creates or reuses a DD ModeElement for a mode declaration group prototype under
        /// parentHandle, following the same reuse, replace or create sequence.
        /// </summary>
        internal ModeElement CreateModeElement(IModeDeclarationGroupPrototype srcObj, uint parentHandle)
        {
            ushort ecode = 0;
            ModeElement df = null;
            string name = string.Empty;
            if (srcObj is not IAutosarReferrableObject iao || string.IsNullOrEmpty(iao.ShortName))
            {
                name = string.Format(
                    ARImpExp.DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "ModeDeclarationGroupPrototype",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = iao.ShortName;
            }

            var ddparent = new DDObject(parentHandle);
            var objPath = new StringBuilder();
            objPath.Append(ddparent.Path);
            objPath.Append('/');
            objPath.Append(name);

            df = new ModeElement();
            ecode = df.ConnectToDDObject(objPath.ToString(), true);

            if (ecode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    df.Delete();
                    df = new ModeElement(name, parentHandle, ref ecode, true);
                }
            }

            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                df = new ModeElement(name, parentHandle, ref ecode, true);
            }
            else if (ecode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Under Overwrite, an object of another kind at the prototype's path is deleted
                // and replaced by a ModeElement.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    var ddtemp = new DDObject();
                    ecode = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    if (ecode == 0)
                    {
                        ddtemp.Delete();
                        df = new ModeElement(name, parentHandle, ref ecode, true);
                    }
                }
                else
                {
                    var ddtemp = new DDObject();
                    _ = ddtemp.ConnectToDDObject(objPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddtemp, srcObj.ShortName).Submit();
                }
            }

            // Null here covers a failed connect, a failed constructor, or a kind mismatch without
            // Overwrite.
            if (ecode != 0)
            {
                df = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, df);
            }

            return df;
        }

        /// <summary>
        /// Returns the ModeElement recorded for a prototype, or null for a null, unknown or
        /// differently typed entry.
        /// </summary>
        internal ModeElement GetModeElement(IModeDeclarationGroupPrototype srcObj)
        {
            ModeElement mde = null;
            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject found))
            {
                mde = found as ModeElement;
            }

            return mde;
        }
    }
}
