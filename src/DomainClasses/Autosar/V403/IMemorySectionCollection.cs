/*
 * Collection of MemorySection items, offering add, create and positional insert, that declares a
 * short-name indexer.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IMemorySectionCollection : IAutosarObjectCollection<MemorySection>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces a section by its short name rather than by its position.
        /// </summary>
        MemorySection this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(MemorySection item);

		/// <summary>
		/// Needs the short name up front, to match the indexer key.
		/// </summary>
		MemorySection AddNew(string shortName);

		void Insert(int index, MemorySection item);

		#endregion Methods

	}

}
