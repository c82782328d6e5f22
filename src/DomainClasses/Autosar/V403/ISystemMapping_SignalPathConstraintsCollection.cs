/*
 * Holds ISystemMapping_SignalPathConstraint items of mixed kinds. It also exposes four typed
 * collections, for common, forbidden, permissible and separate signal paths.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemMapping_SignalPathConstraintsCollection : IAutosarObjectCollection<ISystemMapping_SignalPathConstraint>, IAutosarObjectBase, IEnumerable
	{
		IAutosarObjectCollection<CommonSignalPath> CommonSignalPaths { get; }
		IAutosarObjectCollection<ForbiddenSignalPath> ForbiddenSignalPaths { get; }
		IAutosarObjectCollection<PermissibleSignalPath> PermissibleSignalPaths { get; }
		IAutosarObjectCollection<SeparateSignalPath> SeparateSignalPaths { get; }
		void Add(ISystemMapping_SignalPathConstraint item);
		/// <summary>
		/// There is no per-kind creation method here. AddNew&lt;TT&gt; is the only factory, and TT
		/// must implement ISystemMapping_SignalPathConstraint and have a public parameterless
		/// constructor.
		/// </summary>
		TT AddNew<TT>() where TT : ISystemMapping_SignalPathConstraint, new();
		void Insert(int index, ISystemMapping_SignalPathConstraint item);
	}
}
