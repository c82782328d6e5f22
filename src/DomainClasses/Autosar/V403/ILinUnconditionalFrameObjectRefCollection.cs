/*
 * Collection of references to unconditional LIN frames, used as the type of
 * ILinSporadicFrame.SubstitutedFrameRefs.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ILinUnconditionalFrameObjectRefCollection : IAutosarObjectCollection<LinUnconditionalFrameObjectRef>
	{
		#region Attribute Variables

		#endregion attributes

        #region Methods

        void Add(LinUnconditionalFrameObjectRef item);

		/// <summary>
		/// Takes no name, because this collection declares no short-name indexer.
		/// </summary>
		LinUnconditionalFrameObjectRef AddNew();

		void Insert(int index, LinUnconditionalFrameObjectRef item);

		#endregion Methods

	}

}
