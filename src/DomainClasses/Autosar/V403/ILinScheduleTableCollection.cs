/*
 * Collection type of ILinPhysicalChannel.ScheduleTables. It declares an indexer keyed by short
 * name.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinScheduleTableCollection : IAutosarObjectCollection<LinScheduleTable>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces a table by its short name rather than by its position.
        /// </summary>
        LinScheduleTable this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(LinScheduleTable item);

		/// <summary>
		/// Needs the short name up front, to match the name-keyed indexer.
		/// </summary>
		LinScheduleTable AddNew(string shortName);

		void Insert(int index, LinScheduleTable item);

		#endregion Methods

	}

}
