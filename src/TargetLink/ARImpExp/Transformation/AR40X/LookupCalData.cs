/*
 * Exports the axes of a lookup table whose function values are held in a DataDictionary variable.
 * Analyze locates the referenced block variable whose access point points at the exported handle
 * and reads the parent block's type. For a 1-D or 2-D lookup it builds one axis per dimension: a
 * FixAxis from the block's fixed-axis settings, or a RefComAxis or StdAxis from its Axis and
 * SourceSignal variables. Write then checks the application array data type's category and passes
 * each axis, as index 1 or 2, to the parameter access and the data type. Analyze must run before
 * Write, since Write only uses the stored axes.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  class LookupCalData : AbstractCalData
  {
    /// <summary>
    /// Variable whose block variable references are searched for the master block variable in
    /// Analyze.
    /// </summary>
    private readonly Variable dsddVariableOfFunctionValues;

    /// <summary>
    /// Set by Analyze; it stays null for other block types or when no axis could be resolved, and
    /// Write then skips it.
    /// </summary>
    private AbstractAxis xAxis = null;

    /// <summary>
    /// Set only for 2-D lookups; when it is non-null, Write expects category MAP instead of CURVE.
    /// </summary>
    private AbstractAxis yAxis = null;

    public LookupCalData(Variable dsddVariableOfFunctionValues)
    {
      this.dsddVariableOfFunctionValues = dsddVariableOfFunctionValues;
    }

    /// <summary>
    /// Classifies an axis block variable by the first access-point reference that resolves, in the
    /// order CalPrmAccessPoint, SharedCalPrmVariableAccess, PerInstanceCalPrmVariableAccess. A
    /// reference to another handle gives a RefComAxis built with the source signal, a reference to
    /// the exported handle gives a StdAxis, and no resolvable reference gives null.
    /// </summary>
    internal static AbstractAxis AnalyseBlockVariables(BlockVariable axisX, BlockVariable dsddSourceSignalX, uint calPrmAccessPointHandle, ExportDemandingServer demandingServer)
    {
      // Status of each DataDictionary call; any non-zero value is treated as failure.
      ushort returnValue = 0;
      if (axisX == null)
      {
        return null;
      }

      var autosarAccessPoint = axisX.GetAutosarAccessPoint(ref returnValue);
      if (returnValue != 0 || autosarAccessPoint == null)
      {
        return null;
      }

      // A failed or empty result here is not final: the search falls through to the next reference
      // kind.
      var dsddCalPrmAccessPoint = autosarAccessPoint.GetCalPrmAccessPointRefTarget(ref returnValue);
      if (returnValue == 0 && dsddCalPrmAccessPoint != null)
      {
        if (dsddCalPrmAccessPoint.Handle != calPrmAccessPointHandle)
        {
          return new RefComAxis(demandingServer, dsddSourceSignalX, dsddCalPrmAccessPoint);
        }
        else
        {
          return new StdAxis();
        }
      }

      var dsddSharedCalPrmVariableAccess = autosarAccessPoint.GetSharedCalPrmVariableAccessRefTarget(ref returnValue);
      if (returnValue == 0 && dsddSharedCalPrmVariableAccess != null)
      {
        if (dsddSharedCalPrmVariableAccess.Handle != calPrmAccessPointHandle)
        {
          return new RefComAxis(demandingServer, dsddSourceSignalX, dsddSharedCalPrmVariableAccess);
        }
        else
        {
          return new StdAxis();
        }
      }

      var dsddPerInstanceCalPrmVariableAccess = autosarAccessPoint.GetPerInstanceCalPrmVariableAccessRefTarget(ref returnValue);
      if (returnValue == 0 && dsddPerInstanceCalPrmVariableAccess != null)
      {
        if (dsddPerInstanceCalPrmVariableAccess.Handle != calPrmAccessPointHandle)
        {
          return new RefComAxis(demandingServer, dsddSourceSignalX, dsddPerInstanceCalPrmVariableAccess);
        }
        else
        {
          return new StdAxis();
        }
      }

      return null;
    }

    internal override void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle, IParameterDataPrototype autosarParameterDataPrototype, ApplicationDataType dsddApplicationDataType)
    {
      // The master block variable is the one, among those this variable references, whose access
      // point points at the exported handle. Without it, no axes are set.
      var masterBlockVariable = GetMasterBlockVariable(this.dsddVariableOfFunctionValues, calPrmAccessPointHandle);
      if (masterBlockVariable == null)
      {
        return;
      }

      // The block is the parent of the master block variable, and its type decides which lookup
      // settings are read.
      var block = new Block(masterBlockVariable.ParentHandle);
      // The initial value only fills the ref argument; a non-zero status from GetBlockType leaves
      // both axes unset.
      BlockTypeEnum blockType = BlockTypeEnum.ELLIPSIS_LOOKUP_1D;
      if (block.GetBlockType(ref blockType) != 0)
      {
        return;
      }

      // Block types other than the 1-D and 2-D lookups leave both axes null.
      switch (blockType)
      {
        case BlockTypeEnum.ELLIPSIS_LOOKUP_1D:
          {
            // The statuses of these getters are not inspected, so a default such as distance 1 or
            // a bound of 0 stays in place whenever its getter does not write the ref argument.
            SearchMethodEnum oSearchMethod = SearchMethodEnum.FIX_AXIS;
            block.GetLookup1DSearchMethod(ref oSearchMethod);
            if (oSearchMethod == SearchMethodEnum.FIX_AXIS)
            {
              bool isArbitrary = false;
              block.GetLookup1DArbitraryFactor(ref isArbitrary);
              double distanceOrShift = 1;
              block.GetLookup1DDistance(ref distanceOrShift);
              double from = 0;
              block.GetLookup1DX0(ref from);
              double to = 0;
              block.GetLookup1DXn(ref to);
              xAxis = new FixAxis(isArbitrary, distanceOrShift, from, to);
            }
            else
            {
              // Other search methods take the axis from the block variables named Axis and
              // SourceSignal.
              var dsddAxisX = this.GetBlockVariableByName(block, "Axis");
              var dsddSourceSignalX = this.GetBlockVariableByName(block, "SourceSignal");
              xAxis = AnalyseBlockVariables(dsddAxisX, dsddSourceSignalX, calPrmAccessPointHandle, demandingServer);
            }
          }

          return;
        case BlockTypeEnum.ELLIPSIS_LOOKUP_2D:
          {
            // Declared outside the row branch so the column branch can tell whether the row
            // already took the unsuffixed names.
            BlockVariable dsddAxisX = null;
            BlockVariable dsddSourceSignalX = null;
            SearchMethodEnum oSearchMethod1 = SearchMethodEnum.FIX_AXIS;
            block.GetLookup2DRowSearchMethod(ref oSearchMethod1);
            if (oSearchMethod1 == SearchMethodEnum.FIX_AXIS)
            {
              bool isArbitrary = false;
              block.GetLookup2DRowArbitraryFactor(ref isArbitrary);
              double distanceOrShift = 1;
              block.GetLookup2DRowDistance(ref distanceOrShift);
              double from = 0;
              block.GetLookup2DRowX0(ref from);
              double to = 0;
              block.GetLookup2DRowXn(ref to);
              xAxis = new FixAxis(isArbitrary, distanceOrShift, from, to);
            }
            else
            {
              dsddAxisX = this.GetBlockVariableByName(block, "Axis");
              dsddSourceSignalX = this.GetBlockVariableByName(block, "SourceSignal");
              xAxis = AnalyseBlockVariables(dsddAxisX, dsddSourceSignalX, calPrmAccessPointHandle, demandingServer);
            }

            // The column axis is resolved independently of the row; a fix column gives a FixAxis
            // even when the row axis is null.
            SearchMethodEnum oSearchMethod2 = SearchMethodEnum.FIX_AXIS;
            block.GetLookup2DColSearchMethod(ref oSearchMethod2);
            if (oSearchMethod2 == SearchMethodEnum.FIX_AXIS)
            {
              bool isArbitrary = false;
              block.GetLookup2DColArbitraryFactor(ref isArbitrary);
              double distanceOrShift = 1;
              block.GetLookup2DColDistance(ref distanceOrShift);
              double from = 0;
              block.GetLookup2DColX0(ref from);
              double to = 0;
              block.GetLookup2DColXn(ref to);
              yAxis = new FixAxis(isArbitrary, distanceOrShift, from, to);
            }
            else
            {
              BlockVariable dsddAxisY = null;
              BlockVariable dsddSourceSignalY = null;
              // If the row did not take Axis, because it is fixed or no such variable exists, the
              // column tries Axis and then Axis(#2); otherwise it uses Axis(#2) directly. Example:
              // with both axes non-fix and variables Axis and Axis(#2), the row gets Axis and the
              // column gets Axis(#2).
              if (dsddAxisX == null)
              {
                dsddAxisY = this.GetBlockVariableByName(block, "Axis");
                if (dsddAxisY == null)
                {
                  dsddAxisY = this.GetBlockVariableByName(block, "Axis(#2)");
                }
              }
              else
              {
                dsddAxisY = this.GetBlockVariableByName(block, "Axis(#2)");
              }

              // Source signals are chosen the same way, independently of which axis name was
              // picked above.
              if (dsddSourceSignalX == null)
              {
                dsddSourceSignalY = this.GetBlockVariableByName(block, "SourceSignal");
                if (dsddSourceSignalY == null)
                {
                  dsddSourceSignalY = this.GetBlockVariableByName(block, "SourceSignal(#2)");
                }
              }
              else
              {
                dsddSourceSignalY = this.GetBlockVariableByName(block, "SourceSignal(#2)");
              }

              yAxis = AnalyseBlockVariables(dsddAxisY, dsddSourceSignalY, calPrmAccessPointHandle, demandingServer);
            }
          }

          return;
      }
    }

    internal override void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, IParameterAccess autosarParameterAccess, IApplicationArrayDataType autosarApplicationArrayDataType)
    {
      Diagnostic.Service.Trace(calibrationObject.Name + " = FNC_VALUES" + " - x = " + (this.xAxis == null ? "NA" : this.xAxis.GetType().Name) + " - y = " + (this.yAxis == null ? "na" : this.yAxis.GetType().Name));
      // Nothing is exported when Analyze found no axes or has not run.
      if (this.xAxis == null && this.yAxis == null)
      {
        return;
      }

      // A 1-D lookup needs CURVE and a 2-D lookup needs MAP, and ARRAY is also accepted. Example:
      // a 2-D lookup against a type already of category CURVE is reported and nothing is written.
      // The category itself is not changed here.
      string adtCategory = this.yAxis == null ? "CURVE" : "MAP";
      if (autosarApplicationArrayDataType.Category != "ARRAY" && autosarApplicationArrayDataType.Category != adtCategory)
      {
        Diagnostic.Service.Trace("LookupCalData.Write" + " - ADT = " + autosarApplicationArrayDataType.ShortName + " - " + "Nothing written, because ADT is already modified" + " (" + autosarApplicationArrayDataType.Category + "!=" + adtCategory + "=>Problem)");
        new ExportCalibrationDataErrorMessage(calibrationObject, autosarApplicationArrayDataType.ShortName, calibrationObject.Name).Submit();
        return;
      }

      // Each axis is written independently, so a 2-D lookup whose row axis could not be resolved
      // writes only index 2.
      if (this.xAxis != null)
      {
        this.xAxis.WriteToParameterAccess(demandingServer, autosarParameterAccess, 1);
        this.xAxis.WriteToApplicationArrayDataType(calibrationObject, demandingServer, dsddRteFrameVariable, autosarApplicationArrayDataType, 1);
      }

      if (this.yAxis != null)
      {
        this.yAxis.WriteToParameterAccess(demandingServer, autosarParameterAccess, 2);
        this.yAxis.WriteToApplicationArrayDataType(calibrationObject, demandingServer, dsddRteFrameVariable, autosarApplicationArrayDataType, 2);
      }
    }

    /// <summary>
    /// Walks the variable's block variable references and returns the first referenced block
    /// variable whose access point refers to the handle through any of the three reference kinds.
    /// It returns null when there are no references or none matches.
    /// </summary>
    private static BlockVariable GetMasterBlockVariable(Variable dsddVariable, uint handle)
    {
      ushort returnValue = 0;
      var blockVariableRefs = dsddVariable.GetBlockVariableRefs(ref returnValue);
      if (blockVariableRefs == null)
      {
        return null;
      }

      foreach (int index in blockVariableRefs.GetIndicesOfAutoRenameProperty("BlockVariableRef"))
      {
        var blockVariableRefTarget = dsddVariable.GetBlockVariableRefTarget(index, ref returnValue);
        if (returnValue == 0 && blockVariableRefTarget != null)
        {
          var refTargetAutosarAccessPoint = blockVariableRefTarget.GetAutosarAccessPoint(ref returnValue);
          if (returnValue == 0 && refTargetAutosarAccessPoint != null)
          {
            var dsddCalPrmAccessPoint = refTargetAutosarAccessPoint.GetCalPrmAccessPointRefTarget(ref returnValue);
            // Unlike AnalyseBlockVariables, a reference of one kind that points at another handle
            // does not end the search; the other kinds and then the next reference are still
            // tried.
            if (returnValue == 0 && dsddCalPrmAccessPoint != null && dsddCalPrmAccessPoint.Handle == handle)
            {
              return blockVariableRefTarget;
            }

            var dsddSharedCalPrmVariableAccess = refTargetAutosarAccessPoint.GetSharedCalPrmVariableAccessRefTarget(ref returnValue);
            if (returnValue == 0 && dsddSharedCalPrmVariableAccess != null && dsddSharedCalPrmVariableAccess.Handle == handle)
            {
              return blockVariableRefTarget;
            }

            var dsddPerInstanceCalPrmVariableAccess = refTargetAutosarAccessPoint.GetPerInstanceCalPrmVariableAccessRefTarget(ref returnValue);
            if (returnValue == 0 && dsddPerInstanceCalPrmVariableAccess != null && dsddPerInstanceCalPrmVariableAccess.Handle == handle)
            {
              return blockVariableRefTarget;
            }
          }
        }
      }

      return null;
    }

    /// <summary>
    /// Linear search over the block's child block variables by exact, case-sensitive name; the
    /// first match wins and null means none.
    /// </summary>
    private BlockVariable GetBlockVariableByName(Block dsddBlock, string axisName)
    {
      foreach (BlockVariable localDsddBlockVariable in new ChildObjectIterator<BlockVariable>(dsddBlock))
      {
        if (localDsddBlockVariable.Name == axisName)
        {
          return localDsddBlockVariable;
        }
      }

      return null;
    }
  }
}
