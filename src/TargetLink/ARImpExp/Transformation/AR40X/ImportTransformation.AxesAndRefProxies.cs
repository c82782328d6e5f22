/*
 * Translates an AUTOSAR individual axis description onto a data dictionary axis-properties object.
 * It covers the axis point limits, scaling, limits, constraint level, input type, gradient,
 * monotony, unit, the generic axis with its parameters, and the variable reference proxies.
 * Referenced AUTOSAR elements are resolved with TryGetTarget and handed to ImportDemandingServer.
 * The DD object that comes back is stored by its NormalizedPath, and nothing is set when the
 * server returns null. Generic axis parameters and variable reference proxies follow one pattern:
 * existing DD children are reused in order, and new ones are appended when the source has more
 * entries.
 */
using System.Collections.Generic;
using System.Linq;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;

using ApplicationDataType = torneTec.TargetLink.DDAPI.ApplicationDataType;
using DDObject = torneTec.TargetLink.DDAPI.DDObject;
using Scaling = torneTec.TargetLink.DDAPI.Scaling;
using SwAxisGeneric = torneTec.TargetLink.DDAPI.SwAxisGeneric;
using SwAxisType = torneTec.TargetLink.DDAPI.SwAxisType;
using SwGenericAxisParam = torneTec.TargetLink.DDAPI.SwGenericAxisParam;
using SwGenericAxisParamType = torneTec.TargetLink.DDAPI.SwGenericAxisParamType;
using SwVariableRefProxy = torneTec.TargetLink.DDAPI.SwVariableRefProxy;
using Unit = torneTec.TargetLink.DDAPI.Unit;
using Variable = torneTec.TargetLink.DDAPI.Variable;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
   internal partial class ImportTransformation: IImportTransformation
   {
      /// <summary>
      ///    Translation of type charactistic
      /// </summary>
      /// <param name="autosarSwAxisIndividual"></param>
      /// <param name="dsddSwAxisIndividual"></param>
      private void Translate_SwAxisIndividual(ISwAxisIndividual autosarSwAxisIndividual,
         SwCalprmAxisTypeProps dsddSwAxisIndividual)
      {
         if
         (
            autosarSwAxisIndividual.SwMinAxisPoints != null &&
            !string.IsNullOrEmpty(autosarSwAxisIndividual.SwMinAxisPoints.GetValueAsString())
         )
         {
            // Runs only when the source value is a non-empty string. The property is set only if
            // the text parses as an unsigned 32-bit number. Otherwise the existing minimum axis
            // points stay unchanged.
            if(UInt32TryParse(dsddSwAxisIndividual,"SwMinAxisPoints","SwMinAxisPoints",
               autosarSwAxisIndividual.SwMinAxisPoints.GetValueAsString(),out uint swMinAxisPointsDouble, false))
               dsddSwAxisIndividual.SetSwMinAxisPoints(swMinAxisPointsDouble);
         }

         if
         (
            autosarSwAxisIndividual.SwMaxAxisPoints != null &&
            !string.IsNullOrEmpty(autosarSwAxisIndividual.SwMaxAxisPoints.GetValueAsString())
         )
         {
            // Same rule as the minimum: the maximum axis points are written only for a non-empty
            // string that parses.
            if(UInt32TryParse(dsddSwAxisIndividual,"SwMaxAxisPoints","SwMaxAxisPoints",
               autosarSwAxisIndividual.SwMaxAxisPoints.GetValueAsString(),out uint swMaxAxisPointsDouble, false))
               dsddSwAxisIndividual.SetSwMaxAxisPoints(swMaxAxisPointsDouble);
         }

         // Starts as the identity mapping, so min and max from the data constraint pass through
         // unchanged unless a scaling is found below.
         LinearFunction? linearFunction = LinearFunction.Identity;
         if (autosarSwAxisIndividual.CompuMethodRef.TryGetTarget(out ICompuMethod compuMethodRef,dsddSwAxisIndividual,
            "ScalingRef", "COMPU-METHOD-REF"))
         {
            // The scaling must be resolved before the data constraint is read, because its linear
            // function is passed to the min/max extraction below.
            Scaling scaling = ImportDemandingServer.GetScaling(compuMethodRef);

            // With no scaling, the identity function stays in effect and no ScalingRef is written.
            // Only a trace message records the case.
            if (scaling == null)
               Diagnostic.Service.Trace("The scaling of ADT can not be demanded.");
            else
            {
               linearFunction = CreateLinearFunctionFromScaling(scaling);
               dsddSwAxisIndividual.SetScalingRef(scaling.NormalizedPath);
            }
         }

         if (autosarSwAxisIndividual.DataConstrRef.TryGetTarget(out IDataConstr dataConstrRef,dsddSwAxisIndividual,
            "Min' and 'Max", "DATA-CONSTR-REF"))
         {
            // Min and max come back through out parameters in the order max, then min. Each one
            // may be null, and a null value leaves the matching DD property untouched.
            ExtractMinMaxFromDataConstrPreferPhysical(dsddSwAxisIndividual, string.Empty, dataConstrRef,
               out var maxValue, out var minValue, linearFunction);

            if (minValue != null)
               dsddSwAxisIndividual.SetMin(minValue.Value);

            if (maxValue != null)
               dsddSwAxisIndividual.SetMax(maxValue.Value);

            // Null entries in the rule collection are dropped before the constraint level is
            // examined.
            var dataConstrRulesList = from dataConstrRulesValue in dataConstrRef.DataConstrRules.Cast<IDataConstrRule>()
                                      where dataConstrRulesValue != null
                                      select dataConstrRulesValue;
            // Every rule with a non-empty level is visited, and each match overwrites the previous
            // one, so the last matching rule decides. For example, rules with levels "1" then "0"
            // end as Individual. Levels other than "0" and "1" are ignored.
            foreach (var dataConstrRulesValue in dataConstrRulesList)
               if (!string.IsNullOrEmpty(dataConstrRulesValue.ConstrLevel))
               {
                  if (dataConstrRulesValue.ConstrLevel=="1")
                  {
                     dsddSwAxisIndividual.SetConstrLevel(ConstrLevelEnum.Alerting);
                  }
                  else if (dataConstrRulesValue.ConstrLevel=="0")
                  {
                     dsddSwAxisIndividual.SetConstrLevel(ConstrLevelEnum.Individual);
                  }
               }
         }

         if (autosarSwAxisIndividual.InputVariableTypeRef.TryGetTarget(out IApplicationPrimitiveDataType inputVariableTypeRef, dsddSwAxisIndividual,
            "InputVariableTypeRef", "INPUT-VARIABLE-TYPE-REF"))
         {
            // Only an application primitive data type target is accepted here. A null result from
            // the server leaves InputVariableTypeRef unchanged.
            ApplicationDataType applicationDataType = ImportDemandingServer.GetApplicationDataType(inputVariableTypeRef);

            if (applicationDataType != null)
               dsddSwAxisIndividual.SetInputVariableTypeRef(applicationDataType.NormalizedPath);
         }

         // maxGradient
         if (autosarSwAxisIndividual.HasMaxGradient)
            dsddSwAxisIndividual.SetMaxGradient(autosarSwAxisIndividual.MaxGradient);

         // monoticity
         if (autosarSwAxisIndividual.HasMonotony)
            if (arMonotonyEnumDictionary.ContainsKey(autosarSwAxisIndividual.Monotony))
               dsddSwAxisIndividual.SetMonotony(arMonotonyEnumDictionary[autosarSwAxisIndividual.Monotony]);

         // UnitRef
         if (autosarSwAxisIndividual.UnitRef.TryGetTarget(out IUnit unitRef,dsddSwAxisIndividual,
            "UnitRef", "UNIT-REF"))
         {
            // A unit that the server cannot supply leaves UnitRef as it was.
            Unit unit = ImportDemandingServer.GetUnit(unitRef);

            if (unit != null)
               dsddSwAxisIndividual.SetUnitRef(unit.NormalizedPath);
         }

         // SwAxisGeneric

         if (autosarSwAxisIndividual.SwAxisGeneric != null)
         {
            SwAxisGeneric dsddSwAxisGeneric;
            // ret receives a status code. Any non-zero value is treated as meaning that the
            // generic axis does not exist yet.
            ushort ret=0;
            dsddSwAxisGeneric= dsddSwAxisIndividual.GetSwAxisGeneric(ref ret);
            if(ret!=0)
            {
               // The object is created and then fetched again, so dsddSwAxisGeneric refers to the
               // new child whenever the first lookup failed.
               ret = dsddSwAxisIndividual.CreateSwAxisGeneric();
               dsddSwAxisGeneric= dsddSwAxisIndividual.GetSwAxisGeneric(ref ret);
            }

            // The axis type reference is resolved against the generic axis object, not against the
            // outer axis properties.
            if (autosarSwAxisIndividual.SwAxisGeneric.SwAxisTypeRef.TryGetTarget(out ISwAxisType swAxisTypeRef,dsddSwAxisGeneric,
               "SwAxisTypeRef", "SW-AXIS-TYPE-REF"))
            {
               SwAxisType swAxisType = ImportDemandingServer.GetSwAxisType(swAxisTypeRef);

               if (swAxisType != null)
                  dsddSwAxisGeneric.SetSwAxisTypeRef(swAxisType.NormalizedPath);
            }

            // Parameters are translated only when the source has a generic axis, after the generic
            // axis DD object has been obtained or created.
            Translate_SwGenericAxisParams(autosarSwAxisIndividual.SwAxisGeneric, dsddSwAxisGeneric);
         }
      }
      //\ Translate_SwAxisIndividual()


      private void Translate_SwGenericAxisParams(ISwAxisGeneric autosarSwAxisGeneric, SwAxisGeneric dsddSwAxisGeneric)
      {
         // An empty parameter list leaves the DD generic axis, and any parameters it already
         // holds, untouched.
         if (autosarSwAxisGeneric.SwGenericAxisParams.Count > 0)
         {
            DDObject swGenericAxisParams;
            ushort ret = 0;
            swGenericAxisParams = dsddSwAxisGeneric.GetSwGenericAxisParams(ref ret);
            // The container is created when the lookup reports a non-zero status or returns null.
            // The new container is then fetched again.
            if (ret != 0 || swGenericAxisParams==null)
            {
               dsddSwAxisGeneric.CreateSwGenericAxisParams();
               swGenericAxisParams = dsddSwAxisGeneric.GetSwGenericAxisParams(ref ret);
            }
            // Lists the existing parameter children, which are paired with the source parameters
            // by position.
            List<uint> childrenList = swGenericAxisParams.GetChildrenByObjectKind(ObjectKindEnum.SWGENERICAXISPARAM, ref ret);

            if (childrenList.Count>0)
            {
               // The first source parameter updates the first existing child, the second updates
               // the second, and so on. Once the existing children run out, new parameters are
               // appended. With 2 existing children and 3 source parameters, children 0 and 1 are
               // overwritten and one is added. Existing children beyond the source count keep
               // their values.
               ushort childrenIndex = 0;
               foreach (var swGenericAxisParam in autosarSwAxisGeneric.SwGenericAxisParams)
               {
                  SwGenericAxisParam dsddSwGenericAxisParam=null;
                  if(childrenIndex< childrenList.Count)
                     dsddSwGenericAxisParam = new SwGenericAxisParam(childrenList[childrenIndex]);
                  else
                     dsddSwGenericAxisParam = dsddSwAxisGeneric.AddSwGenericAxisParam(ref ret); 

                  Translate_SwGenericAxisParam(swGenericAxisParam, dsddSwGenericAxisParam);
                  childrenIndex++;
               }
            }
            else
            {
               // With no existing children, each source parameter gets a newly appended DD
               // parameter.
               foreach (var swGenericAxisParam in autosarSwAxisGeneric.SwGenericAxisParams)
               {
                  SwGenericAxisParam dsddSwGenericAxisParam = dsddSwAxisGeneric.AddSwGenericAxisParam(ref ret);
                  Translate_SwGenericAxisParam(swGenericAxisParam, dsddSwGenericAxisParam);
               }
            }
         }
      }
      
      /// <summary>
      /// Copies the Vfs values by position. The first value is written at index 0 and the n-th
      /// value (n from 2) at index n-1. For example, three values land
      /// at indices 0, 1 and 2.
      /// </summary>
      private void Translate_SwGenericAxisParam(ISwGenericAxisParam autosarSwGenericAxisParam, SwGenericAxisParam dsddSwGenericAxisParam)
      {
         if (autosarSwGenericAxisParam.Vfs.Count > 0)
         {
            // i counts source entries from 1. It advances for every entry, even one that is empty
            // or fails to parse, so the remaining values keep their positions and the skipped
            // index is simply not written.
            int i = 1;
            foreach (var numericValVariationPoint in autosarSwGenericAxisParam.Vfs)
            {
               if (i == 1) // init value
               {
                  if ( !string.IsNullOrEmpty(numericValVariationPoint.MixedContentAsString))
                  {
                     if(DoubleTryParse(dsddSwGenericAxisParam,"Value", "Value",
                        numericValVariationPoint.MixedContentAsString,out double value, false))
                        dsddSwGenericAxisParam.SetValue(0, value);
                  }
               }
               else // count in other axis point
               {
                  if (!string.IsNullOrEmpty(numericValVariationPoint.MixedContentAsString))
                  {
                     if (DoubleTryParse(dsddSwGenericAxisParam, "Value", "Value",
                        numericValVariationPoint.MixedContentAsString, out double value, false))
                        dsddSwGenericAxisParam.SetValue(i - 1, value);
                  }
               }
               i++;
            }
         }

         // The type reference is handled independently of the values, so it is set even when Vfs
         // is empty.
         if (autosarSwGenericAxisParam.SwGenericAxisParamTypeRef.TryGetTarget(out ISwGenericAxisParamType swGenericAxisParamTypeRef,dsddSwGenericAxisParam,
            "SwGenericAxisParamTypeRef", "SW-GENERIC-AXIS-PARAM-TYPE-REF"))
         {
            SwGenericAxisParamType swGenericAxisParamType =
               ImportDemandingServer.GetSwGenericAxisParamType(swGenericAxisParamTypeRef);
            if (swGenericAxisParamType != null)
               dsddSwGenericAxisParam.SetSwGenericAxisParamTypeRef(swGenericAxisParamType.NormalizedPath);
         }
      }

      private void Translate_SwVariableRefProxys(ISwAxisIndividual autosarSwAxisIndividual,
         SwCalprmAxisTypeProps destObj)
      {
         // A missing reference collection ends the method before any DD container is created.
         if (autosarSwAxisIndividual.SwVariableRefs == null)
            return;
         // Only the IAutosarVariableRef entries of the collection are counted and translated. An
         // empty subcollection changes nothing.
         if (autosarSwAxisIndividual.SwVariableRefs.GetSubcollection<IAutosarVariableRef>().Count > 0)
         {
            ushort ret = 0;
            DDObject swVariableRefProxys = destObj.GetSwVariableRefProxys(ref ret);
            // Same get-or-create sequence as for the generic axis: a non-zero status leads to
            // creation and a second lookup.
            if (ret != 0)
            {
               ret = destObj.CreateSwVariableRefProxys();
               swVariableRefProxys = destObj.GetSwVariableRefProxys(ref ret);  
            }
            // Existing proxy children are reused by position. The n-th AUTOSAR reference updates
            // the n-th proxy, and extra references get newly added proxies.
            List<uint> childrenList = swVariableRefProxys.GetChildrenByObjectKind(ObjectKindEnum.SWVARIABLEREFPROXY,
               ref ret);

            if(childrenList.Count>0)
            {
               ushort childrenIndex = 0;
               foreach (var autosarVariableRef in autosarSwAxisIndividual.SwVariableRefs.GetSubcollection<IAutosarVariableRef>())
               {
                  SwVariableRefProxy dsddSwVariableRefProxy=null;
                  if(childrenIndex< childrenList.Count)
                     dsddSwVariableRefProxy = new SwVariableRefProxy(childrenList[childrenIndex]);
                  else
                     dsddSwVariableRefProxy= destObj.AddSwVariableRefProxy(ref ret); 

                  AR2DD_SwVariableRefProxy(autosarVariableRef, dsddSwVariableRefProxy);
                  childrenIndex++;
               }
            }
            else
            {
               // With no existing proxies, one proxy is appended for each AUTOSAR variable
               // reference.
               foreach (var autosarVariableRef in autosarSwAxisIndividual.SwVariableRefs.GetSubcollection<IAutosarVariableRef>())
               {
                  SwVariableRefProxy dsddSwVariableRefProxy = destObj.AddSwVariableRefProxy(ref ret);
                  AR2DD_SwVariableRefProxy(autosarVariableRef, dsddSwVariableRefProxy);
               }
            }
         }
      }

      /// <summary>
      /// Tool method for translation of a SwVariableRef CS into DD SwVariableRefProxy 
      /// </summary>
      /// <param name="srcObj"></param>
      /// <param name="destObj"></param>
      private void AR2DD_SwVariableRefProxy(IAutosarVariableRef srcObj, SwVariableRefProxy destObj)
      {
         // Clears every reference kind the proxy might hold before a new one is written. This way
         // a reused proxy does not keep a stale reference of another kind next to the new one.
         // When both source references are null, the proxy is left completely unchanged.
         if (srcObj.LocalVariableRef != null || srcObj.AutosarVariableIref != null)
         {
            if (destObj.HasProperty("InterRunnableVariableRef"))
               destObj.DeleteProperty("InterRunnableVariableRef");

            if (destObj.HasProperty("VariableRef"))
               destObj.DeleteProperty("VariableRef");

            if (destObj.HasProperty("ServerPortRef"))
               destObj.DeleteProperty("ServerPortRef");

            if (destObj.HasProperty("SenderPortRef"))
               destObj.DeleteProperty("SenderPortRef");

            if (destObj.HasProperty("NvSenderPortRef"))
               destObj.DeleteProperty("NvSenderPortRef");

            if (destObj.HasProperty("ClientPortRef"))
               destObj.DeleteProperty("ClientPortRef");

            if (destObj.HasProperty("ReceiverPortRef"))
               destObj.DeleteProperty("ReceiverPortRef");

            if (destObj.HasProperty("NvReceiverPortRef"))
               destObj.DeleteProperty("NvReceiverPortRef");

            if (destObj.HasProperty("SenderReceiverPortRef"))
               destObj.DeleteProperty("SenderReceiverPortRef");

            if (destObj.HasProperty("NvSenderReceiverPortRef"))
               destObj.DeleteProperty("NvSenderReceiverPortRef");

            if (destObj.HasProperty("DataElementRef"))
               destObj.DeleteProperty("DataElementRef");

            if (destObj.HasProperty("NvDataElementRef"))
               destObj.DeleteProperty("NvDataElementRef");

            if (destObj.HasProperty("OperationArgumentRef"))
               destObj.DeleteProperty("OperationArgumentRef");
         }

         // Both references are translated when both are present, with the local reference first.
         if (srcObj.LocalVariableRef != null)
         {
            AR2DD_SwVariableRefProxyLocal(srcObj.LocalVariableRef, destObj);
         }

         if (srcObj.AutosarVariableIref != null)
         {
            AR2DD_SwVariableRefProxyAutosarVariable(srcObj.AutosarVariableIref, destObj);
         }
      }
      //\ AR2DD_SwVariableRefProxy

      /// <summary>
      /// Tool method for translation of a SwVariableRef CS into DD SwVariableRefProxy 
      /// </summary>
      /// <param name="srcObj"></param>
      /// <param name="destObj"></param>
      private void AR2DD_SwVariableRefProxyLocal(IVariableDataPrototypeObjectRef srcObj, SwVariableRefProxy destObj)
      {
         // Resolves the local variable and then classifies it by the internal behavior that owns
         // it. That behavior is found through the parent collection and its parent element.
         if (srcObj.TryGetTarget(out IVariableDataPrototype targetADT,destObj,"VariableRef or InterRunnableVariableRef","LOCAL-VARIABLE-REF"))
         {
            var parentObject = targetADT.ParentElement as IVariableDataPrototypeCollection;
            // If the target is not inside a variable data prototype collection owned by an
            // internal behavior, nothing is written. The proxy then stays with its references
            // cleared.
            if (parentObject != null)
            {
               var grandParentObject = parentObject.ParentElement as ISwcInternalBehavior;
               if (grandParentObject != null)
               {
                  // Explicit and implicit inter-runnable variables become an
                  // InterRunnableVariableRef.
                  if (grandParentObject.ExplicitInterRunnableVariables.Contains(targetADT) ||
                     grandParentObject.ImplicitInterRunnableVariables.Contains(targetADT))
                  {
                     // let's import a InterRunnableVariable here

                     InterRunnableVariable interRunnableVariable =
                        ImportDemandingServer.GetInterRunnableVariable(targetADT);

                     if (interRunnableVariable != null)
                        destObj.SetInterRunnableVariableRef(interRunnableVariable.NormalizedPath);
                  }
                  else if (grandParentObject.ArTypedPerInstanceMemorys.Contains(targetADT) ||
                           grandParentObject.StaticMemorys.Contains(targetADT))
                  {
                     // let's import a Variable here
                     Variable variable = ImportDemandingServer.GetVariable(targetADT);

                     if (variable != null)
                        destObj.SetVariableRef(variable.NormalizedPath);
                  }
               }
            }
         }
      }
      //\ AR2DD_SwVariableRefProxyLocal
   }
}
