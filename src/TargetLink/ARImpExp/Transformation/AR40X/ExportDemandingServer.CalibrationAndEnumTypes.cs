using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
	/// <summary>
	/// Helper class for while export from Autosar Layer to TargetLink. Holds a Set of objects that will be adjust at the end of calculation in the export process.
	/// </summary>
	internal partial class ExportDemandingServer
	{
		/// <summary>
		/// Returns a <see cref="IParameterAccess"/> either by seraching for the object in the <see cref="DemandedARParameterAccessObjects"/> dictionary or by returning null, if object does not exists
		/// </summary>
		/// <param name="Handle">the handle toe search for</param>
		/// <param name="objectAutosar">object to add, if no object is stored for the handle yet</param>
		/// <returns><see cref="IParameterAccess"/> or null</returns>
		internal IParameterAccess DemandParameterAccessForCalibration(uint Handle, IAutosarObject objectAutosar)
		{
			IParameterAccess parameterAccess = null;
			

			IAutosarObject foundObject = null;
			// A handle seen before is never overwritten; the first stored object stays and the new
			// one is ignored.
			if (DemandedARParameterAccessObjects.TryGetValue(Handle, out foundObject))
			{
				// If the stored object is not an IParameterAccess, null is returned even though
				// the handle is taken.
				parameterAccess = foundObject as IParameterAccess;
			}
			else if (objectAutosar != null) 
			{ 
				// The first request for a handle stores the object but returns null, so only later
				// requests receive it.
				DemandedARParameterAccessObjects.Add(Handle, objectAutosar);
			}
			return parameterAccess;
		}

		/// <summary>
		/// Returns the current AUTOSAR Version as int, or 0 if it cannot be parsed.
		/// </summary>
		/// <returns>int</returns>
		private static  int GetCurrentAutosarVersionAsInt()
		{
			// Dots and dashes are stripped before parsing, e.g. "4.3.1" becomes 431 and "4-0-3"
			// becomes 403.
			string autosarVersion = Options.GetOptions().AutosarVersionString.Replace(".", "").Replace("-", "");
			int result = 0;
			if(int.TryParse(autosarVersion, out result))
			{
				return result;
			}
			else
			{
				// Any other character, an empty string or a value beyond int range gives 0.
				return 0;
			}
		}

		/// <summary>
		/// Demands the compu method for enum type.
		/// </summary>
		/// <param name="srcObj">The source object.</param>
		/// <returns></returns>
		internal ICompuMethod DemandCompuMethodForEnumType(Typedef srcObj)
        {
            // there is no dataconversion object in CAL
            // we need to build a compu method and corresponding dot (data object type) with its physical values (table x axis names, full names, ...)
			ICompuMethod compu = null; 
            string packagePath, fileName;
            packagePath = string.Empty;
            fileName = string.Empty;
            // Without a parent no package can be resolved, so null is returned.
            if (srcObj.Parent != null)
            {
                ExportPackageServer.GetPackagePathAndFileName(srcObj.Parent, out packagePath, out fileName);
           
            // The file name is reused without its extension as the key for the demanded package.
            fileName = fileName.Replace(".arxml", string.Empty);
            // Enum compu methods go into a "CompuMethods" sub-package below the parent's package
            // path.
            packagePath = packagePath + "/" + "CompuMethods";

                var package = ExportPackageServer.DemandPackage(packagePath, fileName) as IArPackage;
            if (package != null)
            {
					// The compu method takes the typedef's name, and null is returned if the
					// demanded package is not an IArPackage.
					compu = package.Elements.AddNewCompuMethod(srcObj.Name) as ICompuMethod;
            }
                }

            return compu;
        }
#region Axis types
        public enum LinearAxisTypes
        {
            Distance,
            Offset,
            Shift
        }

        #endregion
    }
}
