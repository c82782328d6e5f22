/*
 * Collection type of IMcSupportData.EmulationSupports, offering add, create and positional insert
 * of McSwEmulationMethodSupport items.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IMcSwEmulationMethodSupportCollection : IAutosarObjectCollection<McSwEmulationMethodSupport>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(McSwEmulationMethodSupport item);

		/// <summary>
		/// Takes no name, because this collection declares no short-name indexer.
		/// </summary>
		McSwEmulationMethodSupport AddNew();

		void Insert(int index, McSwEmulationMethodSupport item);

		#endregion Methods

	}

}
