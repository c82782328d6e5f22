using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPortInterfaceMappingSet_PortInterfaceMappingsCollection.
  /// </summary>
  public interface IPortInterfaceMappingSet_PortInterfaceMappingsCollection : IAutosarObjectCollection<IPortInterfaceMappingSet_PortInterfaceMapping>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Filtered Collections

      /// <summary>
      /// Returns collection with inner elements of type ClientServerInterfaceMapping.
      /// </summary>
      IAutosarObjectCollection<ClientServerInterfaceMapping> ClientServerInterfaceMappings { get; }
      /// <summary>
      /// Returns collection with inner elements of type ModeInterfaceMapping.
      /// </summary>
      IAutosarObjectCollection<ModeInterfaceMapping> ModeInterfaceMappings { get; }
      /// <summary>
      /// Returns collection with inner elements of type TriggerInterfaceMapping.
      /// </summary>
      IAutosarObjectCollection<TriggerInterfaceMapping> TriggerInterfaceMappings { get; }
      /// <summary>
      /// Returns collection with inner elements of type VariableAndParameterInterfaceMapping.
      /// </summary>
      IAutosarObjectCollection<VariableAndParameterInterfaceMapping> VariableAndParameterInterfaceMappings { get; }

    #endregion

    #region Indexer

      /// <summary>
      /// Gets or sets at the specified shortName.
      /// </summary>
      IPortInterfaceMappingSet_PortInterfaceMapping this[string shortName] { get; set; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified IPortInterfaceMappingSet_PortInterfaceMapping object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(IPortInterfaceMappingSet_PortInterfaceMapping item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      TT AddNew<TT>(string shortName) where TT: IPortInterfaceMappingSet_PortInterfaceMapping, new();

      /// <summary>
      /// Adds the specified IPortInterfaceMappingSet_PortInterfaceMapping object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The IPortInterfaceMappingSet_PortInterfaceMapping.</param>
      void Insert(int index, IPortInterfaceMappingSet_PortInterfaceMapping item);
      #endregion

    #endregion
  }
}
