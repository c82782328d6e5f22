/*
 * Groups OperationIrefs under one Direction enum, paired with a separate HasDirection bool. The
 * type has no IIdentifiable base.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToSwcOperationArguments : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		SwcToSwcOperationArgumentsDirectionEnum Direction { get; set; }
		bool HasDirection { get; set; }
		IOperationInSystemInstanceRefCollection OperationIrefs { get; }
	}
}
