/*
 * Works out the axis descriptions of a lookup-table calibration parameter from its TargetLink
 * block and writes them into AUTOSAR objects. Analyze starts from the function-value variable
 * given to the constructor, finds the block variable mapped to the requested access-point handle,
 * reads its parent Lookup1D or Lookup2D block and stores one axis object per dimension in xAxis
 * and yAxis. Each axis is a FixAxis built from the block's spacing values when its search method
 * is Arbitrary, or else the result of AnalyseBlockVariables. Write reads those two fields, so
 * Analyze has to run first; with both still null Write returns at once.
 */
using torneTec.DomainClasses.Autosar.V403;

using torneTec.TargetLink.DDAPI;

using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    internal class LookupCalData : AbstractCalData
    {

        /// <summary>
        /// Function-value variable whose block-variable references Analyze searches to find the
        /// master block variable; set once by the constructor.
        /// </summary>
        private readonly Variable dsddVariableOfFunctionValues;

        /// <summary>
        /// Axis state that Analyze assigns and Write reads. Both start null, and Analyze assigns
        /// only the axes on the branches it reaches, so a Lookup1D block leaves yAxis as it was.
        /// </summary>
        private AbstractAxis xAxis = null;
        private AbstractAxis yAxis = null;

        public LookupCalData(Variable dsddVariableOfFunctionValues)
            : base()
        {

            this.dsddVariableOfFunctionValues = dsddVariableOfFunctionValues;

        }


        /// <summary>
        /// Classifies one lookup axis by the access point of its axis block variable. It returns
        /// null when axisX is null or no usable access point is found, StdAxis when the access
        /// point targets calPrmAccessPointHandle itself, and a RefComAxis otherwise. Example: with
        /// handle 7, an axis mapped to CalPrmAccessPoint 7 yields StdAxis, while one mapped to 9
        /// yields a RefComAxis holding the source signal and that access point.
        /// </summary>
        internal static AbstractAxis AnalyseBlockVariables(BlockVariable axisX, BlockVariable dsddSourceSignalX, uint calPrmAccessPointHandle, ExportDemandingServer demandingServer)
        {

            // Status filled by each DDAPI call through ref; only zero lets the next step proceed.
            ushort returnCode = 0;

            // Log is optional, and every trace and exit call is guarded, so the method behaves the
            // same with logging off.
            if (AbstractCalData.Log != null)
            {
                AbstractCalData.Log.MethodEnter();
                AbstractCalData.Log.Trace("LookupCalData.AnalyseBlockVariables(axisX=" + ((axisX == null) ? "null" : axisX.Name) +
                                              " - cpap=" + calPrmAccessPointHandle.ToString() +
                                              " - demandingserver=" + ((demandingServer == null) ? "NA" : demandingServer.Name) + ")");
            }

            if (axisX == null)
            {
                if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("null".ToString());
                return null;
            }

            AutosarAccessPoint autosarAccessPoint = axisX.GetAutosarAccessPoint(ref returnCode);

            if ((returnCode == 0) && (autosarAccessPoint != null))
            {
                CalPrmAccessPoint calPrmAccessPoint = autosarAccessPoint.GetCalPrmAccessPointRefTarget(ref returnCode);

                if ((returnCode == 0) && (calPrmAccessPoint != null))
                {

                    if (AbstractCalData.Log != null) AbstractCalData.Log.Trace("found cpap = " + calPrmAccessPoint.Handle.ToString());

                    // An equal handle means the axis is mapped to the same access point as the
                    // calibration parameter being exported. A different one is kept in a
                    // RefComAxis together with the demanding server and the source signal.
                    if (calPrmAccessPoint.Handle != calPrmAccessPointHandle)
                    {
                        RefComAxis rca = new RefComAxis(demandingServer, dsddSourceSignalX, calPrmAccessPoint);
                        if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("new RefComAxis()");
                        return rca;
                    }
                    else
                    {
                        if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("new StdAxis()");
                        return new StdAxis();
                    }
                }
                else
                {

                    // Fallback when the access point has no CalPrmAccessPoint target: the same
                    // handle comparison is made against a SharedCalPrmVariableAccess target.
                    if (AbstractCalData.Log != null) AbstractCalData.Log.Trace("no cpap found - trying svcpa...");

                    SharedCalPrmVariableAccess svcpa = autosarAccessPoint.GetSharedCalPrmVariableAccessRefTarget(ref returnCode);

                    if ((returnCode == 0) && (svcpa != null))
                    {

                        if ((svcpa.Handle) != calPrmAccessPointHandle)
                        {
                            RefComAxis rca = new RefComAxis(demandingServer, dsddSourceSignalX, svcpa);
                            if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("new RefComAxis(svcpa)");
                            return rca;
                        }
                        else
                        {
                            if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("new StdAxis()");
                            return new StdAxis();
                        }
                    }

                }
            }
            // Reached when there is no access point or neither kind of target. The caller stores
            // this null as an absent axis, which Write skips.
            if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("null");

            return null;
    
        }


        /// <summary>
        /// Fills xAxis and yAxis for the block that owns the master block variable. It returns
        /// without touching them when no master block variable exists or the block type cannot be
        /// read.
        /// </summary>
        internal override void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle, ParameterDataPrototype autosarParameterDataPrototype, torneTec.TargetLink.DDAPI.ApplicationDataType dsddApplicationDataType)
        {

            ushort returnCode = 0;

            if (AbstractCalData.Log != null)
            {
                AbstractCalData.Log.MethodEnter();
                AbstractCalData.Log.Trace("LookupCalData.Analyze(" +
                                              "demandingServer=" + ((demandingServer == null) ? "null" : demandingServer.Name) + " - " +
                                              "dsddCalibrationObject=" + ((dsddVariableOfFunctionValues == null) ? "null" : dsddVariableOfFunctionValues.Name) + " - " +
                                              "dsddRteFrameVariable=" + ((dsddRteFrameVariable == null) ? "null" : dsddRteFrameVariable.Name) + " - " +
                                              "cpahandle=" + calPrmAccessPointHandle.ToString() + " - " +
                                              "autosarParameterDataPrototype=" + ((autosarParameterDataPrototype == null) ? "null" : autosarParameterDataPrototype.ShortName) + " - " +
                                              "dsddApplicationDataType=" + ((dsddApplicationDataType == null) ? "null" : dsddApplicationDataType.Name) + ")");
            }


            // Determine master block variable, i.e.
            // the BlockVariable that is mapped to the same CalPrmAccessPoint the 
            // Autosar parameter is associated with.
            // Every master block variable of a axis block (Lookup1D/2D) is actually a copy of the
            // actual block variable which is associated with the workspace variale.
            // The original block variable that is mapped to CalPrmAccessPoint has 
            // a valid autosar access point connection with the specified CalPrmAccessPoint (or SharedCalPrmVariableAccess).
            // The duplicate block variables are reconnected to this Autosar Access Point.
            BlockVariable masterBlockVariable = GetMasterBlockVariable(dsddVariableOfFunctionValues, calPrmAccessPointHandle);

            // No block variable of the function-value variable is mapped to the handle, so there
            // is no lookup block to analyse.
            if (masterBlockVariable == null)
            {
                if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("nothing");
                return;
            }

            // Determine block type
            Block axisBlock = new Block(masterBlockVariable.ParentHandle);

            // Preset before the ref call. The switch handles only Lookup1D and Lookup2D, so any
            // other block type leaves both axes untouched.
            BlockTypeEnum axisBlockType = BlockTypeEnum.Lookup1D;
            returnCode = axisBlock.GetBlockType(ref axisBlockType);

            if (returnCode != 0)
            {
                if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExitReturn("nothing");
                return;
            }

            switch (axisBlockType)
            {
                // Lookup 1D
                case BlockTypeEnum.Lookup1D:
                    {
                        SearchMethodEnum searchMethod = SearchMethodEnum.Arbitrary;
                        returnCode = axisBlock.GetLookup1DSearchMethod(ref searchMethod);

                        // With the Arbitrary search method, the axis is described by the block's
                        // own factor flag, distance, x0 and xN values, and no block variable is
                        // consulted. The locals hold distance 1, x0 0 and xN 0 before the getters
                        // run.
                        if (searchMethod == SearchMethodEnum.Arbitrary)
                        {
                            bool arbitraryRealFactor = false;
                            double distance = 1, x0 = 0, xN = 0;
                            axisBlock.GetLookup1DArbitraryFactor(ref arbitraryRealFactor);
                            axisBlock.GetLookup1DDistance(ref distance);
                            axisBlock.GetLookup1DX0(ref x0);
                            axisBlock.GetLookup1DXn(ref xN);
                            xAxis = new FixAxis(arbitraryRealFactor, distance, x0, xN);
                        }
                        else
                        {

                            // Otherwise the axis comes from the child block variables named
                            // exactly Axis and SourceSignal. Either may be null, and a null axis
                            // variable makes AnalyseBlockVariables return null.
                            BlockVariable bvAxis = GetBlockVariableByName(axisBlock, "Axis");

                            BlockVariable bvSourceSignal = GetBlockVariableByName(axisBlock, "SourceSignal");

                            xAxis = AnalyseBlockVariables(bvAxis, bvSourceSignal, calPrmAccessPointHandle, demandingServer);

                        }                    
                        break;
                    }
                // A 2-D lookup repeats the 1-D analysis for rows into xAxis and for columns into
                // yAxis. The two directions are decided separately, so one axis can be fixed while
                // the other comes from block variables.
                case BlockTypeEnum.Lookup2D:
                    {

                        // Declared outside the row branch so the column branch can see whether the
                        // row axis claimed the plain names.
                        BlockVariable bvBreakPoint_XAxis = null;
                        BlockVariable dsddSourceSignal_XAxis = null;

                        SearchMethodEnum rowSearchMethod = SearchMethodEnum.Arbitrary;
                        returnCode = axisBlock.GetLookup2DRowSearchMethod(ref rowSearchMethod);

                        if (rowSearchMethod == SearchMethodEnum.Arbitrary)
                        {
                            bool arbitraryRealFactor = false;
                            double distance = 1, x0 = 0, xN = 0;
                            axisBlock.GetLookup2DRowArbitraryFactor(ref arbitraryRealFactor);
                            axisBlock.GetLookup2DRowDistance(ref distance);
                            axisBlock.GetLookup2DRowX0(ref x0);
                            axisBlock.GetLookup2DRowXn(ref xN);
                            xAxis = new FixAxis(arbitraryRealFactor, distance, x0, xN);
                        }
                        else
                        {

                            bvBreakPoint_XAxis = GetBlockVariableByName(axisBlock, "Axis");
                            dsddSourceSignal_XAxis = GetBlockVariableByName(axisBlock, "SourceSignal");

                            xAxis = AnalyseBlockVariables(bvBreakPoint_XAxis, dsddSourceSignal_XAxis, calPrmAccessPointHandle, demandingServer);
                        }

                        BlockVariable bvBreakPoint_YAxis = null;
                        BlockVariable dsddSourceSignal_YAxis = null;

                        SearchMethodEnum colSearchMethod = SearchMethodEnum.Arbitrary;
                        returnCode = axisBlock.GetLookup2DColSearchMethod(ref colSearchMethod);

                        if (colSearchMethod == SearchMethodEnum.Arbitrary)
                        {
                            bool arbitraryRealFactor = false;
                            double distance = 1, x0 = 0, xN = 0;
                            axisBlock.GetLookup2DColArbitraryFactor(ref arbitraryRealFactor);
                            axisBlock.GetLookup2DColDistance(ref distance);
                            axisBlock.GetLookup2DColX0(ref x0);
                            axisBlock.GetLookup2DColXn(ref xN);
                            yAxis = new FixAxis(arbitraryRealFactor, distance, x0, xN);
                        }
                        else
                        {

                            // When the row axis found a block variable called Axis, the column
                            // axis uses Axis(#2); otherwise Axis is tried first. Example: row
                            // search Arbitrary, column not: bvBreakPoint_XAxis stays null, so a
                            // block whose only axis variable is Axis gives it to the y-axis.
                            if (bvBreakPoint_XAxis == null)
                            {
                                bvBreakPoint_YAxis = GetBlockVariableByName(axisBlock, "Axis");
                                if (bvBreakPoint_YAxis == null)
                                {
                                    // 3.3.x
                                    bvBreakPoint_YAxis = GetBlockVariableByName(axisBlock, "Axis(#2)");
                                }
                            }
                            else
                                bvBreakPoint_YAxis = GetBlockVariableByName(axisBlock, "Axis(#2)");

                            // The same rule is applied on its own to the source signal, so the
                            // axis and source-signal lookups can end up with different names.
                            if (dsddSourceSignal_XAxis == null)
                            {
                                dsddSourceSignal_YAxis = GetBlockVariableByName(axisBlock, "SourceSignal");
                                if (dsddSourceSignal_YAxis == null)
                                {
                                    // 3.3.x
                                    dsddSourceSignal_YAxis = GetBlockVariableByName(axisBlock, "SourceSignal(#2)");
                                }
                            }
                            else
                                dsddSourceSignal_YAxis = GetBlockVariableByName(axisBlock, "SourceSignal(#2)");

                            yAxis = AnalyseBlockVariables(bvBreakPoint_YAxis, dsddSourceSignal_YAxis, calPrmAccessPointHandle, demandingServer);

                        }
                        break;
                    }
            }

            if (AbstractCalData.Log != null) AbstractCalData.Log.MethodExit();

        }

        /// <summary>
        /// Writes the axes gathered by Analyze into the AUTOSAR parameter access and application
        /// array data type, passing 1 for the x-axis and 2 for the y-axis.
        /// </summary>
        internal override void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, ParameterAccess autosarParameterAccess, ApplicationArrayDataType autosarApplicationArrayDataType)
        {

            Diagnostic.Service.Trace(calibrationObject.Name + " = FNC_VALUES - x = " + ((xAxis == null) ? "NA" : xAxis.GetType().Name) +
                                     " - y = " + ((yAxis == null) ? "na" : yAxis.GetType().Name));

            //is there any work to do?
            if ((xAxis == null) && (yAxis == null))
                return;

            // Two axes make a MAP, and one makes a CURVE only when it is the x-axis; yAxis alone
            // also gives MAP. Example: xAxis set and yAxis null gives CURVE, so a data type
            // already categorised MAP fails the check below, while one still categorised ARRAY
            // passes.
            string categoryAccordingToIndex = (yAxis == null ? "CURVE" : "MAP");

            if ((autosarApplicationArrayDataType.Category != "ARRAY") && (autosarApplicationArrayDataType.Category != categoryAccordingToIndex))
            {
                Diagnostic.Service.Trace("LookupCalData.Write - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing written, because ADT is already modified (" + autosarApplicationArrayDataType.Category + "!=" + categoryAccordingToIndex + "=>Problem)");
                // Reports the mismatch through a submitted message and leaves the AUTOSAR objects
                // unchanged.
                new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
                return;
            }

            if (xAxis != null)
            {
                xAxis.WriteToParameterAccess(demandingServer, autosarParameterAccess, 1);
                xAxis.WriteToApplicationArrayDataType(calibrationObject, demandingServer, dsddRteFrameVariable, autosarApplicationArrayDataType, 1);
            }

            if (yAxis != null)
            {
                yAxis.WriteToParameterAccess(demandingServer, autosarParameterAccess, 2);
                yAxis.WriteToApplicationArrayDataType(calibrationObject, demandingServer, dsddRteFrameVariable, autosarApplicationArrayDataType, 2);
            }

        }

        /// <summary>
        /// Returns the first block variable referenced by dsddVariable whose access point targets a
        /// CalPrmAccessPoint, or else a SharedCalPrmVariableAccess, with the given handle. Block
        /// variables without an access point are skipped, and null is returned when there are no
        /// references or none matches.
        /// </summary>
        private static BlockVariable GetMasterBlockVariable(Variable dsddVariable, uint handle)
        {

            ushort returnCode = 0;

            DDObject blockVarRefArray = dsddVariable.GetBlockVariableRefs(ref returnCode);
            if (blockVarRefArray == null)
                return null;
      
            // Each index of the BlockVariableRef property entries is passed on to
            // GetBlockVariableRefTarget, so references are visited in the order this array gives.
            int[] blockVariableRefIndices = blockVarRefArray.GetIndicesOfAutoRenameProperty("BlockVariableRef");

            foreach (int index in blockVariableRefIndices)
            {

                BlockVariable bv = dsddVariable.GetBlockVariableRefTarget(index, ref returnCode);

                if ((returnCode == 0) && (bv != null))
                {

                    AutosarAccessPoint autosarAccessPoint = bv.GetAutosarAccessPoint(ref returnCode);

                    if ((returnCode == 0) && (autosarAccessPoint != null)) {
                        
                        CalPrmAccessPoint calPrmAccessPoint = autosarAccessPoint.GetCalPrmAccessPointRefTarget(ref returnCode);
                        
                        if ((returnCode == 0) && (calPrmAccessPoint != null) && (calPrmAccessPoint.Handle == handle))
                        {
                            return bv;
                        } else {

                            SharedCalPrmVariableAccess svcpa = autosarAccessPoint.GetSharedCalPrmVariableAccessRefTarget(ref returnCode);

                            if ((returnCode == 0) && (svcpa != null) && (svcpa.Handle == handle))
                            {
                                return bv;
                            }
                        }

                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search over the block's child block variables for an exact, case-sensitive name;
        /// it returns the first match, or null if there is none.
        /// </summary>
        private BlockVariable GetBlockVariableByName(Block dsddBlock, string axisName)
        {
            ChildObjectIterator<BlockVariable> iterator = new ChildObjectIterator<BlockVariable>(dsddBlock);
            foreach (BlockVariable childBv in iterator)
            {
                if (childBv.Name == axisName)
                {
                    return childBv;
                }
            }
            return null;
        }

    }

}
