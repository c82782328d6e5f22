/*
 * Identifiable memory section. It holds alignment, size and symbol as strings, read-only
 * references to a name prefix, an address method and executable entities, a list of option
 * strings, and a VariationPoint.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// Part of the description if software memory mapping
	/// </summary>
	public interface IMemorySection : IIdentifiable 
	{
		#region Attribute Variables

		string Alignment {get;set;}

		IExecutableEntityObjectRefCollection ExecutableEntityRefs {get;}

		/// <summary>
		/// The property has no setter, but the returned list is a mutable IList, so options are
		/// changed through the list itself rather than by assigning a new one.
		/// </summary>
		System.Collections.Generic.IList<string> Options {get;}

		SectionNamePrefixObjectRef PrefixRef {get;}

		string Size {get;set;}

		SwAddrMethodObjectRef SwAddrmethodRef {get;}

		string Symbol {get;set;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
