/*
 * Holds ISystemMapping_MappingConstraint items of mixed kinds. It also exposes typed collections
 * of ComponentClustering, ComponentSeparation and SwcToEcuMappingConstraint objects.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemMapping_MappingConstraintsCollection : IAutosarObjectCollection<ISystemMapping_MappingConstraint>, IAutosarObjectBase, IEnumerable
	{
		IAutosarObjectCollection<ComponentClustering> ComponentClusterings { get; }
		IAutosarObjectCollection<ComponentSeparation> ComponentSeparations { get; }
		IAutosarObjectCollection<SwcToEcuMappingConstraint> SwcToEcuMappingConstraints { get; }
		void Add(ISystemMapping_MappingConstraint item);
		/// <summary>
		/// New constraints are made only through AddNew&lt;TT&gt;, without a shortName. TT must
		/// implement ISystemMapping_MappingConstraint and have a public parameterless constructor.
		/// </summary>
		TT AddNew<TT>() where TT : ISystemMapping_MappingConstraint, new();
		void Insert(int index, ISystemMapping_MappingConstraint item);
	}
}
