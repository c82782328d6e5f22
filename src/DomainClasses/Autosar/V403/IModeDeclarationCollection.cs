/*
 * Collection type of IModeDeclarationGroup.ModeDeclarations. It declares an indexer keyed by short
 * name.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IModeDeclarationCollection : IAutosarObjectCollection<ModeDeclaration>
	{
		#region Attribute Variables

        /// <summary>
        /// Gets or replaces a mode declaration by its short name.
        /// </summary>
        ModeDeclaration this[string shortName] { get; set; }

        #endregion attributes

        #region Methods

        void Add(ModeDeclaration item);

		/// <summary>
		/// Needs the short name up front, to match the indexer key.
		/// </summary>
		ModeDeclaration AddNew(string shortName);

		void Insert(int index, ModeDeclaration item);

		#endregion Methods

	}

}
