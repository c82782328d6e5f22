/*
 * Translates an AUTOSAR application primitive data type into a DD ApplicationDataType: identity
 * first, then the type content, then admin data.
 */
using Autosar = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
	partial class ImportTransformation
	{

		internal void AR2DD_ApplicationPrimitiveDataType(Autosar.IApplicationPrimitiveDataType srcObj, DD.ApplicationDataType destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.IApplicationPrimitiveDataType -> torneTec.TargetLink.DDAPI.ApplicationDataType
            TranslateIdentifiable(srcObj, destObj);

            // All type-specific content is copied by this single helper.
            MIP_TranslateApplicationDataType(srcObj, destObj);

            // Admin-Data 
            TranslateAdminData(srcObj, destObj);
		}
	}
}
