#region Using directives

using System;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;

#endregion

namespace torneTec.TargetLink.ARImpExp.Transformation {
	/// <summary>
	/// An abstract base class intended for ExportTargetLinkModelTool as an abstraction for curent analysis.
	/// </summary>
	internal abstract class AbstractCalData {
		#region Methods
		/// <summary>
		/// Create an instance of a derived class instance (the concrete class depends on the passed in variable DD structure).
		/// </summary>
		/// <param name="dsddRteFrameVariable">A DD variable in a structure conforming to the structures produced by SLINTF for curent management.</param>
		/// <returns>A concrete class instance handling the newly internalized curent management decoration.</returns>
		internal static AbstractCalData GetCalData(Variable dsddRteFrameVariable) {
			ushort err = 0;
			System.Collections.Generic.List<string> dict = new System.Collections.Generic.List<string>();

			// check for variable itself
			err = dsddRteFrameVariable.GetKeywords(ref dict);
			// Only the first keyword decides the handling; a failed lookup falls through to the
			// null return, and an empty keyword list goes on to the components.
			if (err == (int)ErrorConstants.DD_SUCCESS && dict != null) {
				switch (dict.Count > 0 ? dict[0] : null) {
					case "FNC_VALUES":
						// The variable itself carries the lookup values, so it is handed on as the
						// data source.
						return new LookupCalData(dsddRteFrameVariable);
					case "AXIS_PTS_X":
					case "AXIS_PTS_Y":
						// Both X and Y axis keywords map to the same handler, which is built
						// without the variable.
						return new ComAxisCalData();
				}
				
				// check for intermediate subtype "Components"
				DDObject dsddComponents = dsddRteFrameVariable.GetChildByPath("/Components", true);
				if (dsddComponents != null) {
					ChildObjectIterator<Variable> dsddComponentsChildIter = new ChildObjectIterator<Variable>(dsddComponents);
					// The first component whose first keyword is FNC_VALUES wins; any later
					// matching components are ignored.
					foreach (Variable dsddComponent in dsddComponentsChildIter) {
						// Reuses dict from the outer check, so each call's result replaces what
						// the previous one put there.
						err = dsddComponent.GetKeywords(ref dict);
						if (err == (int)ErrorConstants.DD_SUCCESS && dict != null && dict.Count > 0 && dict[0] == "FNC_VALUES") {
							return new LookupCalData(dsddComponent);
						}
					}
				}
			}

			// this SHOULD not happen...
			return null;
		}

		/// <summary>
		/// Analyze the variable structure for any curent management decoration.
		/// </summary>
		/// <param name="demandingServer">Object defining the top-level compile unit.</param>
		/// <param name="dsddRteFrameVariable">The variable as described above this abstract class.</param>
		/// <param name="calPrmAccessPointHandle">Handle for physical location of calibration parameter data.</param>
		/// <param name="autosarParameterDataPrototype">The Autosar data prototype object instance added beneath the PerInstanceMemory.</param>
		/// <param name="dsddApplicationDataType">The matching Autosar application type (or null).</param>
		internal abstract void Analyze(ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, uint calPrmAccessPointHandle, ParameterDataPrototype autosarParameterDataPrototype, ApplicationDataType dsddApplicationDataType);

		/// <summary>
		/// Write the curent management decoration in Autosar.
		/// </summary>
		/// <param name="calibrationObject">TargetLInk calibration object reference.</param>
		/// <param name="demandingServer">Object defining the top-level compile unit.</param>
		/// <param name="dsddRteFrameVariable">The variable as described above this abstract class.</param>
		/// <param name="autosarParameterAccess">The Autosar data prototype object instance added beneath the RunnableEntity's dataAccess.</param>
		/// <param name="autosarApplicationArrayDataType">Array datatype to store 1-D curves and lookup tables.</param>
		internal abstract void Write(DDObject calibrationObject, ExportDemandingServer demandingServer, Variable dsddRteFrameVariable, ParameterAccess autosarParameterAccess, ApplicationArrayDataType autosarApplicationArrayDataType);
		#endregion
	}
}
