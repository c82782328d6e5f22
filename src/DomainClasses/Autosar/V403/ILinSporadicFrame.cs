/*
 * Packageable LIN frame whose only added member, SubstitutedFrameRefs, is a read-only collection
 * of references to unconditional LIN frames.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinSporadicFrame : IFrame, IPackageableElement 
	{
		#region Attribute Variables

		ILinUnconditionalFrameObjectRefCollection SubstitutedFrameRefs {get;}
		#endregion attributes
	}

}
