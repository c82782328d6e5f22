using System;
using System.IO;
using torneTec.TargetLink.ARImpExp.Messages;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Class <c>ImportDemandingServer</c> implements methods for creation and getting objects of data dictionaries.
    /// </summary>
    partial class ImportDemandingServer
    {
        ///<summary>  
        /// Creates <c>Executable</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>IExecutable</c> type, which defines parameters of the <c>Executable</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>Executable</c>.</param>  
        ///<returns>
        ///Returns an object of Executable type, if creation is successful. Else it returns null.
        ///</returns>  
        internal Executable CreateExecutable(DomainClasses.Autosar.V403.IExecutable srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            Executable executable = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Without a usable short name, a unique name is built from the default template,
                // the type word and a GUID. The dashes become underscores, so for example
                // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 turns into
                // 1b4e28ba_2fa1_11d2_883f_0016d3cca427.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "Executable", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            // The parent's path is read from its handle, so the new entry's path is that path plus
            // "/" and the name, for example "/Pool/Exe" and "Exe" giving "/Pool/Exe/Exe".
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            executable = new Executable();
            // The lookup runs by full path, not by handle, so an entry of the same name anywhere
            // else in the dictionary is never matched. A return of 0 means an entry of the
            // expected kind already sits at this path.
            retVal = executable.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused as it is and still gets mapped
                // below, so a repeated import keeps entries the user may have edited.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The old entry must be deleted before the new one is created, because both
                    // would have the same name under the same parent.
                    executable.Delete();
                    // This constructor reports its result through retVal, so a failed re-creation
                    // leaves retVal nonzero and the method returns null.
                    executable = new Executable(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                executable = new Executable(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind already holds this path. It is removed only under
                // Overwrite; otherwise it stays and the import of this element fails.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A plain DDObject is used here because the typed Executable could not connect
                    // to an entry of a different kind.
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    // If even the generic connect fails, retVal keeps that error, nothing is
                    // deleted and null is returned.
                    if (retVal == 0) { obj.Delete(); executable = new Executable(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    // The connect result is ignored, because this object only feeds the mismatch
                    // message.
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal still holds the mismatch code here, so after the message is submitted
                    // the method returns null and records no mapping.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Any other error code from the first connect reaches this point without a create
            // attempt, and also yields null.
            if (retVal != 0)
            {
                executable = null;
            }
            else
            {
                // The mapping is stored only on success, so GetExecutable returns null for every
                // element whose import failed or was refused.
                DemandedDDObjects.Add(srcObj, executable);
            }
            return executable;
        }
        ///<summary>  
        /// Gets an object of type <c>Executable</c> that is mapped to <c>IExecutable</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>IExecutable</c>, which refers to some <c>Executable</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>Executable</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal Executable GetExecutable(DomainClasses.Autosar.V403.IExecutable srcObj)
        {
            Executable dest = null;
            DDObject destObj;
            // A null source object is answered with null before the map is touched.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // The "as" cast yields null when the stored entry is of another type, so a lookup
                // with the wrong getter returns null instead of throwing.
                dest = destObj as Executable;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>SwSystemconst</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>ISwSystemconst</c> type, which defines parameters of the <c>SwSystemconst</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>SwSystemconst</c>.</param>  
        ///<returns>
        ///Returns an object of SwSystemconst type, if creation is successful. Else it returns null.
        ///</returns>  
        internal SwSystemconst CreateSwSystemconst(DomainClasses.Autosar.V403.ISwSystemconst srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            SwSystemconst swSystemconst = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A missing short name is replaced by a unique name made from the template, the
                // type word and a GUID whose dashes become underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwSystemconst", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            swSystemconst = new SwSystemconst();
            // A return of 0 means an entry of the expected kind already sits at this path; the
            // other codes are handled below.
            retVal = swSystemconst.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused and mapped as it is.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The old entry is deleted first, because the new one takes the same name
                    // under the same parent.
                    swSystemconst.Delete();
                    swSystemconst = new SwSystemconst(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                swSystemconst = new SwSystemconst(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds this path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A generic DDObject is used because the typed object cannot connect to an
                    // entry of another kind.
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); swSystemconst = new SwSystemconst(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal keeps the mismatch code, so null is returned and no mapping is
                    // recorded.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Unhandled error codes and failed creates all end here and give null.
            if (retVal != 0)
            {
                swSystemconst = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, swSystemconst);
            }
            return swSystemconst;
        }
        ///<summary>  
        /// Gets an object of type <c>SwSystemconst</c> that is mapped to <c>ISwSystemconst</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>ISwSystemconst</c>, which refers to some <c>SwSystemconst</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>SwSystemconst</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal SwSystemconst GetSwSystemconst(DomainClasses.Autosar.V403.ISwSystemconst srcObj)
        {
            SwSystemconst dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is not a SwSystemconst.
                dest = destObj as SwSystemconst;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>SwSystemconstantValueSet</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>ISwSystemconstantValueSet</c> type, which defines parameters of the <c>SwSystemconstantValueSet</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>SwSystemconstantValueSet</c>.</param>  
        ///<returns>
        ///Returns an object of SwSystemconstantValueSet type, if creation is successful. Else it returns null.
        ///</returns>  
        internal SwSystemconstantValueSet CreateSwSystemconstantValueSet(DomainClasses.Autosar.V403.ISwSystemconstantValueSet srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            SwSystemconstantValueSet swSystemconstantValueSet = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A unique fallback name is built from the template, the type word and a GUID with
                // underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwSystemconstantValueSet", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            swSystemconstantValueSet = new SwSystemconstantValueSet();
            // A return of 0 means an entry of the expected kind already sits at this path.
            retVal = swSystemconstantValueSet.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is kept and reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The old entry is deleted before it is re-created under the same name and
                    // parent.
                    swSystemconstantValueSet.Delete();
                    swSystemconstantValueSet = new SwSystemconstantValueSet(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                swSystemconstantValueSet = new SwSystemconstantValueSet(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is deleted only under Overwrite;
                // otherwise a mismatch is reported.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); swSystemconstantValueSet = new SwSystemconstantValueSet(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal still holds the mismatch code, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // On any nonzero code no mapping is recorded and null is returned.
            if (retVal != 0)
            {
                swSystemconstantValueSet = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, swSystemconstantValueSet);
            }
            return swSystemconstantValueSet;
        }
        ///<summary>  
        /// Gets an object of type <c>SwSystemconstantValueSet</c> that is mapped to <c>ISwSystemconstantValueSet</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>ISwSystemconstantValueSet</c>, which refers to some <c>SwSystemconstantValueSet</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>SwSystemconstantValueSet</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal SwSystemconstantValueSet GetSwSystemconstantValueSet(DomainClasses.Autosar.V403.ISwSystemconstantValueSet srcObj)
        {
            SwSystemconstantValueSet dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is of another type.
                dest = destObj as SwSystemconstantValueSet;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>PredefinedVariant</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>IPredefinedVariant</c> type, which defines parameters of the <c>PredefinedVariant</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>PredefinedVariant</c>.</param>  
        ///<returns>
        ///Returns an object of PredefinedVariant type, if creation is successful. Else it returns null.
        ///</returns>  
        internal PredefinedVariant CreatePredefinedVariant(DomainClasses.Autosar.V403.IPredefinedVariant srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            PredefinedVariant predefinedVariant = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A unique fallback name is built from the template and a GUID with underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PredefinedVariant", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            predefinedVariant = new PredefinedVariant();
            // A return of 0 means a matching entry already sits at this path.
            retVal = predefinedVariant.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    predefinedVariant.Delete();
                    predefinedVariant = new PredefinedVariant(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                predefinedVariant = new PredefinedVariant(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); predefinedVariant = new PredefinedVariant(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // Nothing is created after this report, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Only a zero retVal leads to a stored mapping.
            if (retVal != 0)
            {
                predefinedVariant = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, predefinedVariant);
            }
            return predefinedVariant;
        }
        ///<summary>  
        /// Gets an object of type <c>PredefinedVariant</c> that is mapped to <c>IPredefinedVariant</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>IPredefinedVariant</c>, which refers to some <c>PredefinedVariant</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>PredefinedVariant</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal PredefinedVariant GetPredefinedVariant(DomainClasses.Autosar.V403.IPredefinedVariant srcObj)
        {
            PredefinedVariant dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is not a PredefinedVariant.
                dest = destObj as PredefinedVariant;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>EvaluatedVariantSet</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>IEvaluatedVariantSet</c> type, which defines parameters of the <c>EvaluatedVariantSet</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>EvaluatedVariantSet</c>.</param>  
        ///<returns>
        ///Returns an object of EvaluatedVariantSet type, if creation is successful. Else it returns null.
        ///</returns>  
        internal EvaluatedVariantSet CreateEvaluatedVariantSet(DomainClasses.Autosar.V403.IEvaluatedVariantSet srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            EvaluatedVariantSet evaluatedVariantSet = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A unique fallback name is built from the template and a GUID with underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "EvaluatedVariantSet", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            evaluatedVariantSet = new EvaluatedVariantSet();
            // A return of 0 means a matching entry already sits at this path.
            retVal = evaluatedVariantSet.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    evaluatedVariantSet.Delete();
                    evaluatedVariantSet = new EvaluatedVariantSet(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                evaluatedVariantSet = new EvaluatedVariantSet(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); evaluatedVariantSet = new EvaluatedVariantSet(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal keeps the mismatch code, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Only a zero retVal leads to a stored mapping.
            if (retVal != 0)
            {
                evaluatedVariantSet = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, evaluatedVariantSet);
            }
            return evaluatedVariantSet;
        }
        ///<summary>  
        /// Gets an object of type <c>EvaluatedVariantSet</c> that is mapped to <c>IEvaluatedVariantSet</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>IEvaluatedVariantSet</c>, which refers to some <c>EvaluatedVariantSet</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>EvaluatedVariantSet</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal EvaluatedVariantSet GetEvaluatedVariantSet(DomainClasses.Autosar.V403.IEvaluatedVariantSet srcObj)
        {
            EvaluatedVariantSet dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is of another type.
                dest = destObj as EvaluatedVariantSet;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>VariationPointProxy</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>IVariationPointProxy</c> type, which defines parameters of the <c>VariationPointProxy</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>VariationPointProxy</c>.</param>  
        ///<returns>
        ///Returns an object of VariationPointProxy type, if creation is successful. Else it returns null.
        ///</returns>  
        internal VariationPointProxy CreateVariationPointProxy(DomainClasses.Autosar.V403.IVariationPointProxy srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            VariationPointProxy variationPointProxy = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A unique fallback name is built from the template and a GUID with underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariationPointProxy", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            variationPointProxy = new VariationPointProxy();
            // A return of 0 means a matching entry already sits at this path.
            retVal = variationPointProxy.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    variationPointProxy.Delete();
                    variationPointProxy = new VariationPointProxy(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                variationPointProxy = new VariationPointProxy(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); variationPointProxy = new VariationPointProxy(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal keeps the mismatch code, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Only a zero retVal leads to a stored mapping.
            if (retVal != 0)
            {
                variationPointProxy = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, variationPointProxy);
            }
            return variationPointProxy;
        }
        ///<summary>  
        /// Gets an object of type <c>VariationPointProxy</c> that is mapped to <c>IVariationPointProxy</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>IVariationPointProxy</c>, which refers to some <c>VariationPointProxy</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>VariationPointProxy</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal VariationPointProxy GetVariationPointProxy(DomainClasses.Autosar.V403.IVariationPointProxy srcObj)
        {
            VariationPointProxy dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is of another type.
                dest = destObj as VariationPointProxy;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>InternalTriggeringPoint</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>IInternalTriggeringPoint</c> type, which defines parameters of the <c>InternalTriggeringPoint</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>InternalTriggeringPoint</c>.</param>  
        ///<returns>
        ///Returns an object of InternalTriggeringPoint type, if creation is successful. Else it returns null.
        ///</returns>  
        internal InternalTriggeringPoint CreateInternalTriggeringPoint(DomainClasses.Autosar.V403.IInternalTriggeringPoint srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            InternalTriggeringPoint internalTriggeringPoint = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // A unique fallback name is built from the template and a GUID with underscores.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "InternalTriggeringPoint", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            internalTriggeringPoint = new InternalTriggeringPoint();
            // A return of 0 means a matching entry already sits at this path.
            retVal = internalTriggeringPoint.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    internalTriggeringPoint.Delete();
                    internalTriggeringPoint = new InternalTriggeringPoint(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                internalTriggeringPoint = new InternalTriggeringPoint(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); internalTriggeringPoint = new InternalTriggeringPoint(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal keeps the mismatch code, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Only a zero retVal leads to a stored mapping.
            if (retVal != 0)
            {
                internalTriggeringPoint = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, internalTriggeringPoint);
            }
            return internalTriggeringPoint;
        }
        ///<summary>  
        /// Gets an object of type <c>InternalTriggeringPoint</c> that is mapped to <c>IInternalTriggeringPoint</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>IInternalTriggeringPoint</c>, which refers to some <c>InternalTriggeringPoint</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>InternalTriggeringPoint</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal InternalTriggeringPoint GetInternalTriggeringPoint(DomainClasses.Autosar.V403.IInternalTriggeringPoint srcObj)
        {
            InternalTriggeringPoint dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is of another type.
                dest = destObj as InternalTriggeringPoint;
            }
            return dest;
        }

        ///<summary>  
        /// Creates <c>SoftwareComponent</c> with given parent handle.
        ///</summary>  
        ///<param name="srcObj">An object of <c>ISensorActuatorSwComponentType</c> type, which defines parameters of the <c>SoftwareComponent</c>.</param>  
        ///<param name="parentHandle">The handle of parent of the <c>SoftwareComponent</c>.</param>  
        ///<returns>
        ///Returns an object of SoftwareComponent type, if creation is successful. Else it returns null.
        ///</returns>  
        internal SoftwareComponent CreateSoftwareComponent(DomainClasses.Autosar.V403.ISensorActuatorSwComponentType srcObj, uint parentHandle)
        {
            ushort retVal = 0;
            SoftwareComponent SoftwareComponent = null;
            string name = string.Empty;
            // check if shortname exists
            if (srcObj == null ||
                string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The fallback name uses the source type word "SensorActuatorSwComponentType", not
                // "SoftwareComponent", so generated names follow the imported element's type.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SensorActuatorSwComponentType", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObject = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObject.Path);
            path.Append("/");
            path.Append(name);
            SoftwareComponent = new SoftwareComponent();
            // A return of 0 means a SoftwareComponent entry already sits at this path.
            retVal = SoftwareComponent.ConnectToDDObject(path.ToString(), true);
            if (retVal == 0)
            {
                // Without Overwrite the existing entry is reused.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    SoftwareComponent.Delete();
                    SoftwareComponent = new SoftwareComponent(name, parentHandle, ref retVal, true);
                }
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                SoftwareComponent = new SoftwareComponent(
                    name,
                    parentHandle,
                    ref retVal
                    , true
                );
            }
            else if (retVal == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // An entry of another kind holds the path. It is replaced only under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject obj = new DDObject();
                    retVal = obj.ConnectToDDObject(path.ToString(), true);
                    if (retVal == 0) { obj.Delete(); SoftwareComponent = new SoftwareComponent(name, parentHandle, ref retVal, true); }
                }
                else
                {
                    DDObject invalidDDObject = new DDObject();
                    invalidDDObject.ConnectToDDObject(path.ToString(), true);
                    // retVal keeps the mismatch code, so null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(invalidDDObject, srcObj.ShortName).Submit();
                }
            }
            // Only a zero retVal leads to a stored mapping.
            if (retVal != 0)
            {
                SoftwareComponent = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, SoftwareComponent);
            }
            return SoftwareComponent;
        }
        ///<summary>  
        /// Gets an object of type <c>SoftwareComponent</c> that is mapped to <c>ISensorActuatorSwComponentType</c>.
        ///</summary>  
        ///<param name="srcObj">An object of type <c>ISensorActuatorSwComponentType</c>, which refers to some <c>SoftwareComponent</c>.</param>  
        ///<returns>
        ///Returns an object of type <c>SoftwareComponent</c>, if a mapped object has been found. Else it returns null.
        ///</returns>  
        internal SoftwareComponent GetSoftwareComponent(DomainClasses.Autosar.V403.ISensorActuatorSwComponentType srcObj)
        {
            SoftwareComponent dest = null;
            DDObject destObj;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out destObj))
            {
                // This gives null when the mapped entry is not a SoftwareComponent.
                dest = destObj as SoftwareComponent;
            }
            return dest;
        }
    }
}
