/*
 * Holds a get-only Rows collection and a Valign enum with its separate HasValign bool.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITbody : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ValignEnum Valign { get; set; }
		bool HasValign { get; set; }
		IRowCollection Rows { get; }
	}
}
