/*
 * Collection of Linker items that declares an indexer for looking up and replacing items by short
 * name.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinkerCollection : IAutosarObjectCollection<Linker>
	{
		#region Attribute Variables

        Linker this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(Linker item);

		/// <summary>
		/// Needs the short name up front, to match the indexer key.
		/// </summary>
		Linker AddNew(string shortName);

		void Insert(int index, Linker item);

		#endregion Methods

	}

}
