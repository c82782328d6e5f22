/*
 * Collection of references to LIN TP nodes. It is the type of ILinTpConnection.ReceiverRefs, so
 * one connection can hold several receivers.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinTpNodeObjectRefCollection : IAutosarObjectCollection<LinTpNodeObjectRef>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(LinTpNodeObjectRef item);

		/// <summary>
		/// Takes no name argument, because this collection declares no short-name indexer.
		/// </summary>
		LinTpNodeObjectRef AddNew();

		void Insert(int index, LinTpNodeObjectRef item);

		#endregion Methods

	}

}
