/*
 * Copies AUTOSAR server call points and data filters into their data dictionary counterparts
 * during import. Each method sets only the destination properties whose source value is present
 * and converts cleanly. Numbers are parsed by the TryParse helpers and enums are mapped through
 * lookup dictionaries. Each AUTOSAR reference is first resolved with TryGetTarget and then looked
 * up in ImportDemandingServer, and the dictionary object's NormalizedPath is stored. When a
 * resolved target has no dictionary counterpart, an ImportInvalidReferenceErrorMessage is
 * submitted and that destination reference stays unset.
 */
using torneTec.DomainClasses.Autosar.V403;
using Ar = torneTec.DomainClasses.Autosar.V403;

using torneTec.TargetLink.DDAPI;
using dd = torneTec.TargetLink.DDAPI;

using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Transformation of AUTOSAR XML to torneTec XML data dictionary format. 
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills a synchronous call point in a fixed order: identifiable data, timeout, return
        /// value provision, operation, client port, exclusive area, and finally admin data. A
        /// failure in one reference does not stop the others from being resolved.
        /// </summary>
        internal void AR2DD_SynchronousServerCallPoint(torneTec.DomainClasses.Autosar.V403.ISynchronousServerCallPoint srcObj, DDAPI.SynchronousServerCallPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // The initial 0 is never written to the destination, because SetTimeout runs only when
            // the parse has succeeded.
            double timeoutDouble = 0;
            // The && short-circuits, so DoubleTryParse is not called at all when the source has no
            // timeout.
            if (srcObj.HasTimeout == true
                && DoubleTryParse(destObj, nameof(destObj.Timeout), nameof(srcObj.Timeout), srcObj.Timeout,
                                    out timeoutDouble, zeroCheck: false) == true)
            {
                destObj.SetTimeout(timeoutDouble);
            }
            if (srcObj.HasReturnValueProvision == true)
            {
                // The dictionary indexer throws KeyNotFoundException for a value with no entry, so
                // every ReturnValueProvision value the source can carry needs a key in this map.
                destObj.SetReturnValueProvision(this.arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            IClientServerOperation targetRequiredOperationRef;
            // The OperationIref null check comes before any member access on it. The destination
            // object and both property names are passed so that TryGetTarget can attribute any
            // message it raises.
            if (srcObj.OperationIref != null
                && srcObj.OperationIref.TargetRequiredOperationRef.TryGetTarget(out targetRequiredOperationRef,
                                                                                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                                                                destObj, nameof(destObj.OperationRef), nameof(srcObj.OperationIref.TargetRequiredOperationRef)) == true)
            {
                // A null result means the AUTOSAR operation resolved but has no matching
                // dictionary operation. That case is handled in the else branch.
                dd.Operation operationRef = ImportDemandingServer.GetOperation(targetRequiredOperationRef);
                if (operationRef != null)
                {
                    // The reference is stored as the operation's normalized path string, not as
                    // the object itself.
                    destObj.SetOperationRef(operationRef.NormalizedPath);
                }
                else
                {
                    // The message names the nested source property
                    // "OperationIref.TargetRequiredOperationRef", the AUTOSAR target path, the
                    // expected element kind and the destination property. OperationRef is left
                    // unset.
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(srcObj.OperationIref) + "." + nameof(srcObj.OperationIref.TargetRequiredOperationRef),
                                                            srcObj.OperationIref.TargetRequiredOperationRef.TargetPath, "ClientServerOperation", nameof(destObj.OperationRef)).Submit();
                }
            }

            IRPortPrototype contextPortRef;
            // OperationIref is checked again because the port is resolved independently of the
            // operation. A failed operation lookup does not prevent the client port from being
            // set.
            if (srcObj.OperationIref != null
                && srcObj.OperationIref.ContextRPortRef.TryGetTarget(out contextPortRef,
                                                                        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                                                                destObj, nameof(destObj.ClientPortRef), nameof(srcObj.OperationIref.ContextRPortRef)) == true)
            {
                // Same pattern as the operation: an RPortPrototype is mapped to a dictionary
                // ClientPort, and null leads to an error message instead of an assignment.
                dd.ClientPort contextPort = ImportDemandingServer.GetClientPort(contextPortRef);
                if (contextPort != null)
                {
                    destObj.SetClientPortRef(contextPort.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(srcObj.OperationIref) + "." + nameof(srcObj.OperationIref.ContextRPortRef), 
                                                            srcObj.OperationIref.ContextRPortRef.TargetPath, "RPortPrototype", nameof(destObj.ClientPortRef)).Submit();
                }
            }

            IExclusiveAreaNestingOrder callFromWithinRef;
            // The exclusive area reference does not depend on OperationIref, so it is resolved
            // even when the instance reference is absent.
            if (srcObj.CalledFromWithinExclusiveAreaRef.TryGetTarget(out callFromWithinRef,
                                                                        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                                                            destObj, nameof(destObj.CalledFromWithinExclusiveAreaRef), nameof(srcObj.CalledFromWithinExclusiveAreaRef)) == true)
            {
                // A null result here leaves CalledFromWithinExclusiveAreaRef unset and reports the
                // AUTOSAR target path in the else branch.
                dd.ExclusiveAreaNestingOrder calledFromWithinRef = ImportDemandingServer.GetExclusiveAreaNestingOrder(callFromWithinRef);
                if (calledFromWithinRef != null)
                {
                    destObj.SetCalledFromWithinExclusiveAreaRef(calledFromWithinRef.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(srcObj.CalledFromWithinExclusiveAreaRef),
                                                            srcObj.CalledFromWithinExclusiveAreaRef.TargetPath, "ExclusiveAreaNestingOrder", nameof(destObj.CalledFromWithinExclusiveAreaRef)).Submit();
                }
            }

            // Admin data is copied after all other attributes have been transferred.
            TranslateAdminData(srcObj, destObj);

        }

        /// <summary>
        /// Same translation as the synchronous variant, except that there is no exclusive area
        /// reference. Here the client port is resolved before the operation, so any messages about
        /// them are raised in that order.
        /// </summary>
        internal void AR2DD_AsynchronousServerCallPoint(torneTec.DomainClasses.Autosar.V403.IAsynchronousServerCallPoint srcObj, DDAPI.AsynchronousServerCallPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            double timeoutDouble = 0;
            if (srcObj.HasTimeout == true
                && DoubleTryParse(destObj, nameof(destObj.Timeout), nameof(srcObj.Timeout), srcObj.Timeout,
                                    out timeoutDouble, zeroCheck: false) == true)
            {
                destObj.SetTimeout(timeoutDouble);
            }
            if (srcObj.HasReturnValueProvision == true)
            {
                // Shares the synchronous map, so the same KeyNotFoundException rule applies to
                // asynchronous call points.
                destObj.SetReturnValueProvision(this.arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            IRPortPrototype contextPortRef;
            if (srcObj.OperationIref != null
                && srcObj.OperationIref.ContextRPortRef.TryGetTarget(out contextPortRef,
                                                                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                                                            destObj, nameof(destObj.ClientPortRef), nameof(srcObj.OperationIref.ContextRPortRef)) == true)
            {
                // Null means the resolved port has no dictionary ClientPort. ClientPortRef then
                // stays unset, but the operation below is still attempted.
                dd.ClientPort calledSynchronousClientPort = ImportDemandingServer.GetClientPort(contextPortRef);
                if (calledSynchronousClientPort != null)
                {
                    destObj.SetClientPortRef(calledSynchronousClientPort.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(srcObj.OperationIref) + "." + nameof(srcObj.OperationIref.ContextRPortRef),
                                                            srcObj.OperationIref.ContextRPortRef.TargetPath, "RPortPrototype", nameof(destObj.ClientPortRef)).Submit();
                }
            }

            IClientServerOperation targetRequiredOperationRef;
            if (srcObj.OperationIref != null
                && srcObj.OperationIref.TargetRequiredOperationRef.TryGetTarget(out targetRequiredOperationRef,
                                                                                AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                                                                destObj, nameof(destObj.OperationRef), nameof(srcObj.OperationIref.TargetRequiredOperationRef)) == true)
            {
                dd.Operation operationRef = ImportDemandingServer.GetOperation(targetRequiredOperationRef);
                if (operationRef != null)
                {
                    destObj.SetOperationRef(operationRef.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, nameof(srcObj.OperationIref) + "." + nameof(srcObj.OperationIref.TargetRequiredOperationRef),
                                                            srcObj.OperationIref.TargetRequiredOperationRef.TargetPath, "ClientServerOperation", nameof(destObj.OperationRef)).Submit();
                }
            }

            // Admin data is again copied after all other attributes have been transferred.
            TranslateAdminData(srcObj, destObj);
        }


        /// <summary>
        /// Unlike the call points, this method copies no identifiable or admin data. Each optional
        /// string attribute is parsed on its own into its target type: Mask as int, Max, Min and X
        /// as double, and Offset and Period as uint. One bad value therefore skips only its own
        /// setter.
        /// </summary>
        internal void AR2DD_DataFilter(torneTec.DomainClasses.Autosar.V403.IDataFilter srcObj, DDAPI.DataFilter destObj)
        {
            if (srcObj.HasDataFilterType == true)
            {
                // An unmapped DataFilterType value makes the indexer throw, which aborts the
                // remaining attributes of this filter.
                destObj.SetDataFilterKind(this.arDataFilterTypeEnumDictionary[srcObj.DataFilterType]);
            }

            int maskInt;
            // IsNullOrEmpty skips only null and "". A whitespace-only value still reaches
            // Int32TryParse.
            if (string.IsNullOrEmpty(srcObj.Mask) == false
                && Int32TryParse(destObj, nameof(destObj.Mask), nameof(srcObj.Mask), srcObj.Mask, 
                                    out maskInt, zeroCheck: false) == true)
            {
                destObj.SetMask(maskInt);
            }

            // Max and Min are set independently, and this method does not check that Min is not
            // greater than Max.
            double maxDouble;
            if (string.IsNullOrEmpty(srcObj.Max) == false
                && DoubleTryParse(destObj, nameof(destObj.Max), nameof(srcObj.Max), srcObj.Max,
                                    out maxDouble, zeroCheck: false) == true)
            {
                destObj.SetMax(maxDouble);
            }

            double minDouble;
            if (string.IsNullOrEmpty(srcObj.Min) == false
                && DoubleTryParse(destObj, nameof(destObj.Min), nameof(srcObj.Min), srcObj.Min,
                                    out minDouble, zeroCheck: false) == true)
            {
                destObj.SetMin(minDouble);
            }

            // Offset and Period use unsigned 32-bit parsing, unlike the signed Mask. For example,
            // "4294967295" fits a uint but would not fit an int.
            uint offsetUint;
            if (string.IsNullOrEmpty(srcObj.Offset) == false
                && UInt32TryParse(destObj, nameof(destObj.Offset), nameof(srcObj.Offset), srcObj.Offset,
                                    out offsetUint, zeroCheck: false) == true)
            {                
                destObj.SetOffset(offsetUint);
            }

            uint periodUint;
            if (string.IsNullOrEmpty(srcObj.Period) == false
                && UInt32TryParse(destObj, nameof(destObj.Period), nameof(srcObj.Period), srcObj.Period,
                                    out periodUint, zeroCheck: false) == true)
            {
                destObj.SetPeriod(periodUint);
            }

            // X is the last attribute. It follows the same pattern: it is written only when the
            // text is non-empty and the parse succeeds.
            double xDouble;
            if (string.IsNullOrEmpty(srcObj.X) == false
                && DoubleTryParse(destObj, nameof(destObj.X), nameof(srcObj.X), srcObj.X,
                                    out xDouble, zeroCheck: false) == true)
            {
                destObj.SetX(xDouble);
            }
        }

    }

}
