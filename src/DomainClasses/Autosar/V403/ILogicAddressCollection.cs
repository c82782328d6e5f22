/*
 * Collection of LogicAddress items, offering add, create and positional insert, that declares a
 * short-name indexer.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILogicAddressCollection : IAutosarObjectCollection<LogicAddress>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces an address by its short name rather than by its position.
        /// </summary>
        LogicAddress this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(LogicAddress item);

		/// <summary>
		/// Needs the short name up front, to match the indexer key.
		/// </summary>
		LogicAddress AddNew(string shortName);

		void Insert(int index, LogicAddress item);

		#endregion Methods

	}

}
