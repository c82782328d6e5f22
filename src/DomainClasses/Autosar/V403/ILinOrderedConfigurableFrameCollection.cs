/*
 * Collection of LinOrderedConfigurableFrame items, offering add, create and positional insert,
 * that declares no short-name indexer.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinOrderedConfigurableFrameCollection : IAutosarObjectCollection<LinOrderedConfigurableFrame>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(LinOrderedConfigurableFrame item);

		/// <summary>
		/// Takes no name argument, since there is no name key to match.
		/// </summary>
		LinOrderedConfigurableFrame AddNew();

		void Insert(int index, LinOrderedConfigurableFrame item);

		#endregion Methods

	}

}
