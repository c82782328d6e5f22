/*
 * Collection type of IMcSwEmulationMethodSupport.ElementGroups, offering add, create and
 * positional insert of McParameterElementGroup items.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IMcParameterElementGroupCollection : IAutosarObjectCollection<McParameterElementGroup>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(McParameterElementGroup item);

		/// <summary>
		/// Takes no name, because this collection declares no short-name indexer.
		/// </summary>
		McParameterElementGroup AddNew();

		void Insert(int index, McParameterElementGroup item);

		#endregion Methods

	}

}
