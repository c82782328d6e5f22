/*
 * Collection of references to mode declaration groups, offering add, create and positional insert,
 * that declares no short-name indexer.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface IModeDeclarationGroupObjectRefCollection : IAutosarObjectCollection<ModeDeclarationGroupObjectRef>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(ModeDeclarationGroupObjectRef item);

		/// <summary>
		/// Takes no name, because this collection has no name key.
		/// </summary>
		ModeDeclarationGroupObjectRef AddNew();

		void Insert(int index, ModeDeclarationGroupObjectRef item);

		#endregion Methods

	}

}
