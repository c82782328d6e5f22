/*
 * Collection type of ILinMaster.LinMasterVariants, offering add, create and positional insert of
 * LinMasterConditional items.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinMasterConditionalCollection : IAutosarObjectCollection<LinMasterConditional>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(LinMasterConditional item);

		/// <summary>
		/// Takes no name, because this collection declares no short-name indexer, unlike
		/// ILinScheduleTableCollection.
		/// </summary>
		LinMasterConditional AddNew();

		void Insert(int index, LinMasterConditional item);

		#endregion Methods

	}

}
