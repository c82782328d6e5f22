using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// The list element is used to render lists of various types
	/// in common publication formats.
	/// </summary>
	public interface IList : IPaginateable 
	{
		#region Attribute Variables

		/// <summary>
		/// Type is meaningful only when HasType is true.
		/// </summary>
		ListEnum Type {get;set;}

		bool HasType {get;set;}

		/// <summary>
		/// Items is get-only, so list entries are changed through the collection rather than by
		/// replacing it.
		/// </summary>
		IItemCollection Items {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
