/*
 * Collection type of ILinTpConfig.TpConnections, offering add, create and positional insert of
 * LinTpConnection items.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinTpConnectionCollection : IAutosarObjectCollection<LinTpConnection>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(LinTpConnection item);

		/// <summary>
		/// Takes no name, because this collection declares no short-name indexer.
		/// </summary>
		LinTpConnection AddNew();

		void Insert(int index, LinTpConnection item);

		#endregion Methods

	}

}
