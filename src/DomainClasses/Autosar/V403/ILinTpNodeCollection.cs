/*
 * Collection type of ILinTpConfig.TpNodes. It declares an indexer keyed by short name.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinTpNodeCollection : IAutosarObjectCollection<LinTpNode>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces a node by its short name rather than by its position.
        /// </summary>
        LinTpNode this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(LinTpNode item);

		/// <summary>
		/// Needs the short name up front, to match the indexer key.
		/// </summary>
		LinTpNode AddNew(string shortName);

		void Insert(int index, LinTpNode item);

		#endregion Methods

	}

}
