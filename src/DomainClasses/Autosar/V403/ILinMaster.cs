/*
 * Identifiable LIN master whose only added member is a read-only collection of
 * LinMasterConditional variants.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinMaster : IIdentifiable 
	{
		#region Attribute Variables

		ILinMasterConditionalCollection LinMasterVariants {get;}
		#endregion attributes
	}

}
